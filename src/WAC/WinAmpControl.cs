/*
 * Controls a running player window by sending it window messages. Connect looks up the main and
 * playlist windows by class name and stores their handles. Each command helper then checks
 * IsConnect before sending, and IsConnect looks the main window up again and requires the same
 * handle. Commands go out as WM_COMMAND through SendMessage or PostMessage, queries and settings
 * as WM_USER with the value in wParam and the request id in lParam, and strings as WM_COPYDATA.
 * Until Connect succeeds, commands do nothing and queries return -1.
 */
using System;
using System.Runtime.InteropServices;

namespace WAC
{
    public class WinAmpControl
    {
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        static extern IntPtr FindWindow(String lpClassName, String lpWindowName);

        [DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = true)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam,
           IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "PostMessage", SetLastError = true)]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam,
           IntPtr lParam);


        /// <summary>
        /// Stays zero until Connect finds the window; it is cast back to IntPtr each time a message
        /// is sent.
        /// </summary>
        private int hwndWinamp;
        private int hwndPlaylist;

        public WinAmpControl()
        {
        }

        public bool Connect()
        {
            // The playlist handle is stored even when that window is not found, which leaves it as
            // 0. Only the main window decides whether Connect succeeds.
            hwndWinamp = (int)(FindWindow("Winamp v1.x", null));
            hwndPlaylist = (int)(FindWindow("Winamp PE", null));
            if (hwndWinamp != 0)
                return true;
            else
                return false;
        }
        public bool IsRunning
        {
            get
            {
                if (FindWindow("Winamp v1.x", null) != IntPtr.Zero)
                    return true;
                else
                    return false;
            }
        }
        public bool IsConnect
        {
            get
            {
                // If the window is closed and reopened with a new handle, this returns false until
                // Connect is called again.
                if ((hwndWinamp == (int)(FindWindow("Winamp v1.x", null))) && (hwndWinamp != 0))
                    return true;
                else
                    return false;
            }
        }


        /// <summary>
        /// lParam must point to the struct in unmanaged memory, so the struct is copied there
        /// first. The memory can be freed right after the call because SendMessage waits for the
        /// receiver to return. This path does not check IsConnect.
        /// </summary>
        IntPtr SendCDS(COPYDATASTRUCT cds)
        {

            IntPtr ptrCds = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
            Marshal.StructureToPtr(cds, ptrCds, false);

            IntPtr result = SendMessage((IntPtr)hwndWinamp, 74, IntPtr.Zero, ptrCds);
            Marshal.FreeHGlobal(ptrCds);
            return result;
        }
        void SendCopyData(int iCommand, string str)
        {
            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            IntPtr ptr = Marshal.StringToHGlobalAnsi(str);

            cds.dwData = iCommand;
            cds.lpData = ptr;
            // cbData counts the terminating null, so "abc" gives 4.
            cds.cbData = str.Length + 1;

            SendCDS(cds);
            Marshal.FreeHGlobal(ptr);
        }
        void SendCommand(int iCommand)
        {
            if (IsConnect)
                SendMessage((IntPtr)hwndWinamp, 0x0111, (IntPtr)iCommand, IntPtr.Zero);
        }
        /// <summary>
        /// Sends to the playlist window handle, which may be 0 if that window was not found when
        /// Connect ran.
        /// </summary>
        void SendPLSCommand(int iCommand)
        {
            if (IsConnect)
                SendMessage((IntPtr)hwndPlaylist, 0x0111, (IntPtr)iCommand, IntPtr.Zero);
        }
        /// <summary>
        /// Unlike SendCommand, this returns without waiting for the window to handle the message.
        /// </summary>
        void PostCommand(int iCommand)
        {
            if (IsConnect)
                PostMessage((IntPtr)hwndWinamp, 0x0111, (IntPtr)iCommand, IntPtr.Zero);
        }
        /// <summary>
        /// The -1 returned when not connected passes through the callers' casts: Volume then reads
        /// (byte)-1 = 255 and Balance reads -1 + 128 = 127.
        /// </summary>
        int SendUserMsg(int data, int id)
        {
            if (IsConnect)
                return (int)SendMessage((IntPtr)hwndWinamp, 0x0400, (IntPtr)data, (IntPtr)id);
            else
                return -1;
        }

        public void AddSong(string str) { SendCopyData(100, str); }

        public void Clear() { SendUserMsg(0, 101); }

        public byte Balance
        {
            // Both getters send the fixed data value -666, while setters send the new value.
            // Balance is shifted by 128, so setting 128 sends 0 and setting 0 sends -128.
            get { return (byte)(SendUserMsg(-666, 123) + 128); }
            set { SendUserMsg(value - 128, 123); }
        }
        public void Play() { SendCommand(40045); }
        public void Pause() { SendCommand(40046); }
        public void Stop() { SendCommand(40047); }
        public void Previous() { SendCommand(40044); }
        public void Next() { SendCommand(40048); }

        public byte Volume
        {
            get { return (byte)SendUserMsg(-666, 122); }
            set { SendUserMsg(value, 122); }
        }

        public void CloseWinamp() { PostCommand(40001); }
        public void RestartWinamp() { SendUserMsg(0, 135); }
        public void FadeoutAndStop() { PostCommand(40147); }
        public void StopAfterCurrentTrack() { PostCommand(40157); }
        public void Forward5Sec() { PostCommand(40148); }
        public void Rewind5Sec() { PostCommand(40144); }
        public void StartPlayback() { SendUserMsg(0, 102); }

        /// <summary>
        /// TrackLength and TrackPosition use the same request id, 105, and differ only in the data
        /// value (1 versus 0).
        /// </summary>
        public int TrackLength
        {
            get { return SendUserMsg(1, 105); }
        }
        /// <summary>
        /// The sample rate, bitrate and channel properties all use request id 126 and differ only
        /// in the data value 0, 1 or 2.
        /// </summary>
        public int TrackSamplerRate
        {
            get { return SendUserMsg(0, 126); }
        }
        public int TrackBitrate
        {
            get { return SendUserMsg(1, 126); }
        }
        public int TrackChannels
        {
            get { return SendUserMsg(2, 126); }
        }
        public int TrackPosition
        {
            get { return SendUserMsg(0, 105); }
            set { SendUserMsg(value, 106); }
        }

        public void VolumeRaise() { PostCommand(40058); }
        public void VolumeLower() { PostCommand(40059); }
        public void ReloadCurrentSkin() { PostCommand(40291); }
        public void PlayAudioCD() { PostCommand(40323); }
        public void ExecuteCurrentVis() { PostCommand(40192); }

        public bool IsPlaying { get { return SendUserMsg(0, 104) == 1; } }
        public bool IsPaused { get { return SendUserMsg(0, 104) == 3; } }
        /// <summary>
        /// Each call sends a separate query, so IsStopped makes two round trips. It is true for any
        /// reply other than 1 or 3, including -1 when not connected.
        /// </summary>
        public bool IsStopped { get { return !IsPlaying && !IsPaused; } }

    }

}
