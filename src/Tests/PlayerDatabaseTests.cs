/*
 * Builds a player folder on disk, fills SongList with generated songs and runs Transfer. It then
 * checks the DAT and .oma files written and what LoadFrom reads back. Each instance gets fresh
 * folders, and Transferred is the common setup: add songs, transfer, then reload from disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SonyDB;
using SonyMP3Manager;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Load Data, Transfer, Edit, Delete and Export on a folder that stands for the player, through
    /// SongList as MainForm calls it.
    /// </summary>
    public class PlayerDatabaseTests
    {
        /// <summary>
        /// SonyDAT joins paths by concatenation, so this folder path must end with a separator.
        /// </summary>
        private readonly string db = TestFiles.NewFolder() + "OMGAUDIO/";
        private readonly string music = TestFiles.NewFolder();

        public PlayerDatabaseTests()
        {
            // The folder exists but holds no DAT files, which loads as an empty player.
            Directory.CreateDirectory(db + "10F00");
        }

        private SongList Load()
        {
            SongList sl = new SongList();
            sl.LoadFrom(db);
            return sl;
        }

        private Song Added(SongList sl, string title, string album, int seed)
        {
            Song sg = new Song();
            sg.FileName = TestFiles.Write(music + title + ".mp3", TestFiles.Frames(seed));
            sg.Title = title;
            sg.Artist = "Artist " + title;
            sg.Album = album;
            // A new song takes the next number after the highest one in the list.
            sg.SongIndex = sl.MaxIndex + 1;
            sl.Add(sg);
            return sg;
        }

        private string Oma(int index)
        {
            return db + string.Format("10F00/{0:X}.oma", 0x10000000 + index);
        }

        private byte[] Audio(int index)
        {
            byte[] oma = File.ReadAllBytes(Oma(index));
            // The audio follows the 0xC00-byte header and the 96-byte footer, so it starts at byte
            // 3168.
            return oma.Skip(new OMAHeader().Size + 96).ToArray();
        }

        private SongList Transferred(params string[] titles)
        {
            SongList sl = Load();
            // The first two songs share Album A and later ones get Album B; each song gets
            // distinct audio from its position.
            for (int i = 0; i < titles.Length; i++) Added(sl, titles[i], i < 2 ? "Album A" : "Album B", i);
            sl.Transfer(db);
            return Load();
        }

        [Fact]
        public void LoadOfAnEmptyPlayerGivesNoSongsAndAMissingFolderThrows()
        {
            Assert.Empty(Load());
            // A missing OMGAUDIO folder throws, unlike a missing DAT file.
            Assert.Throws<DirectoryNotFoundException>(() => new SongList().LoadFrom(music + "OMGAUDIO/"));
        }

        [Fact]
        public void TransferWritesTheDatabaseAndLoadReadsTheSongsBack()
        {
            int progress = 0;
            SongList sl = Load();
            sl.FileTransfer += delegate(int index, int max) { progress = index; };
            Added(sl, "One", "Album A", 1);
            // This album is 67 characters, or 134 bytes in UTF-16, which is more than the 122 text
            // bytes of a 04CNTINF.DAT field; Load must still return it whole.
            Added(sl, "Два", "Альбом " + new string('я', 60), 2);
            sl.Transfer(db);

            Assert.Equal(2, progress);
            foreach (string name in new[] { "01TREE03.dat", "03GINF03.dat", "04CNTINF.DAT" })
                Assert.True(File.Exists(db + name), name);
            byte[] oma = File.ReadAllBytes(Oma(2));
            Assert.Equal("ea3", System.Text.Encoding.ASCII.GetString(oma, 0, 3));
            Assert.Equal("EA3", System.Text.Encoding.ASCII.GetString(oma, new OMAHeader().Size, 3));
            Assert.Equal(TestFiles.Frames(2), Audio(2));

            SongList loaded = Load();
            Song two = loaded.Cast<Song>().Single(s => s.SongIndex == 2);
            Assert.Equal(new[] { "Два", "Artist Два", "Альбом " + new string('я', 60) }, new[] { two.Title, two.Artist, two.Album });
            // Songs read back from the player have status 1 and a four-digit hex index.
            Assert.Equal(1, two.Status);
            Assert.Equal("0002", two.SongIndexHex);
        }

        [Fact]
        public void AnEditedSongKeepsItsAudioAfterTransfer()
        {
            SongList sl = Transferred("One", "Two");
            int pos = sl.Cast<Song>().ToList().FindIndex(s => s.SongIndex == 1);
            Song sg = sl[pos];
            sg.Title = "Edited";
            sg.Status = 2;
            sl[pos] = sg;
            // Assigning the changed song back through the indexer sets its picture from its
            // status.
            Assert.Same(sl.StatusBitmap[2], sl[pos].Picture);
            sl.Transfer(db);

            Assert.Equal("Edited", Load().Cast<Song>().Single(s => s.SongIndex == 1).Title);
            Assert.Equal(TestFiles.Frames(0), Audio(1));
        }

        [Fact]
        public void DeleteMarksRemoveOnTransferAndASecondMarkKeepsTheSong()
        {
            SongList sl = Transferred("One", "Two", "Three");
            sl.MarkDelete(0);
            sl.MarkDelete(1);
            sl.UnMarkDelete(1);
            // The marked song has status 3; the second song, marked and then unmarked, is back to
            // status 1.
            Assert.Equal(new[] { 3, 1, 1 }, sl.Cast<Song>().Select(s => s.Status).ToArray());
            int deleted = sl[0].SongIndex;
            sl.Transfer(db);

            // Transfer removes the marked song's .oma file and drops the song from the list.
            Assert.False(File.Exists(Oma(deleted)));
            Assert.Equal(2, sl.Count);
            Assert.Equal(2, Load().Count);

            Added(sl, "New", "Album C", 9);
            sl.MarkDelete(2);
            // A song added since the last transfer leaves the list at once when it is marked.
            Assert.Equal(2, sl.Count);
        }

        [Fact]
        public void ExportWritesTheAudioWithAnId3v1TagAndLeavesTheSongFree()
        {
            SongList sl = Transferred("One", "Up/Down");
            string dir = TestFiles.NewFolder();
            sl.Export(0, dir);
            // The second export of song 0 writes to the same file name, so the folder gains no
            // extra file.
            sl.Export(0, dir);
            sl.Export(1, dir);

            byte[] mp3 = File.ReadAllBytes(dir + "1 Artist One - One.mp3");
            // The exported file is the song's audio followed by a 128-byte ID3v1 tag.
            Assert.Equal(TestFiles.Frames(0), mp3.Take(mp3.Length - 128).ToArray());
            MP3.Tagging.ID3v1 tag = new MP3.Tagging.ID3v1(dir + "1 Artist One - One.mp3", 1251);
            Assert.Equal(new[] { "One", "Artist One", "Album A" }, new[] { tag.Title, tag.Artist, tag.Album });
            // A slash in the artist or title becomes an underscore in the file name.
            Assert.True(File.Exists(dir + "2 Artist Up_Down - Up_Down.mp3"));
            File.Delete(Oma(1));

            Added(sl, "Added", "Album A", 3);
            sl.Export(2, dir);
            // After song 1's .oma file is deleted, exporting the song added since the last
            // transfer leaves two files in the folder.
            Assert.Equal(2, Directory.GetFiles(dir).Length);
        }

        [Fact]
        public void ACancelledExportWritesNothing()
        {
            Transferred("One");
            string dir = TestFiles.NewFolder();
            using (MainForm form = new MainForm())
            {
                form.Show();
                form.SL.LoadFrom(db);
                form.dgvSongsView.Rows[0].Selected = true;
                TestFiles.Field<FolderBrowserDialog>(form, "folderBrowserDialog").SelectedPath = dir;
                TestFiles.Cancelling(() => TestFiles.Call(form, "tsbExport_Click", null, EventArgs.Empty));
            }
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void TreeGroupsNeighbouringSongsOfOneAlbum()
        {
            Transferred("A1", "A2", "B1");
            byte[] tree = File.ReadAllBytes(db + "01TREE03.dat");
            Assert.Equal(2, tree[8]);
            DATFrame groups = new DATFrame(tree.Skip(48).Take(0x4010).ToArray());
            Assert.Equal(FrameTypeID.GPLB, groups.TypeID);
            // A1 and A2 share Album A and B1 has Album B, so GPLB holds two 8-byte group records,
            // while the next frame lists all three songs.
            Assert.Equal(2, groups.GetRAWList().Count);
            Assert.Equal(new byte[] { 0, 1, 1, 0, 0, 1, 0, 0 }, (byte[])groups.GetRAWList()[0]);
            Assert.Equal(new byte[] { 0, 2, 1, 0, 0, 3, 0, 0 }, (byte[])groups.GetRAWList()[1]);
            DATFrame songs = new DATFrame(tree.Skip(48 + 0x4010).ToArray());
            Assert.Equal(3, songs.GetRAWList().Count);
        }

        [Fact]
        public void ContentInfoKeepsAZeroRecordForAGapInTheNumbers()
        {
            SongList sl = Transferred("One", "Two", "Three");
            sl.MarkDelete(sl.Cast<Song>().ToList().FindIndex(s => s.SongIndex == 2));
            sl.Transfer(db);

            byte[] cnt = File.ReadAllBytes(db + "04CNTINF.DAT");
            Assert.Equal("CNIF", System.Text.Encoding.ASCII.GetString(cnt, 0, 4));
            // Records start 48 bytes in, after the 32-byte file header for the single frame and 16
            // more bytes; each record is 0x290 bytes.
            List<byte[]> records = Enumerable.Range(0, 3).Select(i => cnt.Skip(48 + i * 0x290).Take(0x290).ToArray()).ToList();
            // Number 2 was deleted, so its record stays in place, all zero, keeping song 3 in the
            // third slot.
            Assert.All(records[1], b => Assert.Equal(0, b));
            Assert.Equal(0x80, records[2][15]);
            Assert.Equal("TIT2", System.Text.Encoding.ASCII.GetString(records[2], 16, 4));
            // "Three" is 10 bytes of UTF-16 starting at byte 22, which is the field start of 16
            // plus 6.
            Assert.Equal("Three", System.Text.Encoding.BigEndianUnicode.GetString(records[2], 22, 10));
        }
    }
}
