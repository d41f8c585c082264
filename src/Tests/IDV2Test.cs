/*
 * Runs a console check of the ID3v2 tag reader on three files. For each file, Run fills one Trust
 * record with the expected album, artist, title, genre, comment, year, track number, tag version
 * and genre index, opens the file with MP3TagsReader, and passes both to ReadTagV2. ReadTagV2
 * checks each field with Compare.Result and prints section markers and the tag header size when
 * Show is true. The same Trust instance is reused for every file, so each field is set again
 * before the next file is read.
 */
using System;
using MP3.Tagging;
using Tests.Utilits;
using Common.Utilits;

namespace Tests
{
    class IDV2Test
    {
        /// <summary>
        /// Out is true only when every comparison matches.
        /// </summary>
        private static bool ReadTagV2(Trust Song, MP3TagsReader ID3, bool Show)
        {
            bool Out = false;
            if (Show)
                Console.WriteLine("====|    чтение тэга    |====");

            // The first result is assigned and the rest are combined with the non-short-circuit
            // &=. Every comparison therefore still runs, and prints when Show is true, even after
            // an earlier mismatch.
            Out = Compare.Result("is have Tag v2", ID3.ID3v2Tag.isHaveTagID3v2, true, Show);
            Out &= Compare.Result("Album", ID3.ID3v2Tag.Album, Song.Album, Show);
            Out &= Compare.Result("Artist", ID3.ID3v2Tag.Artist, Song.Artist, Show);
            Out &= Compare.Result("Title", ID3.ID3v2Tag.Title, Song.Title, Show);
            Out &= Compare.Result("Year", ID3.ID3v2Tag.Year, Song.Year, Show);
            Out &= Compare.Result("Comment", ID3.ID3v2Tag.Comment, Song.Comment, Show);
            Out &= Compare.Result("Tag Ver", ID3.ID3v2Tag.TagVersion, Song.TagVersion, Show);
            Out &= Compare.Result("Track Num", ID3.ID3v2Tag.TrackNumber, Song.TrackNumber, Show);
            Out &= Compare.Result("Genre Index", ID3.ID3v2Tag.GenreIndex, Song.GenreIndex, Show);
            Out &= Compare.Result("Genre", ID3.ID3v2Tag.Genre, Song.Genre, Show);

            if (Show)
                Console.WriteLine(">>>>>    чтение тэга    <<<<<");
            if (Show)
                Console.WriteLine(@"\\\\\\\\\\ {0} /////",ID3.ID3v2Tag.HeaderSize);
            return Out;
        }

        public static void Run(bool Show)
        {
            if (Show)
                Console.WriteLine("====| Тест класса ID3v2 |====");

            MP3TagsReader ID3 = new MP3TagsReader(@"D:\Test\test.mp3",1251);
            Trust Song = new Trust();
            Song.Album = "Album Альбом";
            Song.Artist = "Artist Артист";
            Song.Title = "Title Название";
            Song.Genre = "Club";
            Song.Comment = "Comment Коментарий";
            Song.Year = "2008";
            Song.TrackNumber = 15;
            // The first file is expected to be version 2.3.0, with genre index 112 alongside the
            // genre name "Club".
            Song.TagVersion = ID3v2TagVersion.ID3v230;
            Song.GenreIndex = 112;
            ReadTagV2(Song,ID3,Show);

            Song.Album = "Все пройдет, милая";
            Song.Artist = "Ундервуд";
            Song.Title = "колыбельная джинна";
            Song.Genre = "Rock";
            Song.Comment = "ftp://files.example/";
            // An empty Year means the tag is expected to hold no year value for this file.
            Song.Year = "";
            Song.TrackNumber = 11;
            Song.TagVersion = ID3v2TagVersion.ID3v230;
            Song.GenreIndex = 17;
            ID3 = new MP3TagsReader(@"D:\Test\UW.mp3", 1251);
            ReadTagV2(Song, ID3, Show);

            // The third file expects the same text fields as the second, but a different tag
            // version, genre name and genre index. This checks how those fields are read when the
            // version changes.
            Song.Album = "Все пройдет, милая";
            Song.Artist = "Ундервуд";
            Song.Title = "колыбельная джинна";
            Song.Genre = "Other";
            Song.Comment = "ftp://files.example/";
            Song.Year = "";
            Song.TrackNumber = 11;
            Song.TagVersion = ID3v2TagVersion.ID3v240;
            Song.GenreIndex = 12;
            ID3 = new MP3TagsReader(@"D:\Test\UW2.mp3", 1251);
            ReadTagV2(Song, ID3, Show);
            if (Show)
                Console.WriteLine("=============================");

        }
    }
}
