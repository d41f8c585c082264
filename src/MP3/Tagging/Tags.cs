/*
 * Plain data holders for ID3 tag versions and tag fields, with no logic; the two structs share the
 * same text and number fields.
 */
namespace MP3.Tagging
{
    public enum ID3v1TagVersion
    {
        ID3v10,
        ID3v11
    }

    public enum ID3v2TagVersion
    {
        ID3v220,
        ID3v230,
        ID3v240
    }

    /// <summary>
    /// Поля тэга ID3v1
    /// </summary>
    public struct TagID3v1
    {
        public string m_Title;
        public string m_Artist;
        public string m_Album;
        public string m_Year;
        public string m_Comment;
        public int m_TrackNumber;
        public int m_GenreIndex;
        public ID3v1TagVersion m_TagVersion;
    }

    /// <summary>
    /// Поля тэга ID3v2
    /// </summary>
    public struct TagID3v2
    {
        public string m_Title;
        public string m_Artist;
        public string m_Album;
        public string m_Year;
        public string m_Comment;
        public int m_TrackNumber;
        public int m_GenreIndex;
        public ID3v2TagVersion m_TagVersion;
        /// <summary>
        /// Only the ID3v2 struct carries a size, since an ID3v1 tag has a fixed length.
        /// </summary>
        public int m_HeaderSize;
    }
}
