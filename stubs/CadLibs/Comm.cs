// Stands in for the CAD-side library "Comm": file, XML and transfer helpers shared by the client and the CAD program.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Comm
{
    /// <summary>What passes through the shared block "LV_CAD" between CadForm and the CAD program.</summary>
    public class CADFileTran
    {
        public int hWnd;
        public int hCADWnd;
        public string Content;
        public string FileName;
        public string DwgSize;
    }

    public static class GenParam
    {
        public static Dictionary<string, string> DwgFileList = new Dictionary<string, string>();
    }

    public static class Base64Helper
    {
        public static byte[] Decompress(byte[] compressed)
        {
            using (var gz = new GZipStream(new MemoryStream(compressed), CompressionMode.Decompress))
            using (var ms = new MemoryStream())
            {
                gz.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }

    public static class genfunc
    {
        /// <summary>The program's folder, ending with a separator.</summary>
        public static string path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        public static string DwgPath;

        public static XElement LoadXmlFile(string file)
        {
            return XElement.Load(file);
        }

        public static XElement GetNodeFromStr(XElement parent, string name, ref bool found)
        {
            XElement e = parent.Element(name);
            found = e != null;
            return e;
        }

        public static string GetNodeAttributeValue(XElement e, string attr, string defaultValue, ref bool found)
        {
            XAttribute a = e.Attribute(attr);
            found = a != null;
            return found ? a.Value : defaultValue;
        }

        public static void WriteTextFile(List<string> lines, string file)
        {
            File.WriteAllLines(file, lines);
        }

        /// <summary>Adds the files under dir (and its subfolders) that match pattern, ignoring case as Windows does; a missing dir adds none.</summary>
        public static void GetFilesToList(string dir, List<string> result, string pattern)
        {
            if (!Directory.Exists(dir))
                return;
            string re = "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                if (Regex.IsMatch(Path.GetFileName(f), re, RegexOptions.IgnoreCase))
                    result.Add(f);
        }

        public static string GetPureFileName(string file)
        {
            return Path.GetFileNameWithoutExtension(file);
        }

        public static string BytesToUtf8(byte[] b)
        {
            return Encoding.UTF8.GetString(b);
        }

        /// <summary>4-byte length, then the object as UTF-8 XML.</summary>
        public static byte[] ObjectToBytesWithLength<T>(T obj)
        {
            var ms = new MemoryStream();
            ms.Write(new byte[4], 0, 4);
            new XmlSerializer(typeof(T)).Serialize(ms, obj);
            byte[] b = ms.ToArray();
            BitConverter.GetBytes(b.Length - 4).CopyTo(b, 0);
            return b;
        }

        /// <summary>Reads what ObjectToBytesWithLength wrote at the start of buf; a block never written (length 0) gives a new T.</summary>
        public static T BytesToObjectWithLength<T>(byte[] buf) where T : new()
        {
            int len = BitConverter.ToInt32(buf, 0);
            if (len <= 0)
                return new T();
            return (T)new XmlSerializer(typeof(T)).Deserialize(new MemoryStream(buf, 4, len));
        }
    }
}
