/*
 * Finds files by wildcard and prepares upload folders. Each Reset method copies chosen subfolders
 * and the top-level spreadsheets of a user folder into a fresh folder under the temp path via
 * CopyToWorkFolder. CopyToWorkFolder returns null on any error. ResetXMLDirectoryStruct then adds
 * the top-level XML files. SearchFile serves the spreadsheet and XML lookups and the byte total in
 * GetToDireFileSizeCount.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace _evvaRen
{
    /// <summary>
    /// 上传目录的查找与整理
    /// </summary>
    public static class DirectoryAction
    {
        /// <summary>
        /// 模型文件夹名（也是模型文件扩展名）
        /// </summary>
        public static string _svjFolderName = "SVJ";

        /// <summary>
        /// 渲染文件夹名（也是渲染文件扩展名）
        /// </summary>
        public static string _renderFolderName = "3AR";

        /// <summary>
        /// 按通配符（不分大小写）查找文件；目录不存在时返回空列表。
        /// </summary>
        public static List<FileInfo> SearchFile(string path, SearchOption option, string[] patterns)
        {
            var result = new List<FileInfo>();
            if (!Directory.Exists(path))
                return result;
            // Each pattern becomes an anchored, case-insensitive regex. "*.xls" escapes to
            // ^\*\.xls$, and \* then becomes .*, giving ^.*\.xls$. That matches "A.XLS" but not
            // "a.xlsx". Other regex characters stay literal.
            var regexes = Array.ConvertAll(patterns, p => new Regex("^" + Regex.Escape(p).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase));
            // Listing every file and filtering by regex avoids the Windows wildcard rule under
            // which a three-letter extension pattern such as *.xls also matches .xlsx.
            foreach (FileInfo file in new DirectoryInfo(path).GetFiles("*", option))
            {
                // A file is kept if any pattern matches, so an empty patterns array returns no
                // files.
                if (Array.Exists(regexes, r => r.IsMatch(file.Name)))
                    result.Add(file);
            }
            return result;
        }

        /// <summary>
        /// 匹配文件的总字节数
        /// </summary>
        public static long GetToDireFileSizeCount(string path, SearchOption option, string[] patterns)
        {
            long total = 0;
            // SearchFile returns an empty list for a missing folder, so the total is then 0.
            foreach (FileInfo file in SearchFile(path, option, patterns))
                total += file.Length;
            return total;
        }

        /// <summary>
        /// 模型目录：SVJ 与 3AR 文件夹及表格
        /// </summary>
        public static DirectoryInfo ResetModelDirectoryStruct(string root)
        {
            return CopyToWorkFolder(root, _svjFolderName, _renderFolderName);
        }

        /// <summary>
        /// 贴图目录：SVJ 文件夹及表格
        /// </summary>
        public static DirectoryInfo ResetMapsDirectoryStruct(string root)
        {
            return CopyToWorkFolder(root, _svjFolderName);
        }

        /// <summary>
        /// XML 贴图目录：SVJ 文件夹、XML 文件及表格
        /// </summary>
        public static DirectoryInfo ResetXMLDirectoryStruct(string root)
        {
            // A null from CopyToWorkFolder is passed through, and no XML files are copied.
            DirectoryInfo work = CopyToWorkFolder(root, _svjFolderName);
            if (work != null)
            {
                // Unlike the copying inside CopyToWorkFolder, a failure here is not caught and
                // reaches the caller.
                foreach (FileInfo xml in SearchFile(root, SearchOption.TopDirectoryOnly, new[] { "*.xml" }))
                    xml.CopyTo(Path.Combine(work.FullName, xml.Name));
            }
            return work;
        }

        /// <summary>
        /// 在临时目录中建立同名工作副本（含给定子文件夹与顶层表格）并返回它；上传成功后
        /// 删除的是该副本的上级临时目录，用户的目录不受影响。出错时返回 null。
        /// </summary>
        static DirectoryInfo CopyToWorkFolder(string root, params string[] folders)
        {
            try
            {
                DirectoryInfo source = new DirectoryInfo(root);
                // A new GUID folder on each call keeps runs apart, and the copy keeps the source
                // folder's name as its last segment. For example, a root named Shop becomes
                // <temp>\evvaRen\<guid>\Shop.
                DirectoryInfo work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "evvaRen", Guid.NewGuid().ToString("N"), source.Name));
                foreach (string folder in folders)
                    CopyDirectory(Path.Combine(source.FullName, folder), Path.Combine(work.FullName, folder));
                // Only spreadsheets directly in root are copied, not those in subfolders.
                foreach (FileInfo sheet in SearchFile(root, SearchOption.TopDirectoryOnly, new[] { "*.xls", "*.xlsx" }))
                    sheet.CopyTo(Path.Combine(work.FullName, sheet.Name));
                return work;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the files, then recurses into each subfolder, recreating the same names under
        /// target.
        /// </summary>
        static void CopyDirectory(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(source))
                CopyDirectory(dir, Path.Combine(target, Path.GetFileName(dir)));
        }
    }
}
