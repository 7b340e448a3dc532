/*
 * Starts the login form only when no other copy is running. This is checked first with a named
 * mutex and then with a one-byte lock on a file in the temp folder; if either check fails, an
 * error message window is shown instead. On exit, a log file in the common application data folder
 * is deleted if it exists.
 */
#region

using System;
using System.Windows.Forms;
using System.Threading;
using _evvaRen.Models;
using _evvaRen;

#endregion

namespace _evvaRen
{
    internal static class Program
    {
        /// <summary>
        ///     应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // The zero timeout makes the check return at once. Because of &&, the file lock is
            // only tried after the mutex has been acquired.
            if (mutex.WaitOne(TimeSpan.Zero, true) && LockInstance())  //WaitOne方法看如果没有正在等待的实例就进入Main方法，如果有就不能进入
                {
                    Application.ApplicationExit += Application_ApplicationExit;
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new LoginForm());
                    mutex.ReleaseMutex();
                }
            else
            {
                // Runs the message window as the only message loop, so this copy exits once the
                // window is closed.
                Application.Run(new MsgWindow(_evvaRen.Models.MsgType.error, "程序已经启动，不允许启动多个。"));
            }
        }

        /// <summary>
        /// Created when the class loads, before Main runs, and owned from the start if this process
        /// creates the name. WaitOne still succeeds in that case because the owning thread may
        /// re-enter the mutex.
        /// </summary>
        static Mutex mutex = new Mutex(true, "evvaRen");//声明全局的Mutex 对象

        /// <summary>
        /// Mono does not share named mutexes between processes, so the running copy also holds a
        /// lock on a file in the temporary folder until it ends.
        /// </summary>
        private static bool LockInstance()
        {
            try
            {
                // FileShare.ReadWrite lets a second copy open the file, so a running copy is
                // detected by Lock throwing IOException rather than by the open failing.
                instanceLock = new System.IO.FileStream(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "evvaRen.lock"), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                instanceLock.Lock(0, 1);
                return true;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Kept in a static field so the byte lock lasts until the process ends.
        /// </summary>
        static System.IO.FileStream instanceLock;

        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            if (System.IO.File.Exists(path + @"\3vjia.log"))
                System.IO.File.Delete(path + @"\3vjia.log");
        }
    }
}
