/*
 * Plays one audio file at a time through an FMOD system that the constructor creates and Dispose
 * releases. Play first calls Stop, so the previous stream and channel are released. It then opens
 * FileName as a stream and starts it unpaused. Pause, Forward and Rewind act on that channel and
 * return at once when nothing is playing. Every checked FMOD result other than OK becomes an
 * Exception whose message carries the result name.
 */
using System;

namespace FMODPlayer
{
    /// <summary>
    /// Встроенный проигрыватель на звуковом движке FMOD
    /// </summary>
    public class FMODPlayer : IDisposable
    {
        private FMOD.System system = null;
        private FMOD.Sound sound = null;
        private FMOD.Channel channel = null;
        private string _FileName;

        public FMODPlayer()
        {
            ERRCHECK(FMOD.Factory.System_Create(ref system));
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public void Play()
        {
            Stop();
            ERRCHECK(system.createStream(_FileName, ref sound));
            ERRCHECK(system.playSound(sound, false, ref channel));
        }

        /// <summary>
        /// Ставит на паузу, повторный вызов снимает паузу
        /// </summary>
        public void Pause()
        {
            bool paused = false;
            if (channel == null) return;
            ERRCHECK(channel.getPaused(ref paused));
            ERRCHECK(channel.setPaused(!paused));
        }

        /// <summary>
        /// Ничего не делает, если ничего не играет
        /// </summary>
        public void Stop()
        {
            // These calls bypass ERRCHECK, so a failed stop or release does not throw.
            if (channel != null) channel.stop();
            if (sound != null) sound.release();
            channel = null;
            sound = null;
        }

        public void Forward(uint ms)
        {
            uint pos = 0;
            if (channel == null) return;
            ERRCHECK(channel.getPosition(ref pos));
            ERRCHECK(channel.setPosition(pos + ms));
        }

        /// <summary>
        /// Не дальше начала файла
        /// </summary>
        public void Rewind(uint ms)
        {
            uint pos = 0;
            if (channel == null) return;
            ERRCHECK(channel.getPosition(ref pos));
            // Position 10000 rewound by 5000 gives 5000, and position 1000 rewound by 5000 gives 0
            // instead of going negative.
            ERRCHECK(channel.setPosition(pos > ms ? pos - ms : 0));
        }

        public void Dispose()
        {
            Stop();
            system.release();
        }

        private void ERRCHECK(FMOD.RESULT result)
        {
            if (result != FMOD.RESULT.OK)
                throw new Exception("FMOD error! " + result);
        }
    }
}
