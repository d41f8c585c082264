/*
 * Reads both the ID3v1 and the ID3v2 tag of one file at construction, using the same path and
 * codepage, and exposes each through a read-only property.
 */
namespace MP3.Tagging
{
    /// <summary>
    /// Оба тэга одного mp3 файла
    /// </summary>
    public class MP3TagsReader
    {
        private ID3v1 m_ID3v1Tag;
        private ID3v2 m_ID3v2Tag;

        public MP3TagsReader(string FilePath, int codepage)
        {
            m_ID3v1Tag = new ID3v1(FilePath, codepage);
            m_ID3v2Tag = new ID3v2(FilePath, codepage);
        }

        public ID3v1 ID3v1Tag
        {
            get { return m_ID3v1Tag; }
        }

        public ID3v2 ID3v2Tag
        {
            get { return m_ID3v2Tag; }
        }
    }
}
