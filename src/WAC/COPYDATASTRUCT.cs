using System;
using System.Runtime.InteropServices;

namespace WAC
{
    /// <summary>
    /// Данные сообщения WM_COPYDATA: команда, длина данных и указатель на них
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public int dwData;
        public int cbData;
        public IntPtr lpData;
    }
}
