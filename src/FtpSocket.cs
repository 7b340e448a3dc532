/*
 * Uploads one local file over raw sockets, driving FTP by reacting to each reply code on the
 * command connection. Start resolves the host, connects and hands the socket to CommandRecive. Its
 * loop answers 220 with USER, 331 with PASS, 230 with CWD, 250 with TYPE I, 200 with PASV, and 227
 * by opening the data socket and sending STOR; a CWD refused with 550 triggers MKD, whose 257
 * retries the CWD. On 150 or 125 the file is streamed, the data socket closed and the callback
 * run, and 226 is answered with QUIT. CommandRecive returns 9 on connection errors, which Start
 * retries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.IO;
using _evvaRen.Models;
using Newtonsoft.Json;
using System.Diagnostics;
using _evvaRen.Class;
using System.Text.RegularExpressions;


namespace _evvaRen
{
    public class FtpSocket
    {
        #region 成员变量
        //****************服务器连接信息**************
        //服务器地址(域名或者IP地址)
        public IPAddress Address;

        //远端文件夹路径
        string Serverpath = string.Empty;

        //用户名
        public string User = string.Empty;

        //密码
        public string Password = string.Empty;

        //本地文件名
        string Filename = string.Empty;
        /// <summary>
        /// Full local path of the file to send; the constructor reads its size from this path.
        /// </summary>
        string Filepath = string.Empty;
        /// <summary>
        /// Set by each constructor call that has a path, so with several instances only the last
        /// one's size remains.
        /// </summary>
        public static long Filesize = 0;
        /// <summary>
        /// Running count of bytes sent, added to atomically during the send. Nothing here resets it
        /// to 0, so the count carries over between uploads.
        /// </summary>
        public static long UploadSize = 0;

        /// <summary>
        /// Set when the server replies 230, and never cleared afterwards.
        /// </summary>
        public bool IsLogin = false;

        //消息控制字段
        public byte[] buff = new byte[1024];

        //指令连接
        public Socket CommandSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

        //数据连接
        public Socket FileSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

        public Thread thcmd;


        private int time;

        /// <summary>
        /// 上传成功之后回调函数
        /// </summary>
        public delegate void DoFunction(ServiceData serviceData);

        /// <summary>
        /// Called on the receiving thread after the file bytes are sent, with serviceData carrying
        /// the server's host added.
        /// </summary>
        public DoFunction SuccessFunction;
        public delegate void ShowMessage(string msg);

        public ShowMessage Show;
        public ServiceData serviceData;

        /// <summary>
        /// Wraps the file path, not a folder; its Parent is the folder holding the file, which can
        /// be deleted after the upload.
        /// </summary>
        public DirectoryInfo tempDirInfo;

        /// <summary>
        /// Reset and started on every entry into CommandRecive, so a retry restarts the timing.
        /// </summary>
        public Stopwatch watch = new Stopwatch();//定义一个计数器用于记录上传时间
        #endregion

        #region 成员方法
        /// <summary>
        /// 初始化 FTP ftpSocket
        /// </summary>
        /// <param name="name">用户名</param>
        /// <param name="psw">密码</param>
        /// <param name="TipMsg">消息显示委托</param>
        /// <param name="FileName">远端文件名</param>
        /// <param name="Filepath">本地文件名</param>
        public FtpSocket(
            string _User, string _Password, string _Serverpath = null, string _FileName = null,
            string _Filepath = null, ShowMessage TipMsg = null
        )
        {
            User = _User;
            Password = _Password;
            Serverpath = _Serverpath;
            Filename = _FileName;
            Filepath = _Filepath;
            // A null or empty path skips both steps; otherwise the file must already exist, or
            // reading Length throws.
            if (!string.IsNullOrEmpty(Filepath))
            {
                this.tempDirInfo = new DirectoryInfo(Filepath);
                Filesize = new FileInfo(Filepath).Length;
            }
            Show = TipMsg;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <param name="sock"></param>
        public void Close(Socket sock)
        {
            // A socket that is not connected is left as is, neither closed nor disposed.
            if (sock.Connected)
            {
                sock.Shutdown(SocketShutdown.Both);
                sock.Close();
                sock.Dispose();
            }
        }

        /// <summary>
        /// 命令监听
        /// </summary>
        /// <param name="socket"></param>
        /// <returns></returns>
        public int CommandRecive(object socket)
        {
            this.watch.Reset();
            this.watch.Start();
            Socket sk = (Socket)socket;
            string MsgTemp = string.Empty;
            while (true)
            {
                int length = 0;
                try
                {
                    // Receive blocks until data arrives or the connection ends; a result of 0
                    // means the server closed the connection.
                    length = sk.Receive(buff);
                }
                catch (Exception ex)
                {
                    Show(string.Format("与服务器连接断开，请检查网络...."));
                    Show(ex.Message);
                    return 9;
                }
                // A read that fills the 1024-byte buffer, or that does not yet end a line, is
                // treated as unfinished and joined with the next read before parsing.
                MsgTemp += System.Text.Encoding.GetEncoding("GB2312").GetString(buff, 0, length);//返回的信息
                //如果没有读完一帧数据，则继续读
                if (length >= buff.Length || (length > 0 && !MsgTemp.EndsWith("\n"))) continue;

                // Reached when a read returns 0 with nothing buffered, i.e. the server closed the
                // connection, which after QUIT ends the loop with 0.
                if (string.IsNullOrEmpty(MsgTemp)) { return 0; }

                char[] c = new char[1];
                c[0] = '\n';
                // Splitting on '\n' leaves an empty element after the final terminator, so
                // arr[Length-2] is the last complete line: "220-Hi\r\n220 Ready\r\n" gives "220
                // Ready\r". Earlier lines of a multi-line reply are dropped.
                string[] arr = MsgTemp.Split(c);
                if (MsgTemp.Length > 2)
                {
                    MsgTemp = arr[arr.Length - 2];
                }
                else
                {
                    MsgTemp = arr[0];
                }
                // The first three characters are the reply code that the switch dispatches on.
                string thistype = MsgTemp.Substring(0, 3);

                //根据CMD指令返回进行相对于的操作
                switch (thistype)
                {
                    case "220":
                        SendCommand(sk, 1001); break;

                    case "331":
                        SendCommand(sk, 1002); break;

                    case "230":
                        this.IsLogin = true;
                        // Next comes CWD into Serverpath: success gives 250, and a missing folder
                        // gives 550.
                        SendCommand(CommandSocket, 1008, Serverpath); break;

                    //被动模式
                    case "227":
                        {
                            int begin = MsgTemp.IndexOf('(');
                            int end = MsgTemp.IndexOf(')');
                            string[] array = MsgTemp.Substring(begin + 1, end - begin - 1).Split(',');
                            string address = array[0] + "." + array[1] + "." + array[2] + "." + array[3];
                            // The last two numbers are the high and low bytes of the port, e.g.
                            // (…,19,137) gives 19 × 256 + 137 = 5001.
                            int port = (int.Parse(array[4]) << 8) + int.Parse(array[5]);
                            try
                            {
                                // A new socket is made for each upload, since a closed socket
                                // cannot connect again.
                                FileSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                FileSocket.Connect(new IPEndPoint(IPAddress.Parse(address), port)); // 连接数据端口（FileSocket套接字）
                                // STOR is sent only after the data connection is up; the server
                                // then answers 150 or 125.
                                SendCommand(CommandSocket, 1009, Serverpath, Filename);
                            }
                            catch (Exception ex)
                            {
                                Show(string.Format("设置被动模式失败...."));
                                Show(ex.Message);
                                return 9;
                            }
                            break;
                        }

                    case "257":
                        SendCommand(CommandSocket, 1008, Serverpath); break;

                    case "550":
                        // The server's 550 text must mention CWD to be treated as a missing
                        // folder. Any other 550 shows the message and ends the loop with 0.
                        if (MsgTemp.Contains("CWD"))
                        {
                            SendCommand(CommandSocket, 1006, Serverpath);
                        }
                        else
                        {
                            Show(string.Format("上传错误：{0}", MsgTemp));
                            return 0;
                        }
                        break;

                    case "250":
                        SendCommand(CommandSocket, 1003); break;

                    case "200":
                        // 200 is taken as the answer to TYPE I, so passive mode is requested next.
                        SendCommand(CommandSocket, 1005); break;

                    case "125":
                    case "150": {
                        // Transfer starting
                        FileStream fs = new FileStream(Filepath, FileMode.Open, FileAccess.Read);
                        try
                        {
                            int reads;
                            // Reuses buff as the copy buffer, since the reply it held is already
                            // decoded into MsgTemp; progress grows by each chunk sent.
                            while ((reads = fs.Read(buff, 0, buff.Length)) > 0)
                            {
                                FileSocket.Send(buff, reads, SocketFlags.None);
                                Interlocked.Add(ref UploadSize, reads); //上传进度条文件大小
                            }
                        }
                        finally
                        {
                            fs.Close(); fs.Dispose(); 
                        }
                        // Closing the data socket marks the end of the file for the server, which
                        // then replies 226.
                        Close(FileSocket);

                        this.watch.Stop();
                        // The integer division happens before the decimal conversion, so 2,500 ms
                        // shows as 2 seconds.
                        decimal time = this.watch.ElapsedMilliseconds / 1000;//计时结束
                        Show(string.Format("上传成功,耗时{0}秒", time));
                        if (this.SuccessFunction != null)
                        {
                            // Takes the text before the first colon of the command connection's
                            // remote endpoint, i.e. the host part of "host:21".
                            string conn = sk.RemoteEndPoint.ToString().Split(':')[0];
                            if (string.IsNullOrEmpty(conn))
                            {
                                throw new Exception("获取服务器信息失败");
                            }
                            // When queued-upload JSON is present, its FtpServer is set to that
                            // host and the JSON is stored again under the same key; otherwise the
                            // host is added as ftpServer.
                            if (serviceData.Params.ContainsKey("jsonUploadFileQueue"))
                            {

                                UploadFileQueue uploadFileQueue = JsonConvert.DeserializeObject<UploadFileQueue>(serviceData.Params["jsonUploadFileQueue"].ToString());
                                uploadFileQueue.FtpServer = conn;

                                serviceData.Params.Remove("jsonUploadFileQueue");
                                serviceData.Params.Add("jsonUploadFileQueue", JsonConvert.SerializeObject(uploadFileQueue));
                            }
                            else
                            {
                                serviceData.Params.Add("ftpServer", conn);
                            }


                            this.SuccessFunction(serviceData);
                        }
                        // For any upload type other than MAX, the folder holding the sent file is
                        // deleted with all its contents after the callback.
                        if (GlobalVariable.UploadType.Type != UploadTypeEnum.MAX && Directory.Exists(this.tempDirInfo.Parent.FullName))
                        {
                            Directory.Delete(this.tempDirInfo.Parent.FullName, true);
                        }
                        break;
                    }
                    case "226":
                        // 226 confirms the transfer. After QUIT the server closes the connection,
                        // and the next read ends the loop.
                        SendCommand(CommandSocket, 1010); break;

                    default: break;
                }

                // Cleared so the next reply is parsed on its own.
                MsgTemp = string.Empty;
            }
        }

        /// <summary>
        /// 向服务器发送命令
        /// </summary>
        /// <param name="sk">指令连接</param>
        /// <param name="code">指令</param>
        /// <param name="DirName">服务器文件夹</param>
        /// <param name="FileName">文件名</param>
        /// <param name="FileSize">大小</param>
        public void SendCommand(Socket sk, int code, string DirName = null, string FileName = null, int FileSize = 0)
        {
            byte[] msg = null;
            //测试可见这种编码发送后的信息在可视化中文显示正常 System.Text.Encoding.GetEncoding("GB2312")
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("GB2312");
            //Encoding：身份验证
            switch (code)
            {
                case 1001: msg = encoding.GetBytes(string.Format("USER {0}\r\n", this.User)); break;

                case 1002: msg = encoding.GetBytes(string.Format("PASS {0}\r\n", Password)); break;
                // BINARY
                case 1003: msg = encoding.GetBytes(string.Format("TYPE I\r\n")); break;
                // ASCII
                case 1004: msg = encoding.GetBytes(string.Format("TYPE A\r\n")); break;
                // 被动
                case 1005: msg = encoding.GetBytes(string.Format("PASV \r\n")); break;
                // 新建文件夹
                case 1006: msg = encoding.GetBytes(string.Format("MKD {0}\r\n", DirName)); break;
                // 删除文件夹
                case 1007: msg = encoding.GetBytes(string.Format("RMD {0}\r\n", DirName)); break;
                // 改变工作目录
                case 1008: msg = encoding.GetBytes(string.Format("CWD {0}\r\n", DirName)); break;
                // 覆盖文件
                case 1009:
                    // STOR goes out as UTF-8 when the line contains any character in
                    // U+4E00–U+9FA5; otherwise it uses GB2312 like every other command.
                    if (Regex.IsMatch(string.Format("STOR {0}\r\n", FileName), "[\u4e00-\u9fa5]+"))
                    {
                        msg = System.Text.Encoding.UTF8.GetBytes(string.Format("STOR {0}\r\n", FileName));
                    }
                    else
                    {
                        msg = encoding.GetBytes(string.Format("STOR {0}\r\n", FileName));
                    }
                    break;
                // 退出
                case 1010: msg = encoding.GetBytes(string.Format("QUIT \r\n")); break;
                // 追加文件
                case 1011: msg = encoding.GetBytes(string.Format("APPE {0}\r\n", FileName)); break;
                // 设置续传位置
                case 1012: msg = encoding.GetBytes(string.Format("REST {0}\r\n", FileSize)); break;
                // 唯一命名另存为
                case 1013: msg = encoding.GetBytes(string.Format("STOU {0}\r\n", FileName)); break;
                // 删除文件
                case 1014: msg = encoding.GetBytes(string.Format("DELE {0}\r\n", FileName)); break;
                // 重新初始化
                case 1015: msg = encoding.GetBytes(string.Format("REIN \r\n")); break;
                // An unknown code leaves msg null, so nothing is sent.
                default:break;
            }
            if (msg != null) { sk.Send(msg); }
        }

        /// <summary>
        /// Must be called before Start for the callback to run; serviceData is only read when a callback is
        /// set.
        /// </summary>
        public void SetSuccessFunction(DoFunction function, ServiceData Params)
        {
            this.SuccessFunction = function;
            this.serviceData = Params;
        }

        /// <summary>
        /// 开始连接
        /// </summary>
        /// <param name="Servers">FTP服务器地址（域名或IP）及其端口号</param>
        public void Start(Dictionary<string, int> Servers)
        {
            //支持域名访问服务器
            foreach (var item in Servers)
            {
                try
                {
                    // An address string is used as is; a host name takes the first address DNS
                    // returns.
                    if (!IPAddress.TryParse(item.Key, out this.Address))
                    {
                        IPAddress[] address = Dns.GetHostAddresses(item.Key);
                        this.Address = address[0];
                    }



                    int i = 0;
                    int status = 9;
                    // Up to five connect-and-run attempts are made while CommandRecive reports 9.
                    // A Connect that throws is not retried and leaves through the catch.
                    while (i < 5 && status == 9)
                    {
                        this.CommandSocket.Connect(new IPEndPoint(this.Address, item.Value));
                        status = CommandRecive(CommandSocket);
                        i++;
                        if (i < 5 && status == 9)
                        {
                            // A fresh socket is made because a closed socket cannot connect again;
                            // the old one is closed first, ending its session.
                            this.CommandSocket.Close();
                            this.CommandSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            Show("无法连接到服务器，正在等待重试.... ");
                        }
                    }
                    // Returns after the first entry whatever the outcome, so later servers in the
                    // dictionary are never tried.
                    return;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }


        }


        #endregion
    }
}
