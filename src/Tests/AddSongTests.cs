/*
 * Drives MainForm's add-song paths by calling its private handlers with prepared files, then
 * checks the songs that land in SL. It also checks ID3v1, ID3v2 and first-frame header reading on
 * hand-built byte layouts.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MP3;
using MP3.Tagging;
using SonyDB;
using SonyMP3Manager;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Add Song, Add Folder and drops through MainForm's handlers, and the tag reading they rest on.
    /// </summary>
    public class AddSongTests
    {
        private readonly string music = TestFiles.NewFolder();

        private string V1File(string name)
        {
            // Writes one frame of audio followed by an ID3v1 tag with track 5 and genre 17, which
            // the tag tests read back as "Rock".
            return TestFiles.Write(music + name, TestFiles.Frames(1), TestFiles.V1("Песня", "Артист", "Альбом", 5, 17));
        }

        private string V2File(string name)
        {
            // Writes an ID3v2 tag in front of two frames; with no ID3v1 tag, the form lists the
            // title as "Unknown" unless UseIDTAG2 is set.
            return TestFiles.Write(music + name, TestFiles.V2(false, "TIT2", "V2 Title", "TPE1", "V2 Artist", "TALB", "V2 Album"), TestFiles.Frames(2));
        }

        private static void WithForm(System.Action<MainForm> job)
        {
            // Removes any settings saved by an earlier test so they do not carry into the new
            // form.
            File.Delete(Application.StartupPath + "/settings.cfg");
            using (MainForm form = new MainForm())
            {
                form.Show();
                job(form);
                form.Close();
            }
        }

        private static string[] Titles(MainForm form)
        {
            return form.SL.Cast<Song>().Select(s => s.Title).ToArray();
        }

        [Fact]
        public void AddSongReadsTheId3v1TagAsAnAddedSong()
        {
            WithForm(form =>
            {
                TestFiles.Field<OpenFileDialog>(form, "openFileDialog").FileName = V1File("one.mp3");
                TestFiles.Call(form, "openFileDialog_FileOk", null, new System.ComponentModel.CancelEventArgs());
                Song sg = form.SL[0];
                Assert.Equal(new[] { "Песня", "Артист", "Альбом" }, new[] { sg.Title, sg.Artist, sg.Album });
                Assert.Equal(1, sg.SongIndex);
                // A new song shows status picture 0 and, in an empty list, takes index 1.
                Assert.Same(form.SL.StatusBitmap[0], sg.Picture);
            });
        }

        [Fact]
        public void AddFolderTakesSubfoldersAndSkipsOtherFiles()
        {
            V1File("sub/one.MP3");
            V2File("two.mp3");
            TestFiles.Write(music + "notes.txt", new byte[] { 1, 2, 3 });
            WithForm(form =>
            {
                // The uppercase .MP3 in the subfolder is taken and notes.txt is skipped. The file
                // without an ID3v1 tag shows "Unknown".
                TestFiles.Call(form, "AddAllFiles", music.TrimEnd('/'));
                Assert.Equal(new[] { "Песня", "Unknown" }, Titles(form));
                Assert.Equal(new[] { 1, 2 }, form.SL.Cast<Song>().Select(s => s.SongIndex).ToArray());
                // An empty path adds nothing.
                TestFiles.Call(form, "AddAllFiles", "");
                Assert.Equal(2, form.SL.Count);
                TestFiles.Field<FolderBrowserDialog>(form, "folderBrowserDialog").SelectedPath = music;
                // Under Cancelling the handler runs, yet the count stays 2 although the selected
                // path holds two songs.
                TestFiles.Cancelling(() => TestFiles.Call(form, "tsbAddFolder_Click", null, System.EventArgs.Empty));
                Assert.Equal(2, form.SL.Count);
            });
        }

        [Fact]
        public void ADropAddsFoldersAndMp3FilesAndUsesId3v2WhenSet()
        {
            string folder = Path.GetDirectoryName(V1File("dropped/one.mp3"));
            string v2 = V2File("two.mp3");
            string other = TestFiles.Write(music + "cover.jpg", new byte[] { 1 });
            WithForm(form =>
            {
                // With UseIDTAG2 set, the dropped ID3v2 file shows its v2 title instead of
                // "Unknown".
                form.config["UseIDTAG2"] = true;
                // The drop holds a folder, an mp3 and a jpg; only the jpg adds nothing.
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { folder, v2, other });
                TestFiles.Call(form, "dgvSongsView_DragDrop", form.dgvSongsView, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(new[] { "Песня", "V2 Title" }, Titles(form));
            });
        }

        [Fact]
        public void Id3v1TellsV10FromV11AndTrimsItsText()
        {
            byte[] v10 = TestFiles.V1("Title  ", "Artist", "Album", 0, 200);
            // The comment starts at byte 97, after "TAG", the 30-byte title, artist and album
            // fields and the 4-byte year. This 29-character comment fills bytes 97 to 125, so byte
            // 125 is not zero and the tag reads as v1.0 with track 0.
            System.Text.Encoding.ASCII.GetBytes("A thirty character comment!!!").CopyTo(v10, 97);
            ID3v1 tag = new ID3v1(TestFiles.Write(music + "v10.mp3", TestFiles.Frames(0), v10), 1251);
            Assert.Equal(ID3v1TagVersion.ID3v10, tag.TagVersion);
            Assert.Equal(0, tag.TrackNumber);
            Assert.Equal("A thirty character comment!!!", tag.Comment);
            Assert.Equal("Title", tag.Title);
            // Genre 200 lies past the 148-name table, and the reader reports index 12, "Other".
            Assert.Equal(12, tag.GenreIndex);
            Assert.Equal("Other", tag.Genre);

            tag = new ID3v1(V1File("v11.mp3"), 1251);
            Assert.Equal(ID3v1TagVersion.ID3v11, tag.TagVersion);
            Assert.Equal(5, tag.TrackNumber);
            Assert.Equal("Rock", tag.Genre);
            Assert.False(new ID3v1(TestFiles.Write(music + "none.mp3", TestFiles.Frames(0)), 1251).isHaveTagID3v1);

            ID3v1 written = new ID3v1();
            written.Comment = "A twenty-nine character note!";
            written.TrackNumber = 7;
            // A tag built in memory with a 29-character comment and track 7 must still read back
            // as track 7 after GetRAW.
            tag = new ID3v1(TestFiles.Write(music + "written.mp3", TestFiles.Frames(0), written.GetRAW()), 1251);
            Assert.Equal(7, tag.TrackNumber);
        }

        [Fact]
        public void Id3v2ReadsUtf16InBothByteOrdersAndNumberedFrames()
        {
            foreach (bool bigEndian in new[] { false, true })
            {
                // TRCK "3/12" must read as track 3 and TCON "(17)" as "Rock", in both UTF-16 byte
                // orders.
                byte[] tag = TestFiles.V2(bigEndian, "TIT2", "Заголовок", "TRCK", "3/12", "TCON", "(17)", "TYER", "2008");
                ID3v2 v2 = new MP3TagsReader(TestFiles.Write(music + bigEndian + ".mp3", tag, TestFiles.Frames(0)), 1251).ID3v2Tag;
                Assert.True(v2.isHaveTagID3v2);
                Assert.Equal("Заголовок", v2.Title);
                Assert.Equal(3, v2.TrackNumber);
                Assert.Equal("Rock", v2.Genre);
                Assert.Equal("2008", v2.Year);
                Assert.Equal(tag.Length, v2.HeaderSize);
            }
        }

        [Fact]
        public void Id3v2ReadsLatin1TextCommentsAndFramesPastAFrameOf256Bytes()
        {
            // The 150-character UTF-16 album takes over 256 bytes, so the frames after it are
            // found only if the full frame size is read.
            byte[] tag = TestFiles.Tag(
                TestFiles.Frame("TALB", TestFiles.Utf16(false, new string('a', 150))),
                TestFiles.Frame("TIT2", TestFiles.Concat(new byte[] { 0 }, System.Text.Encoding.GetEncoding(1251).GetBytes("Latin Title"))),
                TestFiles.Frame("COMM", TestFiles.Concat(new byte[] { 1, 0x65, 0x6E, 0x67, 0xFF, 0xFE, 0, 0 }, TestFiles.Utf16(false, "Note").Skip(1).ToArray())),
                TestFiles.Frame("TCON", TestFiles.Utf16(false, "(200)")));
            // The COMM frame carries encoding byte 1, a three-byte language code and an empty
            // description before its text; only "Note" must come back.
            ID3v2 v2 = new ID3v2(TestFiles.Write(music + "frames.mp3", tag, TestFiles.Frames(0)), 1251);
            Assert.Equal(new string('a', 150), v2.Album);
            Assert.Equal("Latin Title", v2.Title);
            Assert.Equal("Note", v2.Comment);
            Assert.Equal("Other", v2.Genre);
        }

        [Fact]
        public void Id3v2StopsAtAFrameThatRunsPastTheFile()
        {
            byte[] tag = TestFiles.V2(false, "TIT2", "Kept", "TALB", "Cut off");
            // Cutting four bytes leaves TALB's text running past the end of the file, so reading
            // stops there: TIT2 is kept and Album stays null.
            ID3v2 v2 = new ID3v2(TestFiles.Write(music + "cut.mp3", tag.Take(tag.Length - 4).ToArray()), 1251);
            Assert.Equal("Kept", v2.Title);
            Assert.Null(v2.Album);
        }

        [Fact]
        public void Mp3InfoReadsTheFirstFrameHeader()
        {
            // The bytes before the audio include a 0xFF that does not start a frame, so the reader
            // must search on to the real header.
            MP3Info info = new MP3Info(TestFiles.Write(music + "frames.mp3", new byte[] { 0, 0xFF, 0x12 }, TestFiles.Frames(0)), 0);
            Assert.Equal(MPEGver.Version1, info.MPEGversion);
            Assert.Equal(Layer.Layer3, info.Layer);
            Assert.False(info.CRCProtection);
            Assert.Equal(128000, info.BitRate);
            Assert.Equal(44100, info.SampleRate);
            Assert.Equal(Channel.JointStereo, info.Channel);
            Assert.Equal(ModeExtension.offon, info.ModeExtension);
            // For MPEG-1 Layer III, 144 × 128000 / 44100 = 417.96, so an unpadded frame is 417
            // bytes.
            Assert.Equal(417, info.FrameLength);
        }
    }
}
