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
        private int _Size;
        private string _Title;
        private string _Artist;
        private string _Album;
        private string _TLEN;

        public OMAHeader()
        {
            _Size = 0xC00;
        }

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        public string Artist
        {
            get { return _Artist; }
            set { _Artist = value; }
        }

        public string Album
        {
            get { return _Album; }
            set { _Album = value; }
        }

        public string TLEN
        {
            get { return _TLEN; }
            set { _TLEN = value; }
        }

        /// <summary>
        /// Длина блока в байтах, вместе с 10 байтами заголовка
        /// </summary>
        public int Size
        {
            get { return _Size; }
        }

        public byte[] GetRAWData()
        {
            byte[] Data = new byte[_Size];
            int size = _Size - 10;
            int pos = 10;

            Converting.ASCIIToByte("ea3").CopyTo(Data, 0);
            Data[3] = 3;
            Data[6] = (byte)((size >> 21) & 0x7F);
            Data[7] = (byte)((size >> 14) & 0x7F);
            Data[8] = (byte)((size >> 7) & 0x7F);
            Data[9] = (byte)(size & 0x7F);
            pos = AddFrame(Data, pos, "TIT2", _Title);
            pos = AddFrame(Data, pos, "TPE1", _Artist);
            pos = AddFrame(Data, pos, "TALB", _Album);
            AddFrame(Data, pos, "TLEN", _TLEN);
            return Data;
        }

        // Фрейм, который не помещается в блок, не пишется
        private int AddFrame(byte[] Data, int pos, string ID, string Text)
        {
            byte[] text = Encoding.BigEndianUnicode.GetBytes(Text == null ? "" : Text);
            if (pos + 11 + text.Length > Data.Length) return pos;
            Converting.ASCIIToByte(ID).CopyTo(Data, pos);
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
                _Size = Converting.SynchSafe(BitConverter.ToInt32(Data, 6)) + 10;
                Array.Resize(ref Data, _Size);
                FS.Read(Data, 10, _Size - 10);

                int pos = 10;
                while (pos + 11 <= _Size && Data[pos] != 0)
                {
                    string ID = Encoding.ASCII.GetString(Data, pos, 4);
                    int len = Converting.Not_SynchSafe32(BitConverter.ToInt32(Data, pos + 4));
                    if (len < 1 || pos + 10 + len > _Size) break;
                    string text = Encoding.BigEndianUnicode.GetString(Data, pos + 11, len - 1);
                    switch (ID)
                    {
                        case "TIT2": _Title = text; break;
                        case "TPE1": _Artist = text; break;
                        case "TALB": _Album = text; break;
                        case "TLEN": _TLEN = text; break;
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
            Converting.ASCIIToByte("EA3").CopyTo(_Footer, 0);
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
