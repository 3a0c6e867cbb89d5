using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;

namespace TracXcroll
{
    static class Program
    {
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        static extern bool IsIconic(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll")]
        static extern IntPtr FindWindowEx(IntPtr hWndParent, IntPtr hWndChildAfter, string lpszClass, string lpszWindow);
        [DllImport("user32.dll")]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        const Int32 SW_RESTORE = 9;
        const Int32 SW_SHOWNORMAL = 1;
        const Int32 SW_SHOW = 5;
        const string MY_APPLECATION_FORM_CLASS = "WindowsForms10.Window.8.app.0.34f5582_r9_ad1"; 

        [STAThread]
        static void Main()
        {
            /**
             * Mutex dient dazu, dass nur UNSER Process gestartet bzw. gestartet bleibt.
             */
            Mutex mtx = new Mutex(false, "TracXcrollConfig");

            // A zero timeout makes this a non-blocking test: false means another process already
            // owns the named mutex, so this copy only activates that one and exits.
            if (!mtx.WaitOne(0, false))
            {
                //
                // Aktiviere den bereits laufenden Process.
                //
                Process prevProc = GetPreviousProcess();
                if (prevProc != null)
                {
                    //
                    // Versteckter Process (Instanz) erkannt.
                    // Versuche den Konfigurations-Dialog anzeigen
                    //
                    if (prevProc.MainWindowHandle == IntPtr.Zero)
                    {
                        // With no main window handle the running copy's form is searched for
                        // among the top-level windows with its title, hidden ones included, as the
                        // one that the running copy owns; none leaves nothing to wake.
                        IntPtr hWnd = FindWindow(null, Properties.Resources.APPLICATION_NAME);
                        uint process_id;
                        while ((hWnd != IntPtr.Zero) && ((GetWindowThreadProcessId(hWnd, out process_id) == 0) || (process_id != prevProc.Id)))
                        {
                            hWnd = FindWindowEx(IntPtr.Zero, hWnd, null, Properties.Resources.APPLICATION_NAME);
                        }
                        if (hWnd != IntPtr.Zero)
                        {
                            WakeupWindow(hWnd);
                        }
                    }
                    else
                    {
                        WakeupWindow(prevProc.MainWindowHandle);
                    }
                }
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());

            // Program beendet
            mtx.ReleaseMutex();
        }

        public static Process GetPreviousProcess()
        {
            Process curProcess = Process.GetCurrentProcess();
            Process[] allProc = Process.GetProcessesByName(curProcess.ProcessName);

            /// Vergleiche process einzelner Processe mit dem aktuellen Prozess
            /// um zu erkennen, dass dies bereits gestart sind. 
            foreach (Process proc in allProc)
            {
                // Matching the executable path case-insensitively, besides the name, skips other
                // programs whose process name happens to be equal; the own Id is excluded so the
                // current copy is never returned.
                // A process whose module this copy may not read (elevated, or of another
                // bitness) is skipped rather than ending this copy with an exception.
                try
                {
                    if ((proc.Id != curProcess.Id) &&
                        (String.Compare(proc.MainModule.FileName,
                         curProcess.MainModule.FileName, true) == 0))
                        return proc;
                }
                catch
                {
                }
            }
            // Null means no other copy of this executable was found, so Main just returns.
            return null;
        }

        public static void WakeupWindow(IntPtr hWnd)
        {
            // A minimized window is restored first, because showing and focusing alone would leave
            // it iconic.
            if (IsIconic(hWnd))       
                ShowWindowAsync(hWnd, SW_RESTORE);  // Bring window to normal size
            ShowWindow(hWnd, SW_SHOW);              // Show our window
            SetForegroundWindow(hWnd);              // Bring to front
        }
    }
}
