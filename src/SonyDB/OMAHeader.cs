using System;
using System.IO;
using System.Text;
using Common.Utilits;

namespace SonyDB
{
    /// <summary>
    /// Блок тэгов в начале .oma файла: заголовок в стиле ID3v2 ("ea3", версия, размер SynchSafe),
    /// текстовые фреймы TIT2, TPE1, TALB, TLEN в UTF-16 big-endian, дополненные нулями до Size.
    /// Размер не меняется при смене тэгов, поэтому заголовок можно переписать поверх файла.
    /// </summary>
    public class OMAHeader
    {
        public OMAHeader()
        {
            Size = 0xC00;
        }

        public string Title { get; set; }
        public string Artist { get; set; }
        public string Album { get; set; }
        public string TLEN { get; set; }

        /// <summary>
        /// Длина блока в байтах, вместе с 10 байтами заголовка
        /// </summary>
        public int Size { get; private set; }

        public byte[] GetRAWData()
        {
            byte[] Data = new byte[Size];
            int size = Size - 10;
            int pos = 10;

            Converting.Win1251ToByte("ea3").CopyTo(Data, 0);
            Data[3] = 3;
            Data[6] = (byte)((size >> 21) & 0x7F);
            Data[7] = (byte)((size >> 14) & 0x7F);
            Data[8] = (byte)((size >> 7) & 0x7F);
            Data[9] = (byte)(size & 0x7F);
            pos = AddFrame(Data, pos, "TIT2", Title);
            pos = AddFrame(Data, pos, "TPE1", Artist);
            pos = AddFrame(Data, pos, "TALB", Album);
            AddFrame(Data, pos, "TLEN", TLEN);
            return Data;
        }

        // Фрейм, который не помещается в блок, не пишется
        private int AddFrame(byte[] Data, int pos, string ID, string Text)
        {
            byte[] text = Encoding.BigEndianUnicode.GetBytes(Text == null ? "" : Text);
            if (pos + 11 + text.Length > Data.Length) return pos;
            Converting.Win1251ToByte(ID).CopyTo(Data, pos);
            BitConverter.GetBytes(Converting.Not_SynchSafe32(text.Length + 1)).CopyTo(Data, pos + 4);
            Data[pos + 10] = 2;
            text.CopyTo(Data, pos + 11);
            return pos + 11 + text.Length;
        }

        public void LoadFrom(string FileName)
        {
            using (FileStream FS = File.Open(FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                byte[] Data = new byte[10];
                FS.Read(Data, 0, 10);
                Size = Converting.SynchSafe(BitConverter.ToInt32(Data, 6)) + 10;
                Array.Resize(ref Data, Size);
                FS.Read(Data, 10, Size - 10);

                int pos = 10;
                while (pos + 11 <= Size && Data[pos] != 0)
                {
                    string ID = Encoding.ASCII.GetString(Data, pos, 4);
                    int len = Converting.Not_SynchSafe32(BitConverter.ToInt32(Data, pos + 4));
                    if (len < 1 || pos + 10 + len > Size) break;
                    string text = Encoding.BigEndianUnicode.GetString(Data, pos + 11, len - 1);
                    switch (ID)
                    {
                        case "TIT2": Title = text; break;
                        case "TPE1": Artist = text; break;
                        case "TALB": Album = text; break;
                        case "TLEN": TLEN = text; break;
                    }
                    pos += 10 + len;
                }
            }
        }
    }

    /// <summary>
    /// 96 байт между заголовком и звуком .oma файла: "EA3" и метка, что дальше идет MP3
    /// </summary>
    public class OMAFooter
    {
        private byte[] _Footer;

        public OMAFooter()
        {
            _Footer = new byte[96];
            Converting.Win1251ToByte("EA3").CopyTo(_Footer, 0);
            _Footer[3] = 2;
            _Footer[5] = 96;    // длина блока
            _Footer[6] = 0xFF;  // без шифрования
            _Footer[7] = 0xFF;
            _Footer[32] = 3;    // кодек: MP3
        }

        public byte[] Footer
        {
            get { return _Footer; }
        }
    }
}
