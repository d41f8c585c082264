/*
 * Keeps the frames of one player DAT file in memory and moves them to and from disk. Callers Add
 * frames in the order they should appear in the file. WriteToPlayer lays out the header table and
 * the frame bytes from that list, and Load rebuilds the list from the file. The indexer finds a
 * frame by its ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common.Utilits;

namespace SonyDB
{
    /// <summary>
    /// Один DAT файл базы плеера: заголовок 16 байт (ID файла, 01 01 00 00, число фреймов в байте 8),
    /// по 16 байт на фрейм (ID фрейма, смещение и длина big-endian, 4 нулевых байта), затем фреймы.
    /// </summary>
    public class SonyDAT
    {
        private string _FileName;
        private DATFileTypeID _TypeID;
        private List<DATFrame> _Frames;

        public SonyDAT(string PathToDB, string FileName, DATFileTypeID TypeID)
        {
            // The path is joined by plain concatenation, so PathToDB must end with a separator, as
            // "OMGAUDIO/" does in the tests.
            _FileName = PathToDB + FileName;
            _TypeID = TypeID;
            _Frames = new List<DATFrame>();
        }

        public void Add(DATFrame Frame)
        {
            _Frames.Add(Frame);
        }

        public void Clear()
        {
            _Frames.Clear();
        }

        /// <summary>
        /// Фрейм с указанным ID; если его нет (пустой плеер) - пустой фрейм
        /// </summary>
        public DATFrame this[FrameTypeID frmID]
        {
            get
            {
                foreach (DATFrame frame in _Frames)
                    if (frame.TypeID == frmID) return frame;
                // This empty frame is not added to _Frames, so changes made to it never reach the
                // file.
                return new DATFrame(frmID, DataType.NONE);
            }
        }

        public void WriteToPlayer()
        {
            // With two frames the head is 16 + 2×16 = 48 bytes, so the first frame starts at
            // offset 48.
            byte[] head = new byte[16 + 16 * _Frames.Count];
            List<byte[]> frames = new List<byte[]>();
            int offset = head.Length;

            Converting.Win1251ToByte(_TypeID.ToString()).CopyTo(head, 0);
            head[4] = 1;
            head[5] = 1;
            // The count is stored in one byte, so this layout holds at most 255 frames.
            head[8] = (byte)_Frames.Count;
            for (int i = 0; i < _Frames.Count; i++)
            {
                byte[] raw = _Frames[i].GetRAWData();
                Converting.Win1251ToByte(_Frames[i].TypeID.ToString()).CopyTo(head, 16 + 16 * i);
                BitConverter.GetBytes(Converting.Not_SynchSafe32(offset)).CopyTo(head, 20 + 16 * i);
                BitConverter.GetBytes(Converting.Not_SynchSafe32(raw.Length)).CopyTo(head, 24 + 16 * i);
                frames.Add(raw);
                offset += raw.Length;
            }
            // Create truncates any old file, so each write rebuilds the whole file from _Frames.
            using (FileStream FS = File.Open(_FileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                FS.Write(head, 0, head.Length);
                foreach (byte[] raw in frames)
                    FS.Write(raw, 0, raw.Length);
            }
        }

        /// <summary>
        /// Папка без DAT файла загружается как пустой плеер; отсутствие самой папки дает
        /// DirectoryNotFoundException.
        /// </summary>
        public void Load()
        {
            byte[] file;
            _Frames.Clear();
            try
            {
                file = File.ReadAllBytes(_FileName);
            }
            catch (FileNotFoundException)
            {
                // Only a missing file counts as an empty player; a missing folder raises
                // DirectoryNotFoundException past this catch.
                return;
            }
            for (int i = 0; i < file[8]; i++)
            {
                int offset = Converting.Not_SynchSafe32(BitConverter.ToInt32(file, 20 + 16 * i));
                byte[] raw = new byte[Converting.Not_SynchSafe32(BitConverter.ToInt32(file, 24 + 16 * i))];
                // Each frame's bytes are copied out using the offset and length read back from its
                // 16-byte table entry.
                Array.Copy(file, offset, raw, 0, raw.Length);
                _Frames.Add(new DATFrame(raw));
            }
        }
    }
}
