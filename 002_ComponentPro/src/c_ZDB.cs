using System;
using System.Collections.Generic;

    internal class c_ZDB : c_Y4
    {
        private readonly ByteBitReader nibbleReader;
        private byte bitBuffer;
        private int bitCount;

        public c_ZDB(byte[] data)
            : base(data)
        {
            this.bitCount = 0;

            this.nibbleReader = new ByteBitReader();
        }

        // B.2.1
        // Table B.1
        public byte c_BJB()
        {
            if (this.nibbleReader.c_O0)
                this.nibbleReader.c_FS = c_Z4();

            return (byte)this.nibbleReader.ReadBits(4);
        }

        // Table B.1
        public byte c_CJB()
        {
            return c_Z4();
        }

        // B.2.3
        public ushort c_WHB()
        {
            byte[] buffer = new byte[2];
            c_A5(buffer, 2);

            return System.BitConverter.ToUInt16(buffer, 0);
        }

        // B.2.2
        public IEnumerable<T> c_UHB<T>() where T : c_VHB, new()
        {
            long start = c_SA;
            ushort length = this.c_WHB();

            while (start + length > c_SA)
            {
                T item = new T();
                item.c_Z4(this);
                yield return item;
            }
        }

        // E.2.5
        public bool ReadBits(int count, out int value)
        {
            value = 0;

            if (count == 0)
                return true;

            while (count > 0)
            {
                if (bitCount == 0)
                {
                    if (!TryReadDataByte(out bitBuffer))
                        return false;

                    bitCount = 8;
                }

                int taken = (count <= bitCount) ? count : bitCount;

                value = value | ((bitBuffer >> 8 - taken) << (count - taken));
                bitBuffer <<= taken;
                bitCount -= taken;
                count -= taken;
            }

            return true;
        }

        // E.2.4
        // E.2.5
        public c_YEB c_ZEB()
        {
            this.bitCount = 0;

            byte skipped;
            while (TryReadDataByte(out skipped)) { }
            c_Z4();
            byte code = c_Z4();

            return c_YEB.c_UFB(code);
        }

        // E.2.5
        public void c_VFB()
        {
            this.bitCount = 0;
        }

        // E.2.5
        private bool TryReadDataByte(out byte value)
        {
            value = 0;

            if (c_OYA(0) == 0xFF)
            {
                if (c_OYA(1) == 0x00)
                {
                    value = c_Z4();
                    c_Z4();
                }
                else
                    return false;
            }
            else
                value = c_Z4();

            return true;
        }
    }
