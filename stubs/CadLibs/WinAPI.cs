// Stands in for the CAD-side library "Comm": posting window messages between the client and the CAD program.
// Under Mono there is no user32 and window handles are local to a process, so each process that opens a shared
// block listens on a loopback port (listed in <temp>/winapi-ports/<pid>.port) and PostMessage sends the message
// to every listed port; the process that owns the handle hands it to that window's message loop.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

namespace Comm
{
    public static class WinAPI
    {
        /// <summary>Set by a process without WinForms windows (the CAD program): gets every message (hWnd, msg, wParam, lParam) sent here.</summary>
        public static Action<int, uint, uint, uint> OnMessage;
        static readonly string dir = Path.Combine(Path.GetTempPath(), "winapi-ports");
        static TcpListener listener;

        public static bool PostMessage(int hWnd, uint msg, uint wParam, uint lParam)
        {
            if (!Directory.Exists(dir))
                return false;
            foreach (string file in Directory.GetFiles(dir, "*.port"))
            {
                try
                {
                    using (var c = new TcpClient())
                    {
                        c.Connect(IPAddress.Loopback, int.Parse(File.ReadAllText(file)));
                        var w = new BinaryWriter(c.GetStream());
                        w.Write(hWnd); w.Write(msg); w.Write(wParam); w.Write(lParam);
                        w.Flush();
                    }
                }
                catch (SocketException)
                {
                    File.Delete(file); // left by a process that is gone
                }
            }
            return true;
        }

        internal static void Listen()
        {
            lock (dir)
            {
                if (listener != null)
                    return;
                listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
            }
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, Process.GetCurrentProcess().Id + ".port");
            File.WriteAllText(file, ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            AppDomain.CurrentDomain.ProcessExit += (s, e) => File.Delete(file);
            new System.Threading.Thread(Receive) { IsBackground = true }.Start();
        }

        static void Receive()
        {
            while (true)
            {
                int hWnd;
                uint msg, wParam, lParam;
                using (TcpClient c = listener.AcceptTcpClient())
                {
                    try
                    {
                        var r = new BinaryReader(c.GetStream());
                        hWnd = r.ReadInt32();
                        msg = r.ReadUInt32(); wParam = r.ReadUInt32(); lParam = r.ReadUInt32();
                    }
                    catch (IOException)
                    {
                        continue;
                    }
                }
                if (OnMessage != null)
                    OnMessage(hWnd, msg, wParam, lParam);
                else
                    ToWindow(hWnd, msg, wParam, lParam);
            }
        }

        /// <summary>Runs the control's WndProc on its UI thread, as the message loop does; unknown messages reach DefWndProc there.</summary>
        static void ToWindow(int hWnd, uint msg, uint wParam, uint lParam)
        {
            Control ctl = Control.FromHandle(new IntPtr(hWnd));
            if (ctl == null)
                return;
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            ctl.BeginInvoke((MethodInvoker)delegate
            {
                Message m = Message.Create(new IntPtr(hWnd), (int)msg, new IntPtr(wParam), new IntPtr(lParam));
                wndProc.Invoke(ctl, new object[] { m });
            });
        }
    }
}
