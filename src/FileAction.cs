/*
 * Local file helpers: chunked copying of one file or a list of files into a folder, deletion of a
 * set of files, two tests for whether a file can be opened, and a recursive listing of every file
 * beneath a directory. FileListCopyTo hands each existing file to SingleFileCopyTo, and ListFiles
 * calls itself once per subdirectory. A lazily built extension table is exposed for callers, but
 * no method here reads it. All members are static, and that table is the only state they keep.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace _evvaRen
{
    public class FileAction
    {
        #region Private Field
        /// <summary>
        /// Backing store for ContainExtensionNmae; it stays null until the getter is first read.
        /// </summary>
        private static Dictionary<string, string> _containExtensionNmae;
        /// <summary>
        /// Value _lopen returns when the file cannot be opened; CheckHandle compares its result
        /// against it.
        /// </summary>
        public const int HFILE_ERROR = -1;
        public const int OF_READWRITE = 2;
        /// <summary>
        /// CheckHandle combines this with OF_READWRITE, giving 2 | 0x40 = 0x42: open for reading
        /// and writing without denying other processes access to the file.
        /// </summary>
        public const int OF_SHARE_DENY_NONE = 0x40; //共享
        #endregion

        #region  调用系统的文件读写(即打开和关闭)
        [DllImport("kernel32.dll")]
        public static extern int _lopen(string lpPathName, int iReadWrite);
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);
        #endregion

        #region Public Property
        public static Dictionary<string, string> ContainExtensionNmae
        {
            get
            {
                // Built on first read with four extensions as keys and empty strings as values;
                // every later read returns that same instance.
                if (_containExtensionNmae == null)
                {
                    _containExtensionNmae = new Dictionary<string, string>();
                    _containExtensionNmae.Add(".tga", "");
                    _containExtensionNmae.Add(".max", "");
                    _containExtensionNmae.Add(".xml", "");
                    _containExtensionNmae.Add(".bat", "");
                }
                return _containExtensionNmae;
            }
        }
        #endregion

        #region Self Method


        /**
         * 复制单个文件到指定的文件
         */
        public static void SingleFileCopyTo(string sourcePath, string targetPath)
        {
            // A missing source does nothing and raises no error, so the caller cannot tell it
            // apart from a finished copy.
            if (File.Exists(sourcePath))
            {
                using (FileStream sourceStream = new FileStream(sourcePath, FileMode.OpenOrCreate, FileAccess.Read))
                {
                    // FileMode.Create truncates an existing target, so the copy replaces it rather
                    // than appending to it.
                    using (FileStream targetStream = new FileStream(targetPath, FileMode.Create, FileAccess.Write))
                    {
                        // The buffer is 2,097,152 bytes (2 MB). Each pass writes exactly the count
                        // Read returned, so a short last chunk is copied without padding, and a
                        // Read of 0 ends the copy.
                        Byte[] buffer = new Byte[2097152];
                        while (true)
                        {
                            int bytesRead = sourceStream.Read(buffer, 0, buffer.Length);
                            if (bytesRead == 0) break;
                            targetStream.Write(buffer, 0, bytesRead);
                        }
                    }
                }
            }
        }
        /**
         * 复制指定的文件集到指定的目录文件夹
         */
        public static bool FileListCopyTo(List<FileInfo> list, string targetDirectory)
        {
            #region 参数检查
            // A null or empty target, or a null or empty list, returns false before any file is
            // touched.
            if (string.IsNullOrEmpty(targetDirectory))
            {
                return false;
            }
            if (list == null || list.Count == 0)
            {
                return false;
            }
            #endregion

            // Files that no longer exist are skipped silently, so a list whose files are all
            // missing still returns true.
            foreach (FileInfo file in list)
            {
                if (File.Exists(file.FullName))
                {
                    try
                    {
                        // The target is the directory, a backslash and the file's own name, e.g.
                        // "D:\out" and a.tga give "D:\out\a.tga". The first copy that throws ends
                        // the loop with false, and files copied before it stay in place.
                        SingleFileCopyTo(file.FullName, targetDirectory + "\\" + file.Name);
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /**
        *  文件检测线路是否阻塞,返回值为true或者false，若为true则抛出异常，为false则可以进行下一步操作
        */
        public static bool CheckHandle(string fileFullPath)
        {
            // A missing file reports true, the same answer as a locked one.
            if (!File.Exists(fileFullPath))
            {
                return true;
            }
            int vHandle = _lopen(fileFullPath, OF_READWRITE | OF_SHARE_DENY_NONE);

            // Any failure to open counts as blocked. On success the handle is closed at once, so
            // the check does not itself keep the file open.
            if (vHandle == HFILE_ERROR)
            {
                return true;
            }
            else
            {
                CloseHandle(new IntPtr(vHandle));
                return false;
            }
        }

        /// <summary>
        /// 删除文件集合
        /// </summary>
        /// <param name="fileInfoList">文件集合</param>
        /// <returns>删除成功返回TRUE</returns>
        public static bool DeleteFileList(params FileInfo[] fileInfoList)
        {
            // Returns true for any non-empty array, whether or not a file was there to delete; an
            // exception from File.Delete propagates and leaves later files in place.
            if (fileInfoList != null && fileInfoList.Length > 0)
            {
                foreach (FileInfo itemFile in fileInfoList)
                {
                    if (File.Exists(itemFile.FullName))
                    {
                        File.Delete(itemFile.FullName);
                    }
                }
                return true;
            }
            return false;
        }

        /**
      *  检测文件是否正在使用
      */
        public static bool IsFileInUse(string fileName)
        {
            // Starts as in use, and only a successful exclusive open (FileShare.None) clears it,
            // so a missing path or denied access also reports true.
            bool inUse = true;
            FileStream fs = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                inUse = false;
            }
            catch
            {
            }
            finally
            {
                // Closing releases the exclusive lock that the test itself just took.
                if (fs != null) fs.Close();
            }
            return inUse;
        }

        /**
        *  返回制定文件夹下的所有文件以及子文件夹下的文件，以集合的形式返回
        */
        public static List<FileInfo> ListFiles(FileSystemInfo info)
        {
            List<FileInfo> fileInfoList = new List<FileInfo>();
            List<FileInfo> tempfileInfoList = new List<FileInfo>();
            // Null, not an empty list, is returned for a path that does not exist or that names a
            // file.
            if (!info.Exists)
            {
                return null;
            }
            DirectoryInfo dir = info as DirectoryInfo;
            //不是目录 
            if (dir == null)
            {
                return null;
            }
            FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();
            for (int i = 0; i < fileinfo.Length; i++)
            {
                FileInfo file = fileinfo[i] as FileInfo;
                //是文件 
                if (file != null)
                {
                    fileInfoList.Add(file);
                }
                else
                {
                    // A subdirectory's files are inserted where that subdirectory appears in the
                    // listing: for entries a.txt, sub (holding b.txt) and c.txt, in that order,
                    // the result is a, b, c. Recursion depth equals directory nesting depth.
                    tempfileInfoList = ListFiles(fileinfo[i]);
                    if (tempfileInfoList != null && tempfileInfoList.Count > 0)
                    {
                        foreach (var item in tempfileInfoList)
                        {
                            fileInfoList.Add(item);
                        }
                    }
                }
            }
            return fileInfoList;
        }
        #endregion
    }
}
