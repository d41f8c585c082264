/*
 * Checks FMODPlayer's play, seek, pause and stop by reading its private channel directly. It then
 * starts a WinAmp process and checks WinAmpControl's connect, playlist and playback calls against
 * the state file it reads back line by line.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using WAC;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The FMOD bar through FMODPlayer on the engine's stand-in, and the WinAmp bar through
    /// WinAmpControl on the user32 and WinAmp stand-ins.
    /// </summary>
    public class PlayerBarTests
    {
        private readonly string song = TestFiles.Write(TestFiles.NewFolder() + "song.mp3", TestFiles.Frames(0));

        private static uint Position(FMODPlayer.FMODPlayer player)
        {
            uint ms = 0;
            TestFiles.Field<FMOD.Channel>(player, "channel").getPosition(ref ms);
            return ms;
        }

        private static bool Paused(FMODPlayer.FMODPlayer player)
        {
            bool paused = false;
            TestFiles.Field<FMOD.Channel>(player, "channel").getPaused(ref paused);
            return paused;
        }

        [Fact]
        public void TheFmodBarPlaysSeeksPausesAndStops()
        {
            using (FMODPlayer.FMODPlayer player = new FMODPlayer.FMODPlayer())
            {
                player.FileName = song;
                player.Play();
                player.Forward(5000);
                player.Forward(5000);
                player.Rewind(5000);
                // Position 0, plus 5000 twice, less 5000, gives 5000 ms.
                Assert.Equal(5000u, Position(player));
                player.Pause();
                Assert.True(Paused(player));
                player.Pause();
                Assert.False(Paused(player));
                player.Stop();
                // Stop leaves no channel, so later calls to Pause, Forward and Rewind return at
                // once.
                Assert.Null(TestFiles.Field<FMOD.Channel>(player, "channel"));
            }
        }

        [Fact]
        public void RewindStopsAtTheStartAndStopWithNothingPlayingIsHarmless()
        {
            using (FMODPlayer.FMODPlayer player = new FMODPlayer.FMODPlayer())
            {
                // With nothing playing, both calls return without touching FMOD.
                player.Stop();
                player.Pause();
                player.FileName = song;
                player.Play();
                player.Forward(1000);
                player.Rewind(5000);
                // 1000 ms less 5000 would go below zero, so Rewind stops at 0.
                Assert.Equal(0u, Position(player));
                player.FileName = song + ".gone";
                // Play stops the current song first; then the missing file makes createStream
                // fail, and ERRCHECK throws with the result name in its message.
                Exception e = Assert.Throws<Exception>(() => player.Play());
                Assert.Contains("ERR_FILE_NOTFOUND", e.Message);
            }
        }

        private static string[] State()
        {
            return File.ReadAllLines("/tmp/winamp-stand-in.txt");
        }

        [Fact]
        public void WinAmpControlDrivesTheRunningWinAmp()
        {
            WinAmpControl wac = new WinAmpControl();
            Assert.False(wac.IsRunning);
            // Before WinAmp starts, nothing is running and Connect fails.
            Assert.False(wac.Connect());

            Process.Start(Path.GetDirectoryName(typeof(WinAmpControl).Assembly.Location) + "/Winamp/winamp.exe");
            // Waits up to 100 × 50 ms, or five seconds, for the process to appear.
            for (int i = 0; i < 100 && !wac.IsRunning; i++) Thread.Sleep(50);
            Assert.True(wac.Connect());
            Assert.True(wac.IsConnect);
            wac.AddSong("/music/one.mp3");
            wac.AddSong("/music/two.mp3");
            // The file holds the playback state, then the current entry, then one line per
            // playlist entry.
            Assert.Equal(new[] { "stopped", "current 1", "/music/one.mp3", "/music/two.mp3" }, State());
            wac.StartPlayback();
            Assert.True(wac.IsPlaying);
            wac.Stop();
            wac.Play();
            wac.Next();
            Assert.True(wac.IsPlaying);
            Assert.Equal("current 2", State()[1]);
            wac.Pause();
            Assert.True(wac.IsPaused);
            wac.Clear();
            // Clear empties the playlist, leaving only the two state lines.
            Assert.Equal(2, State().Length);

            wac.CloseWinamp();
            for (int i = 0; i < 100 && wac.IsRunning; i++) Thread.Sleep(50);
            Assert.False(wac.IsRunning);
            Assert.Equal("closed", State()[0]);
        }
    }
}
