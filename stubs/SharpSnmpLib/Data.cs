// Stand-in for part of the Lextm.SharpSnmpLib package: the data types CreateFolder names
// (OctetString, VersionCode, Variable and the ISnmpData of Variable.Data).
using System.Text;

namespace Lextm.SharpSnmpLib
{
    /// <summary>SNMP protocol version; the value is the one sent in the message's version field.</summary>
    public enum VersionCode
    {
        V1 = 0
    }

    /// <summary>A value carried in a variable binding.</summary>
    public interface ISnmpData
    {
    }

    /// <summary>SNMP OCTET STRING; text is carried as UTF-8.</summary>
    public sealed class OctetString : ISnmpData
    {
        private readonly byte[] raw;

        public OctetString(string content)
        {
            raw = Encoding.UTF8.GetBytes(content);
        }

        internal OctetString(byte[] raw)
        {
            this.raw = raw;
        }

        internal byte[] GetRaw()
        {
            return raw;
        }

        public override string ToString()
        {
            return Encoding.UTF8.GetString(raw);
        }
    }

    /// <summary>One variable binding of a response.</summary>
    public sealed class Variable
    {
        internal Variable(ISnmpData data)
        {
            Data = data;
        }

        public ISnmpData Data { get; private set; }
    }
}
