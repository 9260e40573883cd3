using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BriteTix.Controls
{
    /// <summary>
    /// Switches the form's open dialogs to thumbnail view: on Windows a modal dialog reports idle
    /// to its owner (WM_ENTERIDLE), and its shell view is then sent the thumbnails command once.
    /// Where no such message comes, as under Mono, it does nothing.
    /// </summary>
    public class FileDialogExtender
    {
        private const int WM_ENTERIDLE = 0x0121;
        private const int MSGF_DIALOGBOX = 0;
        private const int WM_COMMAND = 0x0111;
        private const int ThumbnailViewCommand = 0x702D;

        private IntPtr _lastDialog = IntPtr.Zero;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowName);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public void WndProc(ref Message m)
        {
            if (m.Msg != WM_ENTERIDLE || m.WParam.ToInt64() != MSGF_DIALOGBOX || m.LParam == _lastDialog) return;
            IntPtr view = FindWindowEx(m.LParam, IntPtr.Zero, "SHELLDLL_DefView", null);
            if (view == IntPtr.Zero) return;
            _lastDialog = m.LParam;
            SendMessage(view, WM_COMMAND, new IntPtr(ThumbnailViewCommand), IntPtr.Zero);
        }
    }
}
