/*
 * Packs a folder or a single file into a zip at maximum compression level, unpacks a zip into a
 * folder, and unpacks a RAR by starting the WinRAR program found in the registry. Unpacking
 * recreates nested folders with the two directory helpers before writing each file, and it rejects
 * entries whose path resolves outside the target folder. The zip methods report failure by
 * returning false, while the RAR method throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;

namespace _evvaRen
{
    /// <summary>
    /// 压缩、解压文件帮助类
    /// </summary>
    public class ZipHelper
    {
        
        /// <summary>
        /// Zip 压缩  
        /// </summary>
        /// <param name="path">目录或者文件路径</param>
        /// <param name="_depositPath">存储路径</param>
        public bool CompressionZip(string path, string _depositPath)
        {
            // Any exception makes the result false; a path that is neither a folder nor a file
            // still produces an empty, finished archive and returns true.
            var flag = true;
            FileStream fileStream = null;
            FileStream zipFile = null;
            try
            {
                //输出
                zipFile = File.Create(_depositPath);
                var zipOutputStream = new ZipOutputStream(zipFile);

                //设置压缩标记
                zipOutputStream.SetLevel(9);
                if (Directory.Exists(path))//文件夹目录
                {
                    // The root folder is passed as both the base and the current folder, so the
                    // recursion can name every entry relative to the root's parent.
                    ZipFloder(path, zipOutputStream, path);
                }
                else if (File.Exists(path))//文件
                {
                    fileStream = File.OpenRead(path);
                    // The whole file is read into one buffer before it is written to the archive.
                    var fileBytes = new byte[fileStream.Length];
                    fileStream.Read(fileBytes, 0, fileBytes.Length);
                    var zipEntry = new ZipEntry(new FileInfo(path).Name);
                    zipOutputStream.PutNextEntry(zipEntry);
                    zipOutputStream.Write(fileBytes, 0, fileBytes.Length);
                }


                zipOutputStream.Finish();
                zipOutputStream.Close();
            }
            catch (Exception)
            {
                flag = false;
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
                // After a failure the archive is closed unfinished, so it is not left as a valid zip.
                if (zipFile != null)
                    zipFile.Close();
            }
            return flag;
        }

        /// <summary>
        /// 递归压缩文件夹
        /// </summary>
        /// <param name="_OfloderPath">最原始路径</param>
        /// <param name="zos"></param>
        /// <param name="_floderPath"></param>
        private void ZipFloder(string _OfloderPath, ZipOutputStream zos, string _floderPath)
        {
            var directory = new DirectoryInfo(_floderPath);
            var _directorys = directory.GetFileSystemInfos();
            foreach (var file in _directorys)
            {
                if (Directory.Exists(file.FullName))
                {
                    ZipFloder(_OfloderPath, zos, file.FullName);
                }
                else if (File.Exists(file.FullName))
                {
                    var directoryinfo = new DirectoryInfo(_OfloderPath);
                    var filePath = new FileInfo(file.FullName).FullName;
                    // With root C:\data and file C:\data\sub\a.txt, the name is "data" +
                    // "\sub\a.txt" = "data\sub\a.txt". Only files become entries, so an empty
                    // subfolder is not stored.
                    var subitemname = directoryinfo.Name + filePath.Substring(directoryinfo.FullName.Length,filePath.Length - directoryinfo.FullName.Length);
                    using (FileStream fileStream = File.OpenRead(filePath))
                    {
                        var fileBytes = new byte[fileStream.Length];
                        fileStream.Read(fileBytes, 0, fileBytes.Length);
                        var zipEntry = new ZipEntry(subitemname);//这是文件所在的路径原来是这样。new ZipEntry(Path.GetFileName(filepath))这样只能压缩根目录下的文件
                        zos.PutNextEntry(zipEntry);
                        zos.Write(fileBytes, 0, fileBytes.Length);
                    }

                }
            }
        }


        /// <summary>  
        /// 解压rar文件  
        /// </summary>  
        /// <param name="rarFile">rar文件名（全路径）</param>  
        /// <param name="unRarDir">解压到哪个文件夹</param>  
        public void unCompressRAR(string rarFile, string unRarDir, string password)
        {
            try
            {
                //要调用winrar的 address(64位)
                RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\WinRAR.exe");
                // A missing App Paths key becomes an exception, which the catch below rethrows as
                // a plain Exception carrying only the message.
                if (rk == null) throw new Exception("未找到WinRAR程序,请先安装WinRAR.");
                string str = rk.GetValue("").ToString();
                rk.Close();

                ProcessStartInfo pinfo = new ProcessStartInfo();
                pinfo.FileName = str;
                // Each value is quoted through QuoteArgument so spaces and quotes reach WinRAR as
                // one argument; the password follows -p directly, so an empty one becomes -p"".
                pinfo.Arguments = "x -p" + QuoteArgument(password) + " " + QuoteArgument(rarFile) + " " + QuoteArgument(unRarDir) + " -y";
                pinfo.WindowStyle = ProcessWindowStyle.Hidden;//设置是否在新窗口中启动该进程的值 
                pinfo.WorkingDirectory = Path.GetDirectoryName(rarFile);
                Process pro = new Process();
                pro.StartInfo = pinfo;
                pro.Start();
                // The caller blocks until WinRAR exits; its exit code is not read.
                pro.WaitForExit();
                pro.Close();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Quotes a value by the Windows command-line rules: backslashes are doubled only before a
        /// quote or before the closing quote. Trace for C:\dir\ gives "C:\dir\\", and for a\"b
        /// gives "a\\\"b" (three backslashes before the quote).
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null) value = "";
            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        public void CreateDirectory(string RootPath, string Path)
        {
            // Each non-empty segment is appended to RootPath with a backslash and created if
            // missing; empty segments from leading, trailing or doubled separators are skipped, so
            // "a//b/" creates Root\a and Root\a\b.
            var pathAry = Path.Replace('/', '\\').Split('\\');
            var temp_path = RootPath;
            for (var i = 0; i < pathAry.Length; i++)
            {
                if (pathAry[i] != "")
                {
                    temp_path = temp_path + "\\" + pathAry[i];
                    if (!Directory.Exists(temp_path))
                    {
                        Directory.CreateDirectory(temp_path);
                    }
                }

            }
        }

        public void CreateDirectoryFile(string RootPath, string Path)
        {
            var pathAry = Path.Replace('/', '\\').Split('\\');
            var temp_path = RootPath;
            // The last segment is treated as a file name and skipped, so "x/y/f.txt" creates only
            // Root\x and Root\x\y.
            for (var i = 0; i < pathAry.Length - 1; i++)
            {
                if (pathAry[i] != "")
                {
                    temp_path = temp_path + "\\" + pathAry[i];
                    if (!Directory.Exists(temp_path))
                    {
                        Directory.CreateDirectory(temp_path);
                    }
                }

            }
        }

        /// <summary>
        /// Zip 解压
        /// </summary>
        /// <param name="_depositPath">存储路径</param>
        /// <param name="_floderPath">文件夹路径</param>
        public bool DeCompressionZip(string _depositPath, string _floderPath)
        {
            var flag = true;
            FileStream fileStream = null;
            ZipInputStream zipInputStream = null;
            try
            {
                zipInputStream = new ZipInputStream(File.OpenRead(_depositPath));
                var zipEntry = zipInputStream.GetNextEntry();
                // The target folder is created if needed; an existing folder is not an error.
                Directory.CreateDirectory(_floderPath);
                while (zipEntry != null)
                {
                    // The check runs before anything is written for the entry. Throwing ends the
                    // loop with false, and files extracted from earlier entries stay on disk.
                    if (!IsInsideFolder(_floderPath, zipEntry.Name))
                    {
                        throw new InvalidDataException("Zip entry path is outside the extraction folder: " + zipEntry.Name);
                    }
                    if (zipEntry.IsFile)
                    {
                        CreateDirectoryFile(_floderPath, zipEntry.Name);
                        // FileMode.Create overwrites a file that already exists at that path.
                        fileStream = new FileStream(_floderPath + "\\" + zipEntry.Name, FileMode.Create,
                            FileAccess.Write);
                        while (true)
                        {
                            // The entry is copied in 1024-byte chunks until Read returns 0 at the
                            // end of the entry's data.
                            var fileBytes = new byte[1024];
                            var len = zipInputStream.Read(fileBytes, 0, fileBytes.Length);
                            if (len > 0)
                            {
                                fileStream.Write(fileBytes, 0, len);
                            }
                            else
                            {
                                break;
                            }
                        }
                            fileStream.Flush();
                            fileStream.Close();
                    }
                    if (zipEntry.IsDirectory)
                    {
                        CreateDirectory(_floderPath, zipEntry.Name);
                    }
                    zipEntry = zipInputStream.GetNextEntry();
                }
            }
            catch (Exception)
            {
                // Closes a file left open when a failure happened in the middle of a copy.
                if (fileStream != null)
                    fileStream.Close();
                flag = false;
            }
            finally
            {
                if (zipInputStream != null)
                    zipInputStream.Close();
            }
            return flag;
        }

        private static bool IsInsideFolder(string folder, string entryName)
        {
            // Both paths are resolved to full form, and the base gets a trailing separator so that
            // C:\out does not accept C:\outside. An entry ..\x.txt under C:\out resolves to
            // C:\x.txt and is rejected. The second test accepts an entry that resolves to the
            // folder itself, such as "./".
            var baseFull = Path.GetFullPath(folder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            var target = Path.GetFullPath(folder + "\\" + entryName);
            return target.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase)
                || string.Equals(target.TrimEnd('\\', '/') + Path.DirectorySeparatorChar, baseFull, StringComparison.OrdinalIgnoreCase);
        }
    }
}
