/*
 * Holds an administrator name and password as two public string fields.
 */
namespace CreateFolder
{
    public class Account
    {
        public string adminName;
        public string passwd;
    }
}
