using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Web;

namespace TeldaNix.ReopeneSowa.Services
{
    public class oblaLioService
    {
        const int SW_HIDE = 0;
        const int SW_SHOWNORMAL = 1;
        const int SW_SHOWMINIMIZED = 2;
        const int SW_SHOWMAXIMIZED = 3;
        const int SW_SHOWNOACTIVATE = 4;
        const int SW_RESTORE = 9;
        const int SW_SHOWDEFAULT = 10;

        /// <summary>
        /// Zmienia hwnd okna na tryb wyświetlania "Aktywne"
        /// </summary>
        /// <param name="hWnd"></param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Zmienia aktualny stan wyświetlania okna hwnd
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="nCmdShow"></param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Sprawdza czy okno hwnd jest zminimalizowane
        /// </summary>
        /// <param name="hWnd"></param>
        /// <returns>Zwraca true kiedy okno jest zminimalizowane</returns>
        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// Próba przywrócenia do czynnego stanu okna eSowy
        /// - ustawia okno jako aktywne
        /// </summary>
        /// <param name="urlParameters"></param>
        public void Reopen_oblaLio(string urlParameters)
        {
            // An empty argument is ignored; any other text must be an absolute URI or the
            // constructor throws.
            if (urlParameters.Length > 0)
            {
                Uri uri = new Uri(urlParameters);
                IntPtr hWindow = GeteSowHwnd(uri);
                // A missing or unparsable appPid gives 0, and GetProcessById throws when no
                // process has the id, so the window is never touched.
                Process process = Process.GetProcessById(GeteSowaPid(uri));

                // A missing hwnd query value gives IntPtr.Zero, which skips restoring and
                // focusing.
                if (hWindow != IntPtr.Zero
                    && process != null)
                {
                    // Restoring only when minimised keeps a maximised window maximised.
                    if (IsIconic(hWindow))
                    {
                        // okno programu zminimalizowane - przywracam okno
                        ShowWindowAsync(hWindow, SW_RESTORE);
                    }
                    // The process main window is brought forward first, then the window from the
                    // link, so the linked window ends on top.
                    SetForegroundWindow(process.MainWindowHandle);
                    SetForegroundWindow(hWindow);
                }
            }
        }

        /// <summary>
        /// Próba pobrania hwnd okna z parametrów url
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        private IntPtr GeteSowHwnd(Uri uri)
        {
            string hwnd = HttpUtility.ParseQueryString(uri.Query).Get("hwnd");
            if (hwnd != null)
            {
                int iHwnd = 0;
                // A failed parse leaves 0, which becomes IntPtr.Zero; values outside the Int32
                // range also fail, e.g. "4294967295".
                Int32.TryParse(hwnd, out iHwnd);
                return new IntPtr(iHwnd);
            }
            else
                return IntPtr.Zero;
        }

        /// <summary>
        /// Próba pobrania pid okna z parametrów url
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        private int GeteSowaPid(Uri uri)
        {
            string iPid = HttpUtility.ParseQueryString(uri.Query).Get("appPid");
            if (iPid != null)
            {
                int intPid = 0;
                Int32.TryParse(iPid, out intPid);
                return intPid;
            }
            else
                return 0;
        }
    }
}
