using System;
using System.Collections.Generic;
using System.Text;

namespace SonyDB
{
    /// <summary>
    /// Файл 04CNTINF.DAT: по записи 0x290 байт на каждый номер песни, начиная с 1.
    /// Пропуск в нумерации - нулевая запись.
    /// </summary>
    public class CNTINFDAT
    {
        private SonyDAT CNTINF;
        private DATFrame CNTINF_CNFB;

        public CNTINFDAT(string PathToDB, string FileName)
        {
            CNTINF = new SonyDAT(PathToDB, FileName, DATFileTypeID.CNIF);
            CNTINF_CNFB = new DATFrame(FrameTypeID.CNFB, DataType.ByteArr290);
        }

        /// <summary>
        /// Берет список от GetFileOrderListWithGaps: пропуск там - пустой Song без имени файла
        /// </summary>
        public void CopyFrom(List<Song> sList)
        {
            CNTINF_CNFB.Clear();
            foreach (Song sg in sList)
            {
                byte[] bt = new byte[0x290];
                if (sg.FileName != null)
                {
                    // как в записях GINFXXDAT: число текстовых полей и размер поля
                    bt[13] = 3;
                    bt[15] = 0x80;
                    AddText(bt, 16, "TIT2", sg.Title);
                    AddText(bt, 16 + 0x80, "TPE1", sg.Artist);
                    AddText(bt, 16 + 0x100, "TALB", sg.Album);
                }
                CNTINF_CNFB.Add(bt);
            }
        }

        // Поле 0x80 байт: ID, байт кодировки 2, текст UTF-16 big-endian, обрезанный по полю
        private void AddText(byte[] bt, int pos, string ID, string Text)
        {
            byte[] text = Encoding.BigEndianUnicode.GetBytes(Text == null ? "" : Text);
            Encoding.ASCII.GetBytes(ID).CopyTo(bt, pos);
            bt[pos + 5] = 2;
            Array.Copy(text, 0, bt, pos + 6, Math.Min(text.Length, 0x80 - 6));
        }

        public void Save()
        {
            CNTINF.Clear();
            CNTINF.Add(CNTINF_CNFB);
            CNTINF.WriteToPlayer();
        }
    }
}
