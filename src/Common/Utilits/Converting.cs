/*
 * Static helpers that reorder the bytes or 7-bit groups of integers, plus an encoder that turns
 * text into code page 1251 bytes.
 */
using System;
using System.Text;

namespace Common.Utilits
{
    public static class Converting
    {

        /// <summary>
        /// The lowest byte of Value becomes the most significant 7-bit group and the highest byte
        /// the least, added at shifts 21, 14, 7 and 0. For Value 0x01020000 the bytes are 00, 00,
        /// 02, 01, giving 2*128+1 = 257.
        /// </summary>
        public static uint SynchSafe(uint Value)
        {
            byte[] value = new byte[4];
            value[0] = (byte)(0x000000FF & Value);
            value[1] = (byte)((0x0000FF00 & Value) >> 0x08);
            value[2] = (byte)((0x00FF0000 & Value) >> 0x10);
            value[3] = (byte)((0xFF000000 & Value) >> 0x18);


            uint NotSynch = ((uint)value[0] << 0x15);
            NotSynch += ((uint)value[1] << 0x0E);
            NotSynch += ((uint)value[2] << 0x07);
            NotSynch += value[3];
            return NotSynch;
        }

        /// <summary>
        /// The signed overloads cast through the unsigned ones and keep the bit pattern, so
        /// negative inputs are handled as their two's-complement bytes.
        /// </summary>
        public static Int32 SynchSafe(Int32 Value)
        {
            return (Int32)SynchSafe((uint)Value);
        }

        public static uint Not_SynchSafe32(uint Value)
        {
            // BitConverter gives bytes in host order, so on a little-endian machine this reverses
            // them: 0x11223344 becomes 0x44332211.
            Byte[] arr = BitConverter.GetBytes(Value);
            UInt32 NotSynch = 0;
            NotSynch += ((UInt32)arr[0] << 0x18);
            NotSynch += ((UInt32)arr[1] << 0x10);
            NotSynch += ((UInt32)arr[2] << 0x08);
            NotSynch += arr[3];
            return NotSynch;
        }

        public static ushort Not_SynchSafe16(ushort Value)
        {
            // The same swap for 16 bits: on a little-endian machine 0x0001 becomes 0x0100.
            Byte[] arr = BitConverter.GetBytes(Value);
            UInt16 NotSynch = 0;
            NotSynch += (UInt16)(arr[0] << 0x08);
            NotSynch += (UInt16)arr[1];
            return NotSynch;
        }

        public static short Not_SynchSafe16(short Value)
        {
            return (Int16)Not_SynchSafe16((UInt16)Value);
        }

        public static Int32 Not_SynchSafe32(Int32 Value)
        {
            return (Int32)Not_SynchSafe32((UInt32)Value);
        }

        /// <summary>
        /// Null input gives null instead of throwing.
        /// </summary>
        public static byte[] Win1251ToByte(String Str)
        {
            if (Str != null)
            {
                Encoding Win1251 = Encoding.GetEncoding(1251);
                return Win1251.GetBytes(Str);
            }
            return null;
        }
    }
}
