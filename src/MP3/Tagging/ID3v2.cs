/*
 * Reads the ID3v2 tag at the start of an MP3 file into title, artist, album, year, comment, track
 * and genre values, all during construction. The constructor resets the shared tag fields, stores
 * the codepage, then walks the file. A 10-byte tag header gives the marker, the version and the
 * end offset. Each following 10-byte frame header gives a four-character name and a body size.
 * Frames with known names are decoded by the string helpers, which only handle version 2.3.0 and
 * return "" otherwise, and the properties just expose the stored fields.
 */
using System;
using System.IO;
using System.Text;
using Common.Utilits;

namespace MP3.Tagging
{
    public class ID3v2
    {

        private TagID3v2 TAG;

        /// <summary>
        /// Set only when the first three bytes read "ID3"; TAGReset clears it at the start of every
        /// read.
        /// </summary>
        private bool m_isHaveTagID3v2;

        /// <summary>
        /// Codepage for text frames whose encoding byte is 0.
        /// </summary>
        private int m_codepage;

        #region Properties

        /// <summary>
        /// True only when the marker was found and the version bytes are exactly 3 and 0; tags of
        /// other versions report false even though their frames were walked.
        /// </summary>
        public bool isHaveTagID3v2
        {
            get { return TagVersion == ID3v2TagVersion.ID3v230 && m_isHaveTagID3v2; }
        }

        public string Title
        {
            get { return TAG.m_Title; }
        }

        public string Artist
        {
            get { return TAG.m_Artist; }
        }

        public string Album
        {
            get { return TAG.m_Album; }
        }

        public string Year
        {
            get { return TAG.m_Year; }
        }

        public string Comment
        {
            get { return TAG.m_Comment; }
        }

        public int TrackNumber
        {
            get { return TAG.m_TrackNumber; }
        }

        public int GenreIndex
        {
            get { return TAG.m_GenreIndex; }
        }

        public int HeaderSize
        {
            get { return TAG.m_HeaderSize; }
        }

        /// <summary>
        /// Looks up the stored index in GenreHelper.GenreByIndex; the index stays 12 unless a TCON
        /// frame held "(n)" with n in 0..147.
        /// </summary>
        public string Genre
        {
            get { return GenreHelper.GenreByIndex[TAG.m_GenreIndex]; }
        }

        public ID3v2TagVersion TagVersion
        {
            get { return TAG.m_TagVersion; }
        }

        #endregion

        #region Internal getters

        /// <summary>
        /// Takes the four size bytes at offsets 6..9, converts them with Converting.SynchSafe and
        /// adds the 10 header bytes, so the result is the file offset where the tag ends and the
        /// frame loop stops.
        /// </summary>
        private int GetHeaderSize(ref byte[] buffer)
        {
            return Converting.SynchSafe(BitConverter.ToInt32(buffer, 6)) + 10;
        }

        /// <summary>
        /// Byte 3 is the major version and byte 4 the revision; only 4.0, 3.0 and 2.0 are told
        /// apart, and any other pair falls back to ID3v220.
        /// </summary>
        private ID3v2TagVersion GetTAGVer(ref byte[] buffer)
        {
            ID3v2TagVersion ret = ID3v2TagVersion.ID3v220;

            if (buffer[3] == 4 && buffer[4] == 0) ret = ID3v2TagVersion.ID3v240;
            if (buffer[3] == 3 && buffer[4] == 0) ret = ID3v2TagVersion.ID3v230;
            if (buffer[3] == 2 && buffer[4] == 0) ret = ID3v2TagVersion.ID3v220;

            return ret;
        }

        /// <summary>
        /// Trailing NULs are trimmed first and trailing spaces second, so "Abc \0\0" becomes "Abc",
        /// but "Abc\0 " keeps its NUL because the space is only removed afterwards.
        /// </summary>
        private string GetString(byte[] byteArray, int index, int count, int codepage)
        {
            Encoding enc = Encoding.GetEncoding(codepage);
            return enc.GetString(byteArray, index, count).TrimEnd(new char[] { '\0' }).TrimEnd(new char[] { ' ' });
        }

        /// <summary>
        /// The first body byte selects the encoding; returns "" for any version other than 2.3.0,
        /// for encoding bytes other than 0 and 1, and for UTF-16 text without a byte order mark.
        /// </summary>
        private string GetStringByTagVer(byte[] byteArray, ID3v2TagVersion TagVer)
        {

            String ret = "";

            if (TagVer == ID3v2TagVersion.ID3v230)
                switch (byteArray[0])
                {
                    // Encoding 0: the rest of the body is decoded in the caller's codepage.
                    case 0x00:
                        ret = GetString(byteArray, 1, byteArray.Length - 1, m_codepage);
                        break;
                    case 0x01:
                        {
                            // Encoding 1 needs the encoding byte, a two-byte BOM and at least one
                            // more byte; FE FF selects codepage 1201 (big-endian UTF-16) and FF FE
                            // selects 1200 (little-endian).
                            if (byteArray.Length > 3)
                            {
                                if (byteArray[1] == 0xfe && byteArray[2] == 0xff)
                                    ret = GetString(byteArray, 3, byteArray.Length - 3, 1201);

                                if (byteArray[1] == 0xff && byteArray[2] == 0xfe)
                                    ret = GetString(byteArray, 3, byteArray.Length - 3, 1200);
                            }
                            break;
                        }
                }
            return ret;
        }

        /// <summary>
        /// Decodes the comment text with the same BOM and codepage rules as GetStringByTagVer;
        /// returns "" when no description terminator or BOM is found.
        /// </summary>
        private string GetStringCOMM(byte[] byteArray, ID3v2TagVersion TagVer)
        {

            String ret = "";
            // The text follows the encoding, the language (3 bytes) and the zero-ended description
            int t = 4;

            if (TagVer == ID3v2TagVersion.ID3v230)
                switch (byteArray[0])
                {
                    // Scans for the zero that ends the description and decodes everything after
                    // it; with no zero the result stays "".
                    case 0x00:
                        while (t < byteArray.Length && byteArray[t] != 0) t++;
                        if (t < byteArray.Length)
                            ret = GetString(byteArray, t + 1, byteArray.Length - t - 1, m_codepage);
                        break;
                    // The description ends at a 00 00 pair found in steps of two from offset 4,
                    // and the text has its own BOM. Example: 01 'e' 'n' 'g' FF FE 00 00 FF FE 48
                    // 00 stops at t=6, moves to t=8, finds FF FE and decodes the 2 bytes from
                    // offset 10.
                    case 0x01:
                        {
                            while (t + 1 < byteArray.Length && (byteArray[t] != 0 || byteArray[t + 1] != 0)) t += 2;
                            t += 2;
                            // Requires at least one byte after the text's BOM.
                            if (byteArray.Length > t + 2)
                            {
                                if (byteArray[t] == 0xfe && byteArray[t + 1] == 0xff)
                                    ret = GetString(byteArray, t + 2, byteArray.Length - t - 2, 1201);

                                if (byteArray[t] == 0xff && byteArray[t + 1] == 0xfe)
                                    ret = GetString(byteArray, t + 2, byteArray.Length - t - 2, 1200);
                            }
                            break;
                        }
                }
            return ret;
        }
        #endregion


        #region Main ID3v2 method of reading

        public ID3v2(string FilePath, int codepage)
        {
            TAGReset();
            // Must come before GetTAG: the frame decoders read m_codepage, not the codepage
            // argument.
            m_codepage = codepage;
            GetTAG(FilePath, codepage);
        }


        /// <summary>
        /// Parses the tag header, then reads frame headers and bodies in sequence until the
        /// position reaches the tag end, a read comes up short or a frame size is out of range.
        /// </summary>
        private void GetTAG(string FilePath, int codepage)
        {
            using (FileStream fs = File.Open(FilePath, FileMode.Open, FileAccess.Read,
                FileShare.Read))
            {

                byte[] TAGHeaderBuf = new byte[10];

                TAGReset();

                // Files shorter than 10 bytes keep the reset values and no frames are read.
                if ((fs.Length >= 10))
                {

                    fs.Seek(0, SeekOrigin.Begin);
                    fs.Read(TAGHeaderBuf, 0, 10);

                    if (GetString(TAGHeaderBuf, 0, 3, 1251) == "ID3")
                        m_isHaveTagID3v2 = true;

                    // Size and version are stored even without the marker, but then no frames are
                    // parsed.
                    TAG.m_HeaderSize = GetHeaderSize(ref TAGHeaderBuf);
                    TAG.m_TagVersion = GetTAGVer(ref TAGHeaderBuf);
                }

                //Parse ID3v2 frames till footer of tag

                if (m_isHaveTagID3v2)
                {
                    // The stream sits right after the 10-byte tag header, so the first frame
                    // header is read from offset 10.
                    while ((fs.Position < TAG.m_HeaderSize))
                    {
                        if (fs.Read(TAGHeaderBuf, 0, 10) < 10) break;
                        string TagName;
                        int FrameSize;

                        TagName = Convert.ToString((char)TAGHeaderBuf[0]) +
                                         Convert.ToString((char)TAGHeaderBuf[1]) +
                                         Convert.ToString((char)TAGHeaderBuf[2]) +
                                         Convert.ToString((char)TAGHeaderBuf[3]);

                        // Bytes 0..3 are the frame name and 4..7 the size, passed through
                        // Converting.Not_SynchSafe32; flag bytes 8 and 9 are not used.
                        FrameSize = Converting.Not_SynchSafe32(BitConverter.ToInt32(TAGHeaderBuf, 4));
                        if (fs.Position > TAG.m_HeaderSize) break;
                        // A negative size, or one larger than the bytes left in the file, ends the
                        // loop before any buffer is allocated.
                        if (FrameSize < 0 || FrameSize > fs.Length - fs.Position) break;


                        byte[] ValueBuf = new byte[FrameSize];
                        // Reading the whole body keeps the stream on the next frame header, even
                        // for frames the switch ignores.
                        fs.Read(ValueBuf, 0, FrameSize);

                        switch (TagName)
                        {
                            case "TIT2":
                                TAG.m_Title = GetStringByTagVer(ValueBuf, TAG.m_TagVersion);
                                break;
                            case "TALB":
                                TAG.m_Album = GetStringByTagVer(ValueBuf, TAG.m_TagVersion);
                                break;
                            // Only the "(n)" form is used: "(17)Rock" gives close=3 and parses
                            // "17"; a plain name, "()" or a number outside 0..147 leaves the index
                            // unchanged.
                            case "TCON":
                                {
                                    String st = GetStringByTagVer(ValueBuf, TAG.m_TagVersion);
                                    int close = st.IndexOf(')');
                                    if (st.StartsWith("(") && close > 1)
                                    {
                                        int genre;
                                        if (Int32.TryParse(st.Substring(1, close - 1), out genre) && genre >= 0 && genre <= 147)
                                            TAG.m_GenreIndex = genre;
                                    }
                                    break;
                                }
                            case "TPE1":
                                TAG.m_Artist = GetStringByTagVer(ValueBuf, TAG.m_TagVersion);
                                break;
                            case "COMM":
                                TAG.m_Comment = GetStringCOMM(ValueBuf, TAG.m_TagVersion);
                                break;
                            case "TYER":
                                TAG.m_Year = GetStringByTagVer(ValueBuf, TAG.m_TagVersion);
                                break;
                            // Only the part before a slash is parsed, so "3/12" gives 3; empty or
                            // non-numeric text leaves the track at 0.
                            case "TRCK":
                                {
                                    String st = GetStringByTagVer(ValueBuf, TAG.m_TagVersion);
                                    if (st.IndexOf('/') >= 0) st = st.Substring(0, st.IndexOf('/'));
                                    int track;
                                    if (st != "" && Int32.TryParse(st, out track))
                                        TAG.m_TrackNumber = track;
                                    break;
                                }
                        }
                    }
                }
            }
        }

        #endregion End of main methode

        #region Resetting tag values isnside the class

        /// <summary>
        /// Defaults before a read: null texts, track 0, genre index 12, version 2.3.0 and no tag
        /// found.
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
            TAG.m_TagVersion = ID3v2TagVersion.ID3v230;
            m_isHaveTagID3v2 = false;
        }
        #endregion End of reset methode
    }
}
