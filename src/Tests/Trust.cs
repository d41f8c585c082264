using MP3.Tagging;

namespace Tests
{
    /// <summary>
    /// Ожидаемые значения тэга для проверок IDV2Test
    /// </summary>
    class Trust
    {
        public string Album;
        public string Artist;
        public string Title;
        public string Genre;
        public string Comment;
        public string Year;
        public int TrackNumber;
        public int GenreIndex;
        public ID3v2TagVersion TagVersion;
    }
}
