/*
 * Converts text to and from Base64 through a code page chosen by name in the constructor, so
 * Encode and Decode must use the same encoding name.
 */
using System;
using System.Text;

namespace CreateFolder
{
    public class Base64String
    {
        private System.Text.Encoding enc;

        public Base64String(string encStr)
        {
            enc = System.Text.Encoding.GetEncoding(encStr);
        }
        public string Encode(string str)
        {
            return System.Convert.ToBase64String(enc.GetBytes(str));
        }
        public string Decode(string str)
        {
            return enc.GetString(System.Convert.FromBase64String(str));
        }
    }
}
