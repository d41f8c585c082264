using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Temporary folders, MP3 files made for a test, and access to the forms' private members.
    /// </summary>
    static class TestFiles
    {
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sm-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir + "/";
        }

        /// <summary>
        /// Ten MPEG-1 Layer III frames (128 kbit/s, 44100 Hz) whose bytes depend on seed.
        /// </summary>
        public static byte[] Frames(int seed)
        {
            byte[] audio = new byte[4170];
            for (int i = 0; i < audio.Length; i++) audio[i] = (byte)(i * 7 + seed);
            for (int f = 0; f < 10; f++) new byte[] { 0xFF, 0xFB, 0x90, 0x64 }.CopyTo(audio, f * 417);
            return audio;
        }

        /// <summary>
        /// A 128-byte ID3v1 tag in code page 1251; a track above 0 makes it v1.1.
        /// </summary>
        public static byte[] V1(string title, string artist, string album, int track, int genre)
        {
            byte[] tag = new byte[128];
            Encoding cp = Encoding.GetEncoding(1251);
            cp.GetBytes("TAG").CopyTo(tag, 0);
            cp.GetBytes(title).CopyTo(tag, 3);
            cp.GetBytes(artist).CopyTo(tag, 33);
            cp.GetBytes(album).CopyTo(tag, 63);
            cp.GetBytes("2008").CopyTo(tag, 93);
            tag[126] = (byte)track;
            tag[127] = (byte)genre;
            return tag;
        }

        /// <summary>
        /// An ID3v2.3 tag of text frames in UTF-16 with a byte order mark, given as id, text pairs.
        /// </summary>
        public static byte[] V2(bool bigEndian, params string[] frames)
        {
            byte[][] all = new byte[frames.Length / 2][];
            for (int i = 0; i < frames.Length; i += 2)
                all[i / 2] = Frame(frames[i], Utf16(bigEndian, frames[i + 1]));
            return Tag(all);
        }

        /// <summary>
        /// An ID3v2.3 tag around the frames, its size sync-safe.
        /// </summary>
        public static byte[] Tag(params byte[][] frames)
        {
            byte[] body = Concat(frames);
            int n = body.Length;
            byte[] head = { 0x49, 0x44, 0x33, 3, 0, 0, (byte)((n >> 21) & 0x7F), (byte)((n >> 14) & 0x7F), (byte)((n >> 7) & 0x7F), (byte)(n & 0x7F) };
            return Concat(head, body);
        }

        /// <summary>
        /// An ID3v2.3 frame: its id, its size as a plain 32-bit number, two flag bytes, the body.
        /// </summary>
        public static byte[] Frame(string id, params byte[] body)
        {
            int size = body.Length;
            return Concat(Encoding.ASCII.GetBytes(id), new byte[] { (byte)(size >> 24), (byte)(size >> 16), (byte)(size >> 8), (byte)size, 0, 0 }, body);
        }

        /// <summary>
        /// Encoding byte 1, then the text in UTF-16 with its byte order mark.
        /// </summary>
        public static byte[] Utf16(bool bigEndian, string text)
        {
            Encoding enc = bigEndian ? Encoding.BigEndianUnicode : Encoding.Unicode;
            return Concat(new byte[] { 1 }, enc.GetPreamble(), enc.GetBytes(text));
        }

        public static byte[] Concat(params byte[][] parts)
        {
            MemoryStream all = new MemoryStream();
            foreach (byte[] part in parts) all.Write(part, 0, part.Length);
            return all.ToArray();
        }

        public static string Write(string path, params byte[][] parts)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, Concat(parts));
            return path;
        }

        /// <summary>
        /// Runs job while a timer closes each dialog that it opens, as the user's Cancel does.
        /// </summary>
        public static void Cancelling(Action job)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.Modal) { f.Close(); break; }
                };
                timer.Start();
                job();
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
