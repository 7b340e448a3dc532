/*
 * Holds process-wide settings as static fields. Some come from appSettings through Setting, which
 * falls back to a default when a key is missing or empty. Others are fixed lists and maps, or
 * runtime state that other code replaces, such as versions, open windows and user settings. Static
 * initializers run in textual order on first use of the class. A malformed FTPServers, NetworkMap
 * or DoorAndWindowCategory entry therefore throws during type initialization, before any field can
 * be read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace _evvaRen
{
    /// <summary>
    /// 程序配置：地址、账号等取自 App.config 的 appSettings，其余为程序常量。
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// A missing key and an empty key both yield defaultValue, so an appSetting set to an empty
        /// string cannot override a non-empty default.
        /// </summary>
        static string Setting(string key, string defaultValue = "")
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>
        /// "键=值;键=值" 形式的设置
        /// </summary>
        static Dictionary<string, string> SettingMap(string key, char separator)
        {
            var map = new Dictionary<string, string>();
            foreach (string pair in Setting(key).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Splits at the last separator, so "a:b:21" gives key "a:b" and value "21". A pair
                // with no separator gives -1 and Substring throws. A later duplicate key
                // overwrites the earlier one.
                int index = pair.LastIndexOf(separator);
                map[pair.Substring(0, index).Trim()] = pair.Substring(index + 1).Trim();
            }
            return map;
        }

        public static string ServiceUrl = Setting("ServiceUrl");

        public static string BusinessServiceUrl = Setting("BusinessServiceUrl");

        public static string FtpUser = Setting("FtpUser");

        public static string FtpPwd = Setting("FtpPwd");

        public static string DESKey = Setting("DESKey");

        public static string SecondPath = Setting("SecondPath", "Max");

        public static string MaxPlug_Path = Setting("MaxPlug_Path");

        public static string PavePlug_Path = Setting("PavePlug_Path");

        public static string A3DExePath = Setting("A3DExePath", "A3DSceneAIR.exe");

        public static string UpdateFile = Setting("UpdateFile", "Updater.exe");

        /// <summary>
        /// Resolved against the application base directory, not the current working directory.
        /// </summary>
        public static string LocalVersionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "version.ini");

        /// <summary>
        /// FTP 服务器：地址→端口
        /// </summary>
        public static Dictionary<string, int> FTPServers = ParsePorts(SettingMap("FTPServers", ':'));

        /// <summary>
        /// Throws FormatException when a port is not an integer. The keys are already unique
        /// because they come from a dictionary.
        /// </summary>
        static Dictionary<string, int> ParsePorts(Dictionary<string, string> servers)
        {
            var result = new Dictionary<string, int>();
            foreach (var server in servers)
                result.Add(server.Key, int.Parse(server.Value));
            return result;
        }

        /// <summary>
        /// FTP 服务器地址→网络共享主机
        /// </summary>
        public static Dictionary<string, string> NetworkMap = SettingMap("NetworkMap", '=');

        /// <summary>
        /// Empty until it is read from version.ini. AboutWindow treats empty as not yet loaded.
        /// </summary>
        public static string CurrentVersion = string.Empty;

        /// <summary>
        /// LoginForm starts an automatic update only when this value is non-empty.
        /// </summary>
        public static string NewVersion = string.Empty;

        /// <summary>
        /// Replaced as a whole when LoginForm deserializes Setting.bin. Until then it holds the
        /// defaults false, null and null.
        /// </summary>
        public static AppSetting Set = new AppSetting();

        /// <summary>
        /// AboutWindow sets this back to null when it closes.
        /// </summary>
        public static System.Windows.Forms.Form about;

        public static System.Windows.Forms.Form update;

        /// <summary>
        /// 允许上传的文件扩展名
        /// </summary>
        public static List<string> ContainExtensionNmae = new List<string> { ".jpg", ".png", ".bmp", ".3vj", ".svj", ".3ar", ".a3d", ".size", ".xml", ".xls", ".xlsx", ".zip" };

        /// <summary>
        /// 店铺表格必须的列
        /// </summary>
        public static List<string> ShopRequiredColumns = new List<string> { "素材名称", "素材类别", "文件名", "文件夹名称", "放置规则" };

        /// <summary>
        /// 文件名中不允许的特殊字符
        /// </summary>
        public static string[] operationalCharacter = { "#", "&", "%", "+", "'", "@" };

        public static Dictionary<string, string> DesignMaterialType = new Dictionary<string, string> { { "贴图", "Putie" }, { "家具", "Furniture" }, { "吊顶", "Ceiling" }, { "门窗", "DoorWindow" } };

        public static Dictionary<string, int> ModelFlagDictionary = new Dictionary<string, int> { { "普通", 1 }, { "硬装", 2 }, { "门窗", 3 } };

        public static Dictionary<string, string> PlaceRuleDictionary = new Dictionary<string, string> { { "落地", "Floor" }, { "靠墙", "Wall" }, { "吊顶", "Ceiling" } };

        /// <summary>
        /// 门窗分类
        /// </summary>
        public static List<int> DoorAndWindowCategory = new List<int>(Array.ConvertAll(Setting("DoorAndWindowCategory").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), int.Parse));

        public static string MainImgDirName = "主图";

        public static bool ResetDirectoryStruct = true;

        public static bool bUploadFileInbatches = false;

        public static long quality = 80L;
    }

    /// <summary>
    /// 用户设置，保存在 Setting.bin
    /// </summary>
    [Serializable]
    public class AppSetting
    {
        /// <summary>
        /// When true, LoginForm starts the update as soon as AppConfig.NewVersion is non-empty
        /// after the version check.
        /// </summary>
        public bool AutoCheckVision { get; set; }

        public string CADEXEPath { get; set; }

        public string DefaultFTPServer { get; set; }
    }
}
