/*
 * Builds and parses a frame made of a 16-byte header followed by fixed-width entries. Entries are
 * added as byte arrays, or as 16-bit values when the data type is WORD. GetRAWData writes the
 * frame type name, the data type and the entry count into the header, then packs the entries at a
 * width chosen by the data type. The byte-array constructor works the other way: Parse maps the
 * first four bytes to TPLB or GPLB, reads the data type and entry count back from the header, and
 * copies out each entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using Common.Utilits;

namespace SonyDB
{
    public class DATFrame
    {
        private FrameTypeID _TypeID;
        private SonyDB.DataType _type;
        private System.Collections.ArrayList AL;
        /// <summary>
        /// A value of zero means the payload length is worked out from the entry count; any other
        /// value fixes the payload length no matter how many entries there are.
        /// </summary>
        private int _frameSize;


        public DATFrame(FrameTypeID TypeID, SonyDB.DataType dataType)
        {
            _TypeID = TypeID;
            _type = dataType;
            AL = new ArrayList();
            _frameSize = 0;
        }
        public DATFrame(FrameTypeID TypeID, SonyDB.DataType dataType, int frameSize)
        {
            _TypeID = TypeID;
            _type = dataType;
            AL = new ArrayList();
            _frameSize = frameSize;
        }
        public DATFrame(byte[] RAWFrameData)
        {
            _TypeID = FrameTypeID.NONE;
            _type = DataType.NONE;
            AL = new ArrayList();

            Parse(RAWFrameData);
        }

        public void Add(Chunk ChunkData) { AL.Add(ChunkData); }
        /// <summary>
        /// Gives the entry width used both to size the buffer and to place or slice entries. It
        /// throws for NONE, so a frame built from raw data must have its type set before any entry
        /// is read.
        /// </summary>
        private int SizeByDataType()
        {
            switch (_type)
            {
                case DataType.WORD: return 2;
                case DataType.ByteArr4000: return 8;
                case DataType.ByteArr90: return 144;
                case DataType.ByteArr290: return 656;
                case DataType.NONE: throw (new Exception("Невыбран тип данных"));
                default: throw (new Exception("Неизвестный тип данных"));
            }
        }
        public void Add(Int16 Value)
        {
            if (_type == DataType.WORD)
                AL.Add(BitConverter.GetBytes(Value));
            else
                throw (new Exception("Неверный тип данных"));
        }
        /// <summary>
        /// The array length is not checked against the data type's width; GetRAWData still places
        /// each array at a fixed step.
        /// </summary>
        public void Add(byte[] Array) { AL.Add(Array); }
        public void Clear() { AL.Clear(); }

        public int Size
        {
            get
            {
                // For example, three WORD entries give 3 * 2 + 16 = 22 bytes.
                if (_frameSize == 0)
                    return AL.Count * SizeByDataType() + 16;
                else
                    return _frameSize + 16;
            }
        }
        public FrameTypeID TypeID
        {
            get { return _TypeID; }
        }

        public ArrayList GetRAWList()
        {
            return AL;
        }
        public byte[] GetRAWData()
        {
            byte[] head = new byte[16];
            byte[] Data;

            // When _frameSize is set, the buffer is _frameSize + 16 bytes, which equals Size.
            // Entries that do not fit in this buffer throw when they are copied.
            if (_frameSize == 0)
                Data = new byte[Size];
            else
                Data = new byte[_frameSize + 16];

            // Header layout: the type name starts at offset 0, the count at 4 and again at 10, and
            // the data type at 6. Every value passes through the Converting helpers before it is
            // written.
            Converting.Win1251ToByte(TypeID.ToString()).CopyTo(head, 0);
            BitConverter.GetBytes(Converting.Not_SynchSafe16((ushort)_type)).CopyTo(head, 6);
            BitConverter.GetBytes(Converting.Not_SynchSafe16((ushort)AL.Count)).CopyTo(head, 4);
            BitConverter.GetBytes(Converting.Not_SynchSafe16((ushort)AL.Count)).CopyTo(head, 10);
            head.CopyTo(Data, 0);

            for (int i = 0; i < AL.Count; i++)
            {
                ((byte[])AL[i]).CopyTo(Data, 16 + i * SizeByDataType());
            }
            return Data;
        }
        private void Parse(byte[] RAWData)
        {
            // Only these two four-byte signatures are accepted; any other signature makes the
            // constructor throw.
            if (((RAWData[0] == 0x54) &&
                 (RAWData[1] == 0x50) &&
                 (RAWData[2] == 0x4c) &&
                 (RAWData[3] == 0x42)))
                _TypeID = FrameTypeID.TPLB;
            else
                if (((RAWData[0] == 0x47) &&
                 (RAWData[1] == 0x50) &&
                 (RAWData[2] == 0x4c) &&
                 (RAWData[3] == 0x42)))
                _TypeID = FrameTypeID.GPLB;
            else
            {
                _TypeID = FrameTypeID.TPLB;
                throw (new Exception("Косяк при загрузке"));
            }
            _type = (SonyDB.DataType)RAWData[7];
            // The count is read from offset 4, where GetRAWData writes it, and goes through the
            // same Not_SynchSafe16 conversion.
            int count = Common.Utilits.Converting.Not_SynchSafe16(BitConverter.ToInt16(RAWData, 4));
            int size = 0;
            // Entry i is read from offset 16 + size*i. Input that is too short throws
            // IndexOutOfRangeException. A count of zero skips SizeByDataType entirely, so an
            // unknown type byte only throws when entries are present.
            for (int i = 0; i < count; i++)
            {
                size = SizeByDataType();
                byte[] entry = new byte[size];
                for (int j = 0; j < size; j++)
                    entry[j] = RAWData[16 + j + size * i];
                AL.Add(entry);
            }
        }
    }
}
