using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web;

namespace _evvaRen.Models
{
    public class ServiceData
    {
        /// <summary>
        /// Public field, created non-null for each instance. Keys must be unique, because Add with
        /// a duplicate key throws.
        /// </summary>
        public Dictionary<string, object> Params = new Dictionary<string, object>();
        /// <summary>
        /// 命令类型
        /// </summary>
        public string command { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 返回URL参数
        /// </summary>
        public string GetUrlParams()
        {
            // Only the parameters are URL-encoded; command is inserted as-is. For example, command
            // "q" with Params {a:1} gives "command=q&params=%7b%22a%22%3a1%7d".
            string result = "command=" + command + "&params=";
            result += HttpUtility.UrlEncode(JsonConvert.SerializeObject(Params));
            return result;
        }

        /// <summary>
        /// 返回业务层参数
        /// </summary>
        public string GetBusinessParams()
        {
            String Json = JsonConvert.SerializeObject(Params);
            // Each call appends to command again, so calling it twice produces two "?" sections.
            command = command + "?";
            foreach (var item in Params)
            {
                // Keys and values are concatenated without URL-encoding, and each value goes
                // through ToString. A null value adds nothing after "=".
                command = command + item.Key + "=" + item.Value + "&";
            }
            // Removes the trailing "&". With an empty Params, it removes the "?" instead, so "cmd"
            // stays "cmd".
            command = command.Remove(command.Length - 1);
            return Json;
        }
    }
}
