// Stands in for the CAD program with its client plug-in: started by CadForm (arguments "/p <profile> /nologo /b <script>",
// ignored here), it registers in the shared block "LV_CAD", answers CadForm's messages and writes each job's drawing
// content to <its folder>/drawings/<time>.dwg.txt.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Comm;

namespace CadStandIn
{
    static class Program
    {
        const int mk = 1024 * 512;
        static readonly ShareMemory sm = new ShareMemory();
        static readonly ManualResetEvent exited = new ManualResetEvent(false);
        /// <summary>This program's window handle: its process id.</summary>
        static readonly int hWnd = Process.GetCurrentProcess().Id;

        static void Main(string[] args)
        {
            WinAPI.OnMessage = OnMessage;
            sm.Init("LV_CAD", mk);
            CADFileTran ft = Read();
            ft.hCADWnd = hWnd;
            Write(ft);
            Console.WriteLine("CAD window " + hWnd + ", client window " + ft.hWnd);
            WinAPI.PostMessage(ft.hWnd, 1173u, 1u, 0u);
            exited.WaitOne();
        }

        static void OnMessage(int h, uint msg, uint wParam, uint lParam)
        {
            if (h != hWnd)
                return;
            CADFileTran ft = Read();
            Console.WriteLine("message " + msg + "/" + wParam);
            switch (msg)
            {
                case 1177: // run the job in Content
                    string dir = Path.Combine(genfunc.path, "drawings");
                    Directory.CreateDirectory(dir);
                    string file = Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".dwg.txt");
                    File.WriteAllText(file, ft.Content);
                    Console.WriteLine("drawing " + file);
                    WinAPI.PostMessage(ft.hWnd, 1173u, 0u, 0u);
                    break;
                case 1181: // sizes of the frame and template drawings named in FileName
                    ft.DwgSize = "8310,5700|8310,716";
                    Write(ft);
                    WinAPI.PostMessage(ft.hWnd, 1173u, 3u, 0u);
                    break;
                case 1179: // close
                    ft.hCADWnd = 0;
                    Write(ft);
                    WinAPI.PostMessage(ft.hWnd, 1173u, 2u, 0u);
                    exited.Set();
                    break;
            }
        }

        static CADFileTran Read()
        {
            byte[] buf = new byte[mk];
            sm.Read(ref buf);
            return genfunc.BytesToObjectWithLength<CADFileTran>(buf);
        }

        static void Write(CADFileTran ft)
        {
            sm.Write(genfunc.ObjectToBytesWithLength(ft));
        }
    }
}
