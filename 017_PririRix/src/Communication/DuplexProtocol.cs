using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace PririRix.Communication
{
    internal class DuplexProtocol
    {
        public byte[] Read(Stream stream)
        {
            int length = stream.ReadByte() * 256 + stream.ReadByte();
            byte[] bytes = new byte[length];

            int offset = 0;
            int count = length;

            while (count > 0)
            {
                int received = stream.Read(bytes, offset, count);
                if (received <= 0)
                    throw new EndOfStreamException();
                offset += received;
                count -= received;
            }

            return bytes;
        }

        public byte[] PrepareData(byte[] data)
        {
            int length = data.Length;
            if (length > ushort.MaxValue)
                throw new Exception("Too much data!");

            List<byte> lst = new List<byte>
            {
                (byte)(length / 256),
                (byte)(length & 255)
            };

            lst.AddRange(data);
            return lst.ToArray();
        }
    }
}
