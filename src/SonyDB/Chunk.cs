/*
 * Collects byte arrays in the order they are added and joins them into one buffer. The slot width
 * for each entry comes from the type code given to the constructor. Size and GetRAWData both
 * depend on that width lookup, so both throw for any type other than 2, 8 or 0x90.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace SonyDB
{
    public class Chunk
    {
        private ArrayList AL;
        private int _type;
        public Chunk(int type)
        {
            _type = type;
            AL = new ArrayList();
        }
        public void Add(byte[] Data)
        {
            AL.Add(Data);
        }
        public void Clear()
        {
            AL.Clear();
        }

        public int Length
        {
            get { return AL.Count; }
        }
        public int Type
        {
            get { return _type; }
        }
        /// <summary>
        /// Gives the fixed slot width for each entry. For example, with type 8 and three entries,
        /// Size is 3 * 16384 = 49152.
        /// </summary>
        private int sizebytype()
        {
            switch (_type)
            {
                case 2: return 2;
                case 8: return 16384;
                case 0x90: return 144;
                default: throw (new Exception("Неизвестный тип"));
            }
        }
        public int Size
        {
            get { return AL.Count * sizebytype(); }
        }
        public byte[] GetRAWData()
        {
            byte[] Data = new byte[Size];
            int s = sizebytype();
            // Entry i is copied to offset s*i. A shorter entry leaves zeros in the rest of its
            // slot; a longer one spills into the next slot, or throws if it would pass the end of
            // the buffer.
            for (int i = 0; i < AL.Count; i++)
            {
                ((byte[])AL[i]).CopyTo(Data, s * i);
            }
            return Data;
        }
    }
}
