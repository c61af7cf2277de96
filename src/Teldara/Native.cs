using System;
using System.Runtime.InteropServices;

namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// user32 messages for the text boxes. Under Mono (Linux, macOS) there is no user32 and the
    /// text boxes are not native edit controls, so there SendMessage does nothing and returns
    /// IntPtr.Zero.
    /// </summary>
    internal static class Native
    {
        public const int EM_SETMARGINS = 0xD3;
        public const int EC_RIGHTMARGIN = 2;
        public const int EM_SETCUEBANNER = 0x1501;

        private static readonly bool noUser32 = Type.GetType("Mono.Runtime") != null
            || Environment.OSVersion.Platform == PlatformID.Unix
            || Environment.OSVersion.Platform == PlatformID.MacOSX;

        [DllImport("user32.dll", EntryPoint = "SendMessageW")]
        private static extern IntPtr SendMessageW(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "SendMessageW", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessageW(IntPtr hWnd, int msg, IntPtr wParam, string lParam);

        public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            if (noUser32) { return IntPtr.Zero; }
            return SendMessageW(hWnd, msg, wParam, lParam);
        }

        public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, string lParam)
        {
            if (noUser32) { return IntPtr.Zero; }
            return SendMessageW(hWnd, msg, wParam, lParam);
        }
    }
}
