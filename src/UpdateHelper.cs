using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace _evvaRen
{
    public static class UpdateHelper
    {
        public static void CheckVersion()
        {
            string version = IniHelper.staticReadValue("General", "version", AppConfig.LocalVersionFile, 100);
            string curVersion = ApiHelper.GetToolVersion();
            if (version.CompareTo(curVersion) < 0)
            {
                AppConfig.CurrentVersion = version.ToString();
                AppConfig.NewVersion = curVersion;
            }
            else
            {
                AppConfig.CurrentVersion = version.ToString();
                AppConfig.NewVersion = string.Empty;
            }
        }

        public static void UpdateTool()
        {
            Thread.Sleep(2000);
            Process aProcess = new Process();
            aProcess.StartInfo.FileName = AppConfig.UpdateFile;
            aProcess.Start();

            //操作系统 程序退出时，终止与关闭事件
            Environment.Exit(-2);


        }
    }
}
