/*
 * Works with FTP servers through FtpWebRequest: upload, resumable download, append, rename,
 * delete, listing, directory creation and size queries. The operations get their requests from
 * CreateRequest, which tries the configured host/port pairs in order, probes each with a PWD and
 * keeps the first that answers, recording it in AppConfig.Set.DefaultFTPServer. Requests are
 * addressed at server + RemotePath + the given name, so RemotePath, set beforehand, decides the
 * folder. The public flag lets another thread stop upload and append loops between chunks. The
 * OldCodeFtp methods keep their request and streams in shared fields and return 0 or -2 instead of
 * throwing.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace _evvaRen
{
    /// <summary>
    /// FtpClient
    /// </summary>
    public class FtpClient
    {
        /// <summary>
        /// Windows connectivity check that Upload and the Stream overload of Append call before
        /// writing each chunk.
        /// </summary>
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(int Description, int ReservedValue);
        /// <summary>
        /// Uses the defaults of no proxy, no SSL, binary transfers and passive mode.
        /// </summary>
        public FtpClient(Dictionary<string, int> Severs, string userId, string password)
            : this(Severs, userId, password, null, false, true, true)
        {

        }

        /// <summary>
        /// Maps a host name or address to a port; CreateRequest tries the entries in the
        /// dictionary's enumeration order.
        /// </summary>
        Dictionary<string, int> FTPSevers;

        string userId = string.Empty;
        string password = string.Empty;
        IWebProxy proxy;
        bool enableSsl;
        bool usePassive = true;
        bool useBinary = true;
        string remotePath = "/";
        /// <summary>
        /// A caller clears this to stop the transfer loops after the current chunk, since each loop
        /// tests it before writing. Nothing in this class sets it back to true.
        /// </summary>
        public bool flag = true;
        public FtpClient(Dictionary<string, int> Severs, string userId, string password, IWebProxy proxy, bool enableSsl, bool useBinary, bool usePassive)
        {
            FTPSevers = Severs;
            this.userId = userId;
            this.password = password;
            this.proxy = proxy;
            this.enableSsl = enableSsl;
            this.useBinary = useBinary;
            this.usePassive = usePassive;
        }
        public string UserId
        {
            get { return userId; }
        }
        public string Password
        {
            get { return password; }
        }
        public IWebProxy Proxy
        {
            get { return proxy; }
            set { proxy = value; }
        }
        public bool EnableSsl
        {
            get { return enableSsl; }
        }
        public bool UsePassive
        {
            get { return usePassive; }
            set { usePassive = value; }
        }
        public bool UseBinary
        {
            get { return useBinary; }
            set { useBinary = value; }
        }
        public string RemotePath
        {
            get { return remotePath; }
            set
            {
                string path = "/";
                if (!string.IsNullOrEmpty(value) && value != "/")
                {
                    // Gives exactly one leading and one trailing slash, so the value can sit
                    // between the server URL and a file name: "a/b", "/a/b/" and "//a/b//" all
                    // become "/a/b/", while null, "" and "/" become "/".
                    path = "/" + value.TrimStart('/').TrimEnd('/') + "/";
                }
                remotePath = path;
            }
        }

        /// <summary>
        /// Each server is probed with a separate PWD request at its root; the first server that
        /// answers is kept and stored as the default server, and this request to it is returned
        /// unsent.
        /// </summary>
        private FtpWebRequest CreateRequest(Dictionary<string, int> Severs, string method, string filename = null)
        {


            // This stays null only when the dictionary is empty. Otherwise it holds the request
            // built for the last server tried, so when every probe fails the caller still gets a
            // request for the last server, and that request's own call then fails.
            FtpWebRequest reqFTP = null;
            foreach (var item in Severs)
            {
                try
                {
                    string server = ("ftp://" + item.Key + ":" + item.Value).TrimEnd('/');
                    string temp = server + RemotePath;
                    if (!string.IsNullOrEmpty(filename))
                    {
                        temp += filename;
                    }




                    // The request is built before the probe runs, so the request returned already
                    // carries the method, credentials and transfer options; it is never sent here.
                    reqFTP = (FtpWebRequest)WebRequest.Create(temp);
                    reqFTP.Credentials = new NetworkCredential(userId, password);
                    reqFTP.Proxy = proxy;
                    reqFTP.KeepAlive = true;
                    reqFTP.UseBinary = useBinary;
                    reqFTP.UsePassive = usePassive;
                    reqFTP.EnableSsl = enableSsl;
                    reqFTP.Method = method;
                    // Bounds each probe (and the request returned) to 3 seconds, so an unreachable
                    // server costs about that much before the next is tried.
                    reqFTP.Timeout = 3000;
                    // The probe is a separate PWD at the server root, sent and closed at once. It
                    // only tests that the server accepts the login.
                    FtpWebRequest probe = (FtpWebRequest)WebRequest.Create(server + "/");
                    probe.Credentials = reqFTP.Credentials;
                    probe.Proxy = proxy;
                    probe.EnableSsl = enableSsl;
                    probe.Method = WebRequestMethods.Ftp.PrintWorkingDirectory;
                    probe.Timeout = reqFTP.Timeout;
                    using (FtpWebResponse r = (FtpWebResponse)probe.GetResponse()) { }
                    // Written only when the value changes, so staying on the same server causes no
                    // config write.
                    if (AppConfig.Set.DefaultFTPServer != item.Key)
                    {
                        AppConfig.Set.DefaultFTPServer = item.Key;
                    }
                    break;
                }
                catch (Exception ex)
                {
                    // Any failure, including a malformed URI from WebRequest.Create, moves on to
                    // the next server.
                    continue;
                }
            }
            return reqFTP;
        }

        public bool Upload(FileInfo localFile, string remoteFileName)
        {
            bool isSuccess = false;
            // A missing local file throws before any network request is made.
            if (localFile.Exists)
            {
                using (Stream strm = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.UploadFile, remoteFileName).GetRequestStream())
                {
                    using (FileStream stream = localFile.OpenRead())
                    {
                        byte[] buffer = new byte[4096];
                        int read = stream.Read(buffer, 0, buffer.Length);
                        // Each 4 KB chunk is written and flushed. Connectivity is checked first,
                        // so losing the network throws WebException mid-transfer. isSuccess
                        // becomes true once the loop ends, also when flag stopped it early.
                        while (read > 0 && flag)
                        {
                            if (!IsConnectInternet())
                            {
                                throw new WebException("网络断开连接");
                            }
                            strm.Write(buffer, 0, read);
                            strm.Flush();
                            read = stream.Read(buffer, 0, buffer.Length);
                        }
                        isSuccess = true;
                    }
                }
                return isSuccess;
            }
            throw new Exception(string.Format("本地文件不存在,文件路径:{0}", localFile.FullName));
        }

        public bool Download(string serverName, string localName)
        {
            bool isSuccess = false;
            // OpenOrCreate keeps whatever is already on disk, which lets the download resume.
            using (FileStream stream = new FileStream(localName, FileMode.OpenOrCreate))
            {
                FtpWebRequest webRequest = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.DownloadFile, serverName);
                // Asks the server to start at the local length: a 1,000-byte partial file requests
                // data from byte 1,000, and the write position moves to 1,000 so new data lands
                // after it. An empty or new file fetches the whole remote file.
                webRequest.ContentOffset = stream.Length;
                using (FtpWebResponse response = (FtpWebResponse)webRequest.GetResponse())
                {
                    stream.Position = stream.Length;
                    byte[] buffer = new byte[4096];
                    int read = response.GetResponseStream().Read(buffer, 0, buffer.Length);
                    while (read > 0)
                    {
                        stream.Write(buffer, 0, read);
                        read = response.GetResponseStream().Read(buffer, 0, buffer.Length);
                    }
                    response.GetResponseStream().Close();
                }
                // Reached only if no exception escaped; failures propagate instead of returning
                // false.
                isSuccess = true;
            }
            return isSuccess;
        }

        public bool Rename(string oldFileName, string newFileName)
        {
            bool isSuccess = false;
            // RenameTo must be set before GetResponse sends the request.
            FtpWebRequest ftp = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.Rename, oldFileName);
            ftp.RenameTo = newFileName;
            // True once the server replies without error; a refusal throws WebException instead of
            // returning false, as in DeleteFile, MakeDirectory and DeleteDirectory.
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                isSuccess = true;
            }
            return isSuccess;
        }

        public List<string> GetFileList(string path)
        {
            List<string> fileList = new List<string>();
            // path is appended after RemotePath as the name part, so the listing is of RemotePath
            // + path.
            FtpWebRequest ftp = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.ListDirectory, path);
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                // Each response line becomes one entry, decoded with the system's default code
                // page.
                StreamReader reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);
                string line = reader.ReadLine();
                while (line != null)
                {
                    fileList.Add(line);
                    line = reader.ReadLine();
                }
            }
            return fileList;
        }

        public List<string> GetFileDetails()
        {
            List<string> fileList = new List<string>();
            // Lists RemotePath itself; the lines stay in the server's raw LIST format, unparsed.
            FtpWebRequest ftp = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.ListDirectoryDetails, null);
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                StreamReader reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);
                string line = reader.ReadLine();
                while (line != null)
                {
                    fileList.Add(line);
                    line = reader.ReadLine();
                }
            }
            return fileList;
        }

        public bool DeleteFile(string fileName)
        {
            bool isSuccess = false;
            FtpWebRequest ftp = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.DeleteFile, fileName);
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                isSuccess = true;
            }
            return isSuccess;
        }
        /// <summary>
        /// 检查目录是否存在，如果不存在就创建
        /// 无论存在还是不存在，都将当前工作目录设置为指定的目录
        /// </summary>
        /// <param name="destFilePath">检查的目录</param>
        public void FtpCheckDirectoryExist(string destFilePath)
        {
            // Builds each level as a cumulative prefix: "a/b" and "/a//b/" both give "/a/" and
            // then "/a/b/". Empty segments from leading, trailing or doubled slashes are skipped.
            string[] directorys = destFilePath.Split('/');
            string dirPath = "/";
            for (int i = 0; i < directorys.Length; i++)
            {
                string dir = directorys[i];
                if (dir != null && dir.Length > 0)
                {
                    try
                    {
                        dirPath = dirPath + dir + "/";
                        this.MakeDirectory(dirPath);
                    }
                    catch (Exception ex)
                    {
                        // A failure at one level, such as a directory that already exists, is
                        // ignored so that deeper levels are still attempted.
                        continue;
                    }
                }
            }
        }
        public bool MakeDirectory(string dirName)
        {
            bool isSuccess = false;
            FtpWebRequest ftp = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.MakeDirectory, dirName);
            // Pauses one second before each MKD is sent, so creating n levels through
            // FtpCheckDirectoryExist takes at least n seconds.
            System.Threading.Thread.Sleep(1000);
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                isSuccess = true;
            }
            return isSuccess;
        }

        public bool DeleteDirectory(string dirName)
        {
            bool isSuccess = false;
            FtpWebRequest ftp = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.RemoveDirectory, dirName);
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                isSuccess = true;
            }
            return isSuccess;
        }


        public long GetFileSize(string fileName)
        {
            long fileSize = 0;
            FtpWebRequest ftp = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.GetFileSize, fileName);
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                // The size reported by the SIZE reply arrives as the response's ContentLength.
                fileSize = response.ContentLength;
            }
            return fileSize;
        }

        public bool Append(FileInfo localFile, string remoteFileName, long offcet)
        {
            // This local flag hides the field of the same name inside this overload; the Stream
            // overload below reads the field.
            bool flag;
            if (localFile.Exists)
            {
                // FileMode.Open with no access argument opens for reading and writing, so a
                // read-only or locked file throws here.
                using (FileStream stream = new FileStream(localFile.FullName, FileMode.Open))
                {
                    flag = this.Append(stream, remoteFileName, offcet);
                }
                return flag;
            }
            throw new Exception(string.Format("本地文件不存在,文件路径:{0}", localFile.FullName));
        }

        public bool Append(Stream stream, string remoteFileName, long offcet)
        {
            bool isSuccess = false;
            // A null or unreadable stream returns false without contacting a server.
            if (stream != null && stream.CanRead)
            {
                using (Stream strm = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.AppendFile, remoteFileName).GetRequestStream())
                {
                    byte[] buffer = new byte[4096];
                    // Skips offcet bytes of local data and sends the rest with APPE, so the remote
                    // file grows by length minus offcet: an offset of 5,000 in a 12,000-byte
                    // stream appends 7,000 bytes.
                    stream.Seek(offcet, SeekOrigin.Begin);
                    int read = stream.Read(buffer, 0, buffer.Length);
                    while (read > 0 && flag)
                    {
                        if (!IsConnectInternet())
                        {
                            throw new WebException("网络断开连接");
                        }
                        strm.Write(buffer, 0, read);
                        strm.Flush();
                        read = stream.Read(buffer, 0, buffer.Length);
                    }
                    isSuccess = true;
                }
            }
            return isSuccess;
        }


        public string CurrentDirectory
        {
            get
            {
                string directory = string.Empty;
                // Sends PWD and takes the text between the first and last double quote of the
                // status line, e.g. 257 "/data" is current gives /data.
                FtpWebRequest ftp = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.PrintWorkingDirectory, null);
                using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
                {
                    string pwd = response.StatusDescription;
                    int start = pwd.IndexOf('"') + 1;
                    int end = pwd.LastIndexOf('"');
                    // With no quotes start is 0 and end is -1, and with one quote end is one less
                    // than start, so both cases return an empty string.
                    if (end >= start)
                    {
                        directory = pwd.Substring(start, end - start);
                    }
                }
                return directory;
            }
        }

        public bool CheckFileExist(string path, string fileName)
        {
            bool re = false;
            // A null or blank name returns false without requesting a listing.
            if (fileName != null && fileName.Trim().Length > 0)
            {
                fileName = fileName.Trim();
                List<string> fileList = GetFileList(path);
                if (fileList != null && fileList.Count > 0)
                {
                    foreach (string file in fileList)
                    {
                        // Compares each whole listing entry with the trimmed name, ignoring case.
                        if (file.ToLower() == fileName.ToLower())
                        {
                            re = true;
                            break;
                        }
                    }
                }
            }
            return re;
        }


        public static Boolean IsConnectInternet()
        {
            // Both arguments are passed as 0, and only the boolean result is used.
            return InternetGetConnectedState(0, 0);
        }

        #region OldCodeFtp
        /// <summary>
        /// Shared by the methods below; each one closes or aborts whatever an earlier call left in
        /// these fields before replacing it.
        /// </summary>
        public System.Net.FtpWebRequest reqFTP;
        public FileStream fs;
        public Stream strm;

        /// <summary>
        /// 下载我的文件
        /// </summary>
        /// <param name="serverName">ftp路径以及文件</param>
        /// <param name="localName">本地保存文件的路径以及文件名（文件夹要存在）</param>
        /// <returns></returns>
        public int DownloadFtp(string serverName, string localName)
        {
            //先关闭以下连接
            if (strm != null)
            {
                strm.Close();
            }
            if (fs != null)
            {
                fs.Close();
            }
            if (reqFTP != null)
            {
                reqFTP.Abort();
            }


            // Called before the try, so a failure while choosing a server propagates instead of
            // returning -2.
            reqFTP = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.DownloadFile, serverName);

            try
            {
                // FileMode.Create truncates the local file, so unlike Download this always fetches
                // from the start.
                fs = new FileStream(localName, FileMode.Create);
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                strm = response.GetResponseStream();

                // 总长度  接收进度自己根据承载情况拟定
                var contentLen = response.ContentLength;
                // 缓冲大小设置为2kb  
                int buffLength = 2048;
                byte[] buff = new byte[buffLength];
                // 读取流的大小 开始读流  
                int contentSize = strm.Read(buff, 0, buffLength);

                // Clearing flag ends the copy early and still returns 0, leaving a partial local
                // file.
                while (contentSize > 0 && flag)
                {
                    // 将每次读到的内容写到文件流
                    fs.Write(buff, 0, contentSize);
                    contentSize = strm.Read(buff, 0, buffLength);
                }

                strm.Close();
                fs.Close();
                response.Close();
                return 0;
            }

            catch (Exception ex)
            {
                // Any failure closes whichever streams are open, aborts the request and returns
                // -2.
                if (strm != null)
                {
                    strm.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
                reqFTP.Abort();
                return -2;
            }
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="localFile">本地文件FileInfo类型</param>
        /// <param name="remoteFileName">ftp上保存的文件名</param>
        /// <returns></returns>
        public int UploadFtp(FileInfo localFile, string remoteFileName)
        {
            //先关闭以下连接
            if (strm != null)
            {
                strm.Close();
            }
            if (fs != null)
            {
                fs.Close();
            }
            if (reqFTP != null)
            {
                reqFTP.Abort();
            }

            // As in DownloadFtp, server selection happens outside the try, so its failures
            // propagate.
            reqFTP = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.UploadFile, remoteFileName);

            try
            {
                //准备上传文件 
                reqFTP.ContentLength = localFile.Length;
                //缓冲大小设置为2kb  
                int buffLength = 2048;
                byte[] buff = new byte[buffLength];

                //打开一个文件流(System.IO.FileStream) 去读上传的文件  
                fs = localFile.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                //把上传的文件写入流  
                strm = reqFTP.GetRequestStream();
                //每次读文件流的2kb  
                int contentLen = fs.Read(buff, 0, buffLength);
                //流内容没有结束  
                while (contentLen > 0 && flag)
                {
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }

                //关闭两个流  
                strm.Close();
                fs.Close();

                // 0 means the file was fully written or flag stopped the loop early; the server's
                // final reply is never read.
                return 0;
            }
            catch (Exception ex)
            {
                if (fs != null)
                {
                    fs.Close();
                }
                // Any failure closes the local file, aborts the request and returns -2.
                reqFTP.Abort();
                return -2;
            }
        }

        /// <summary>
        /// 检查多级目录是否存在
        /// 直接创建目录
        /// </summary>
        /// <param name="destFilePath"></param>
        public void CheckFtpPath(string destFilePath)
        {
            // Same level-by-level path building as FtpCheckDirectoryExist, but through
            // CreateFtpPath, which swallows failures itself and does not pause between levels.
            string[] dirs = destFilePath.Split('/');
            string curDir = "/";
            for (int i = 0; i < dirs.Length; i++)
            {
                string dir = dirs[i];
                if (dir != null && dir.Length > 0)
                {
                    curDir = curDir + dir + "/";
                    CreateFtpPath(curDir);
                }
            }
        }

        /// <summary>
        /// 在ftp服务器上创建目录    
        /// </summary>
        /// <param name="Path">目录名</param>
        private void CreateFtpPath(string Path)
        {
            // Aborts whatever request an earlier old-style call left in reqFTP.
            if (reqFTP != null)
            {
                reqFTP.Abort();
            }

            // Built like MakeDirectory's request, on the server CreateRequest finds.
            reqFTP = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.MakeDirectory, Path);
            reqFTP.Method = WebRequestMethods.Ftp.MakeDirectory;
            try
            {
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                response.Close();
            }
            catch (Exception ex)
            {
                reqFTP.Abort();
            }
            // Aborted in every case, so reqFTP holds no live request once this returns.
            reqFTP.Abort();
        }



        /// <summary>
        /// 追加文件
        /// </summary>
        /// <param name="localFile">本地文件</param>
        /// <param name="remoteFileName">Ftp文件名称</param>
        /// <param name="offcet">本地开始读取的坐标</param>
        /// <returns></returns>
        public int AppendFtp(FileInfo localFile, string remoteFileName, long offcet)
        {
            //先关闭以下连接
            if (strm != null)
            {
                strm.Close();
            }
            if (fs != null)
            {
                fs.Close();
            }
            if (reqFTP != null)
            {
                reqFTP.Abort();
            }

            reqFTP = this.CreateRequest(FTPSevers, WebRequestMethods.Ftp.AppendFile, remoteFileName);

            try
            {
                //准备上传文件 
                reqFTP.ContentLength = localFile.Length;
                //缓冲大小设置为2kb  
                int buffLength = 2048;

                byte[] buff = new byte[buffLength];
                //打开一个文件流(System.IO.FileStream) 去读上传的文件
                fs = localFile.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                //把上传的文件写入流  
                strm = reqFTP.GetRequestStream();


                // Reading starts at offcet, and bytes before it are not sent: offcet 4,096 on a
                // 10,000-byte file appends the last 5,904 bytes.
                fs.Seek(offcet, SeekOrigin.Begin);
                int contentLen = fs.Read(buff, 0, buffLength);

                //流内容没有结束  
                while (contentLen > 0 && flag)
                {
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }

                //关闭两个流  
                strm.Close();
                fs.Close();

                return 0;
            }
            catch (Exception ex)
            {
                if (fs != null)
                {
                    fs.Close();
                }
                reqFTP.Abort();
                // As in UploadFtp, any failure returns -2 after closing the file and aborting.
                return -2;
            }
        }
        #endregion
    }
}
