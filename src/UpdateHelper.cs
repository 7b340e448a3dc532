using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace _evvaRen
{
    public static class UpdateHelper
    {
        public static void CheckVersion()
        {
            string version = IniHelper.staticReadValue("General", "version", AppConfig.LocalVersionFile, 100);
            string serverVersion = ApiHelper.GetToolVersion();
            Version local, server;
            // Versions are compared numerically when both parse, so "1.10" counts as newer than
            // "1.9". Otherwise a plain string comparison is used.
            if (Version.TryParse(version, out local) && Version.TryParse(serverVersion, out server) ? local < server : version.CompareTo(serverVersion) < 0)
            {
                AppConfig.CurrentVersion = version;
                AppConfig.NewVersion = serverVersion;
            }
            else
            {
                AppConfig.CurrentVersion = version;
                // An empty NewVersion means no update is offered.
                AppConfig.NewVersion = string.Empty;
            }
        }

        public static void UpdateTool()
        {
            // The two-second pause comes before the updater is launched.
            Thread.Sleep(2000);
            Process aProcess = new Process();
            aProcess.StartInfo.FileName = AppConfig.UpdateFile;
            aProcess.Start();

            // Disposing the open windows takes their tray icons away here, on the UI thread; an icon
            // left to its finalizer at exit can keep Mono's shutdown from ending.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();

            //操作系统 程序退出时，终止与关闭事件
            Environment.Exit(-2);


        }
    }
}
