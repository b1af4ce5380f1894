/*
 * Resizes the window behind a handle to the primary screen's full bounds, and ignores handles that
 * map to no managed Control.
 */
using System;
using System.Windows.Forms;

namespace iKeeperMail
{
    class WinApi
    {
        // 창을 주 화면 전체 크기로 설정
        public static void SetWinFullScreen(IntPtr hwnd)
        {
            Control control = Control.FromHandle(hwnd);
            if (control != null)
            {
                control.Bounds = Screen.PrimaryScreen.Bounds;
            }
        }
    }
}
