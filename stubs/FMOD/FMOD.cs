// Stand-in for the FMOD Ex sound engine and its C# interface, which cannot be had here.
// It makes no sound: it opens the file it is given (ERR_FILE_NOTFOUND on a missing one) and
// keeps each channel's position and pause state, with only the members that FMODPlayer calls.
using System.IO;

namespace FMOD
{
    public enum RESULT
    {
        OK,
        ERR_FILE_NOTFOUND,
        ERR_INVALID_HANDLE
    }

    public class Factory
    {
        public static RESULT System_Create(ref System system)
        {
            system = new System();
            return RESULT.OK;
        }
    }

    public class System
    {
        private bool released = false;

        public RESULT createStream(string name, ref Sound sound)
        {
            if (released) return RESULT.ERR_INVALID_HANDLE;
            if (!File.Exists(name)) return RESULT.ERR_FILE_NOTFOUND;
            sound = new Sound(File.Open(name, FileMode.Open, FileAccess.Read, FileShare.Read));
            return RESULT.OK;
        }

        public RESULT playSound(Sound sound, bool paused, ref Channel channel)
        {
            if (released || !sound.IsOpen) return RESULT.ERR_INVALID_HANDLE;
            // The new channel never plays anything here, unlike FMOD, which starts playback at
            // once unless paused is true.
            channel = new Channel(paused);
            return RESULT.OK;
        }

        public RESULT release()
        {
            released = true;
            return RESULT.OK;
        }
    }

    public class Sound
    {
        private FileStream file;

        internal Sound(FileStream file)
        {
            this.file = file;
        }

        internal bool IsOpen
        {
            get { return file != null; }
        }

        public RESULT release()
        {
            if (file == null) return RESULT.ERR_INVALID_HANDLE;
            file.Close();
            file = null;
            return RESULT.OK;
        }
    }

    public class Channel
    {
        private bool playing = true;
        private bool paused;
        private uint position = 0;

        internal Channel(bool paused)
        {
            this.paused = paused;
        }

        public RESULT getPaused(ref bool paused)
        {
            paused = this.paused;
            return playing ? RESULT.OK : RESULT.ERR_INVALID_HANDLE;
        }

        public RESULT setPaused(bool paused)
        {
            if (!playing) return RESULT.ERR_INVALID_HANDLE;
            this.paused = paused;
            return RESULT.OK;
        }

        public RESULT getPosition(ref uint ms)
        {
            // Reports only what setPosition stored, starting at 0. In FMOD the position also
            // advances while the channel plays.
            ms = position;
            return playing ? RESULT.OK : RESULT.ERR_INVALID_HANDLE;
        }

        public RESULT setPosition(uint ms)
        {
            if (!playing) return RESULT.ERR_INVALID_HANDLE;
            position = ms;
            return RESULT.OK;
        }

        public RESULT stop()
        {
            playing = false;
            return RESULT.OK;
        }
    }
}
