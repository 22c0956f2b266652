// Stand-in for part of the Lextm.SharpSnmpLib package: the SNMPv1 message codec (RFC 1157,
// BER of X.690) used by Discoverer. The device stand-in (stubs/DeviceStandIn) links this file
// too, for its agent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// One SNMPv1 message: version, community and a PDU (GetRequest, GetResponse, ...) whose
    /// variable bindings hold an OID and a raw BER value.
    /// </summary>
    internal sealed class SnmpMessage
    {
        /// <summary>
        /// Only these seven tags are named here; the library also handles types such as Counter32,
        /// Gauge32, TimeTicks and IpAddress, and messages of SNMPv2c and v3.
        /// </summary>
        public const byte TagInteger = 0x02;
        public const byte TagOctetString = 0x04;
        public const byte TagNull = 0x05;
        public const byte TagOid = 0x06;
        public const byte TagSequence = 0x30;
        public const byte TagGetRequest = 0xA0;
        public const byte TagGetResponse = 0xA2;

        public int Version;
        public byte[] Community;
        public byte PduType;
        public int RequestId;
        public int ErrorStatus;
        public int ErrorIndex;
        /// <summary>Bindings in order: dotted OID, value tag, value content octets.</summary>
        public List<Binding> Bindings = new List<Binding>();

        internal sealed class Binding
        {
            public string Oid;
            public byte Tag;
            public byte[] Value;
        }

        public byte[] Encode()
        {
            var list = new MemoryStream();
            foreach (Binding b in Bindings)
            {
                byte[] pair = Concat(Tlv(TagOid, EncodeOid(b.Oid)), Tlv(b.Tag, b.Value));
                byte[] seq = Tlv(TagSequence, pair);
                list.Write(seq, 0, seq.Length);
            }
            byte[] pdu = Tlv(PduType, Concat(
                Tlv(TagInteger, EncodeInteger(RequestId)),
                Tlv(TagInteger, EncodeInteger(ErrorStatus)),
                Tlv(TagInteger, EncodeInteger(ErrorIndex)),
                Tlv(TagSequence, list.ToArray())));
            return Tlv(TagSequence, Concat(
                Tlv(TagInteger, EncodeInteger(Version)),
                Tlv(TagOctetString, Community),
                pdu));
        }

        /// <summary>Decodes one message; throws FormatException on anything malformed.</summary>
        public static SnmpMessage Decode(byte[] data, int count)
        {
            var message = new SnmpMessage();
            var outer = new Reader(data, 0, count);
            Reader body = outer.Enter(TagSequence);
            message.Version = DecodeInteger(body.Read(TagInteger));
            message.Community = body.Read(TagOctetString);
            byte pduType;
            Reader pdu = body.EnterAny(out pduType);
            message.PduType = pduType;
            message.RequestId = DecodeInteger(pdu.Read(TagInteger));
            message.ErrorStatus = DecodeInteger(pdu.Read(TagInteger));
            message.ErrorIndex = DecodeInteger(pdu.Read(TagInteger));
            Reader list = pdu.Enter(TagSequence);
            while (!list.AtEnd)
            {
                Reader pair = list.Enter(TagSequence);
                // Values stay as raw content octets with their tag, where the library turns each
                // into an ISnmpData object.
                var binding = new Binding { Oid = DecodeOid(pair.Read(TagOid)) };
                binding.Value = pair.ReadAny(out binding.Tag);
                message.Bindings.Add(binding);
            }
            return message;
        }

        private static byte[] Tlv(byte tag, byte[] content)
        {
            var s = new MemoryStream();
            s.WriteByte(tag);
            if (content.Length < 0x80)
            {
                s.WriteByte((byte)content.Length);
            }
            else
            {
                // Long form: 0x80 | number of length octets, then the length big-endian.
                var octets = new List<byte>();
                for (int n = content.Length; n > 0; n >>= 8)
                {
                    octets.Insert(0, (byte)n);
                }
                s.WriteByte((byte)(0x80 | octets.Count));
                s.Write(octets.ToArray(), 0, octets.Count);
            }
            s.Write(content, 0, content.Length);
            return s.ToArray();
        }

        private static byte[] Concat(params byte[][] parts)
        {
            var s = new MemoryStream();
            foreach (byte[] p in parts)
            {
                s.Write(p, 0, p.Length);
            }
            return s.ToArray();
        }

        /// <summary>Two's complement, big-endian, in the fewest octets.</summary>
        private static byte[] EncodeInteger(int value)
        {
            var octets = new List<byte>(BitConverter.GetBytes(value));
            if (BitConverter.IsLittleEndian)
            {
                octets.Reverse();
            }
            while (octets.Count > 1 &&
                   ((octets[0] == 0x00 && (octets[1] & 0x80) == 0) || (octets[0] == 0xFF && (octets[1] & 0x80) != 0)))
            {
                octets.RemoveAt(0);
            }
            return octets.ToArray();
        }

        private static int DecodeInteger(byte[] content)
        {
            if (content.Length == 0 || content.Length > 4)
            {
                throw new FormatException("INTEGER length " + content.Length);
            }
            int value = (content[0] & 0x80) != 0 ? -1 : 0;
            foreach (byte b in content)
            {
                value = (value << 8) | b;
            }
            return value;
        }

        /// <summary>First two arcs as 40*x+y, every arc base 128 with the high bit on all but the last octet.</summary>
        private static byte[] EncodeOid(string dotted)
        {
            string[] parts = dotted.Split('.');
            var arcs = new List<uint> { uint.Parse(parts[0]) * 40 + uint.Parse(parts[1]) };
            for (int i = 2; i < parts.Length; i++)
            {
                arcs.Add(uint.Parse(parts[i]));
            }
            var octets = new List<byte>();
            foreach (uint arc in arcs)
            {
                var group = new List<byte> { (byte)(arc & 0x7F) };
                for (uint rest = arc >> 7; rest > 0; rest >>= 7)
                {
                    group.Insert(0, (byte)(0x80 | (rest & 0x7F)));
                }
                octets.AddRange(group);
            }
            return octets.ToArray();
        }

        private static string DecodeOid(byte[] content)
        {
            var arcs = new List<uint>();
            uint arc = 0;
            foreach (byte b in content)
            {
                arc = (arc << 7) | (uint)(b & 0x7F);
                if ((b & 0x80) == 0)
                {
                    arcs.Add(arc);
                    arc = 0;
                }
            }
            if (arcs.Count == 0)
            {
                throw new FormatException("empty OID");
            }
            uint first = Math.Min(arcs[0] / 40, 2);
            var text = new StringBuilder();
            text.Append(first).Append('.').Append(arcs[0] - first * 40);
            for (int i = 1; i < arcs.Count; i++)
            {
                text.Append('.').Append(arcs[i]);
            }
            return text.ToString();
        }

        /// <summary>Walks the TLVs of one constructed value.</summary>
        private sealed class Reader
        {
            private readonly byte[] data;
            private int position;
            private readonly int end;

            public Reader(byte[] data, int offset, int end)
            {
                this.data = data;
                position = offset;
                this.end = end;
            }

            public bool AtEnd { get { return position >= end; } }

            public Reader Enter(byte tag)
            {
                byte found;
                Reader inner = EnterAny(out found);
                if (found != tag)
                {
                    throw new FormatException(string.Format("tag 0x{0:X2} where 0x{1:X2} was expected", found, tag));
                }
                return inner;
            }

            public Reader EnterAny(out byte tag)
            {
                int length = Header(out tag);
                var inner = new Reader(data, position, position + length);
                position += length;
                return inner;
            }

            public byte[] Read(byte tag)
            {
                byte found;
                byte[] content = ReadAny(out found);
                if (found != tag)
                {
                    throw new FormatException(string.Format("tag 0x{0:X2} where 0x{1:X2} was expected", found, tag));
                }
                return content;
            }

            public byte[] ReadAny(out byte tag)
            {
                int length = Header(out tag);
                var content = new byte[length];
                Array.Copy(data, position, content, 0, length);
                position += length;
                return content;
            }

            private int Header(out byte tag)
            {
                if (position + 2 > end)
                {
                    throw new FormatException("truncated");
                }
                tag = data[position++];
                int length = data[position++];
                if ((length & 0x80) != 0)
                {
                    int count = length & 0x7F;
                    if (count == 0 || count > 3 || position + count > end)
                    {
                        throw new FormatException("bad length");
                    }
                    length = 0;
                    for (int i = 0; i < count; i++)
                    {
                        length = (length << 8) | data[position++];
                    }
                }
                if (position + length > end)
                {
                    throw new FormatException("truncated");
                }
                return length;
            }
        }
    }
}
