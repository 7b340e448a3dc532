/*
 * Reads one value from an INI file by scanning its lines and tracking the current section header.
 * Section and key names match case-insensitively, and the first match wins.
 */
using System;
using System.IO;

namespace _evvaRen
{
    /// <summary>
    /// INI 文件读取
    /// </summary>
    public static class IniHelper
    {
        /// <summary>
        /// 读取节 section 中键 key 的值，最多 size 个字符；文件、节或键不存在时返回空串。
        /// </summary>
        public static string staticReadValue(string section, string key, string file, int size)
        {
            if (!File.Exists(file))
                return string.Empty;
            string current = null;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int index = line.IndexOf('=');
                // Lines before any header leave current null, so they never match a non-null
                // section. A line with no "=", or with "=" first, is skipped.
                if (index > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    string value = line.Substring(index + 1).Trim();
                    // A value of size characters or more is cut to size - 1 characters, so size
                    // 100 keeps 99 characters of a 120-character value.
                    return value.Length < size ? value : value.Substring(0, size - 1);
                }
            }
            return string.Empty;
        }
    }
}
