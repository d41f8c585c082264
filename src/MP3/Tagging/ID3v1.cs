/*
 * Reads and builds the 128-byte ID3v1 tag kept at the end of an MP3 file. The path constructor
 * resets the fields, then fills them from the file's last 128 bytes. It decodes text with the
 * caller's code page and tells v1.0 from v1.1 by the two bytes before the genre. The properties
 * read and write the held fields. GetRAW turns them back into a 128-byte block in the v1.1 layout,
 * encoding text as code page 1251.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Common.Utilits;

namespace MP3.Tagging
{
    public class ID3v1
    {

        /// <summary>
        /// Holds all tag fields; TAGReset gives them null text, track 0, genre 12 and version v1.1.
        /// </summary>
        private TagID3v1 TAG;
        /// <summary>
        /// Set true only when the file's last 128 bytes begin with TAG.
        /// </summary>
        private Boolean m_isHaveTagID3v1;

        /// <summary>
        /// Errors from opening the file, such as a missing path, reach the caller.
        /// </summary>
        public ID3v1(String FilePath, Int32 codepage)
        {
            TAGReset();
            GetTAG(FilePath, codepage);
        }

        public ID3v1()
        {
            TAGReset();
        }

        public Boolean isHaveTagID3v1
        {
            get { return m_isHaveTagID3v1; }
        }
        public String Title
        {
            get
            {
                return TAG.m_Title;
            }
            set
            {
                TAG.m_Title = value;
            }
        }
        public String Artist
        {
            get
            {
                return TAG.m_Artist;
            }
            set
            {
                TAG.m_Artist = value;
            }
        }
        public String Album
        {
            get
            {
                return TAG.m_Album;
            }
            set
            {
                TAG.m_Album = value;
            }
        }
        public String Year
        {
            get
            {
                return TAG.m_Year;
            }
            set
            {
                TAG.m_Year = value;
            }
        }
        public String Comment
        {
            get
            {
                return TAG.m_Comment;
            }
            set
            {
                TAG.m_Comment = value;
            }
        }
        public Int32 TrackNumber
        {
            get
            {
                return TAG.m_TrackNumber;
            }
            set
            {
                TAG.m_TrackNumber = value;
            }
        }
        public Int32 GenreIndex
        {
            get
            {
                return TAG.m_GenreIndex;
            }
            set
            {
                TAG.m_GenreIndex = value;
            }
        }
        /// <summary>
        /// Indexes GenreHelper.GenreByIndex with whatever GenreIndex holds; GetTAG keeps read
        /// values within 0 to 147, but the setter puts no bound on it.
        /// </summary>
        public String Genre
        {
            get
            {
                return GenreHelper.GenreByIndex[TAG.m_GenreIndex];
            }
        }
        public ID3v1TagVersion TagVersion
        {
            get { return TAG.m_TagVersion; }
        }

        /// <summary>
        /// Layout: "TAG" 0-2, title 3-32, artist 33-62, album 63-92, year 93-96, comment 97-124,
        /// zero 125 (v1.1), track 126, genre 127. Code page 1251 gives one byte per character, so
        /// truncating by characters also limits bytes. Unset bytes stay zero.
        /// </summary>
        public Byte[] GetRAW()
        {
            Byte[] arr = new Byte[128];

            Converting.Win1251ToByte("TAG").CopyTo(arr,0);
            if(Title!=null) Converting.Win1251ToByte(((Title.Length > 30)?Title.Substring(0,30):Title)).CopyTo(arr, 3);
            if (Artist != null) Converting.Win1251ToByte(((Artist.Length > 30) ? Artist.Substring(0, 30) : Artist)).CopyTo(arr, 33);
            if (Album != null) Converting.Win1251ToByte(((Album.Length > 30) ? Album.Substring(0, 30) : Album)).CopyTo(arr, 63);
            if (Year != null) Converting.Win1251ToByte(((Year.Length > 4) ? Year.Substring(0, 4) : Year)).CopyTo(arr, 93);
            if(Comment!=null) Converting.Win1251ToByte(((Comment.Length > 28) ? Comment.Substring(0, 28) : Comment)).CopyTo(arr, 97);
            // The cast keeps the low 8 bits, so 300 is written as 44. A track of 0 leaves byte 126
            // zero, and GetTAG then reads the block back as v1.0 with a 30-byte comment.
            arr[126] = (Byte)TrackNumber;
            arr[127] = (Byte)GenreIndex;

            return arr;
        }

        /// <summary>
        /// Opens with FileShare.Read, so other readers may keep the file open at the same time.
        /// </summary>
        private void GetTAG(String FilePath,Int32 codepage)
        {
            using (FileStream FS = File.Open(FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Byte[] Buff = new Byte[128];
                TAGReset();
                // Files shorter than 128 bytes keep the reset values and report no tag.
                if (FS.Length >= 128)
                {
                    FS.Seek(-128, SeekOrigin.End);
                    FS.Read(Buff, 0, 128);
                    // The marker is always decoded as code page 1251, whatever codepage the caller
                    // passes.
                    if (GetString(Buff, 0, 3, 1251) == "TAG")
                    {
                        m_isHaveTagID3v1 = true;
                        TAG.m_Title = GetString(Buff, 3, 30, codepage);
                        TAG.m_Artist = GetString(Buff, 33, 30, codepage);
                        TAG.m_Album = GetString(Buff, 63, 30, codepage);
                        TAG.m_Year = GetString(Buff, 93, 4, codepage);
                        // v1.1 is recognised only when byte 125 is zero and byte 126 is not. A
                        // v1.1 tag with track 0 therefore reads as v1.0, and its comment takes all
                        // 30 bytes, with trailing zeros trimmed.
                        if (Buff[125] == 0 && Buff[126] != 0)
                        {
                            TAG.m_Comment = GetString(Buff, 97, 28, codepage);
                            TAG.m_TrackNumber = Buff[126];
                            TAG.m_TagVersion = ID3v1TagVersion.ID3v11;
                        }
                        else
                        {
                            TAG.m_Comment = GetString(Buff, 97, 30, codepage);
                            TAG.m_TrackNumber = 0;
                            TAG.m_TagVersion = ID3v1TagVersion.ID3v10;
                        }
                        TAG.m_GenreIndex = Buff[127];
                        // A byte cannot be negative, so only values 148 to 255 are replaced by 12,
                        // the same genre TAGReset sets.
                        if (TAG.m_GenreIndex < 0 || TAG.m_GenreIndex > 147) TAG.m_GenreIndex = 12;
                    }
                    else m_isHaveTagID3v1 = false;
                }
            }
            
        }

        private String GetString(Byte[] byteArray,Int32 index,Int32 count,Int32 codepage)
        {
            Encoding Encod = Encoding.GetEncoding(codepage);
            // NULs are trimmed before spaces, so "Abc  \0\0" becomes "Abc", while "Abc\0 " keeps
            // its NUL because the trailing space shields it from the first trim.
            return Encod.GetString(byteArray,index,count).TrimEnd(new Char[] { '\0' }).TrimEnd(new Char[]{' '});
        }

        /// <summary>
        /// Both constructors call this, and GetTAG calls it again, so every read starts from these
        /// defaults.
        /// </summary>
        private void TAGReset()
        {
            TAG.m_Title = null;
            TAG.m_Artist = null;
            TAG.m_Album = null;
            TAG.m_Year = null;
            TAG.m_Comment = null;
            TAG.m_TrackNumber = 0;
            TAG.m_GenreIndex = 12;
            TAG.m_TagVersion = ID3v1TagVersion.ID3v11;
            m_isHaveTagID3v1 = false;
        }

    }
}
