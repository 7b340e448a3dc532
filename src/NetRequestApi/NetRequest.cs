/*
 * Sends a command name plus a dictionary of parameters to an HTTP endpoint and returns the
 * response body as a string. GetApi carries both in the query string of a GET request. The two
 * PostApi overloads send them as a form-encoded POST body along with a "source" cookie, and the
 * ref overload also hands the serialized JSON back to the caller. Each method falls back to a
 * local endpoint when no address is given, and both PostApi overloads write start and end lines to
 * a log file through WriteLog.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.IO;
using System.Text;
using System.Web;

namespace NetRequestApi
{
    public class NetRequest
    {
        /// <summary>
        /// get请求
        /// </summary>
        /// <param name="url">url前缀</param>
        /// <param name="data">请求参数</param>
        /// <param name="address">请求地址</param>
        /// <returns>返回字符串</returns>
        public static string GetApi(string url, Dictionary<string, object> data = null, string address = "")
        {
            if (string.IsNullOrEmpty(address))
            {
                address = "http://127.0.0.1/QM.axd";
            }
            string postData = "command=" + url;
            string json;
            if (data != null)
            {
                // The dictionary is copied so that encoding its values below leaves the caller's
                // dictionary unchanged.
                data = new Dictionary<string, object>(data);
                // The keys are taken as a separate list so the loop can assign values without
                // enumerating the dictionary it is changing.
                List<string> keys = new List<string>(data.Keys);
                for (int i = 0; i < data.Count; i++)
                {
                    // Each value becomes a URL-encoded string, so the params JSON holds only
                    // strings; for example, 5 becomes "5" and "a b" becomes "a+b".
                    data[keys[i]] = HttpUtility.UrlEncode(Convert.ToString(data[keys[i]]));
                }
            }

            // When data is null this serializes to "null", giving "params=null". The JSON braces
            // and quotes go into the URL as written, and only the values inside were encoded.
            postData += "&params=" + JsonConvert.SerializeObject(data);

            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(address + "?" + postData);
            httpWebRequest.Method = "GET";
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";


            // GetResponse throws a WebException for error statuses and network failures; GetApi
            // does not catch it, so the exception reaches the caller.
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();

            StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);


            json = streamReader.ReadToEnd();
            streamReader.Close();
            httpWebResponse.Close();

            return json;
        }

        /// <summary>
        /// post请求
        /// </summary>
        /// <param name="url">url前缀</param>
        ///  <param name="data">请求参数</param>
        /// <param name="address">请求地址</param>
        /// <returns>返回字符串</returns>
        public static string PostApi(string url, Dictionary<string, object> data = null, string address = "")
        {
            // This line is written before the try block, so it logs the call even when the request
            // later fails.
            WriteLog(string.Format("[{0}]PostApi(line52)开始！url：{1},data:{2},address:{3}",
                DateTime.Now, url, JsonConvert.SerializeObject(data), address),
                "telnenorTool");
            try
            {
                if (string.IsNullOrEmpty(address))
                {
                    address = "http://127.0.0.1/QM.axd";
                }
                // The ASCII encoder turns any non-ASCII character into '?'. The params part is
                // URL-encoded and stays ASCII, but the command text is not encoded.
                ASCIIEncoding encoding = new ASCIIEncoding();
                string postData = "command=" + url;
                string json = JsonConvert.SerializeObject(data);
                postData += "&params=" + HttpUtility.UrlEncode(json);

                byte[] requestByte = encoding.GetBytes(postData);
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(address);
                // Setting Proxy to null sends the request directly rather than through any default
                // proxy.
                httpWebRequest.Proxy = null;
                httpWebRequest.Method = "POST";
                httpWebRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must equal the byte count written to the request stream below.
                httpWebRequest.ContentLength = requestByte.Length;
                Uri uri = new Uri(address);
                string host = uri.Host;
                // The cookie's domain is taken from the host in the address so the container
                // attaches it to this request. A malformed address makes new Uri throw, and the
                // catch below handles that.
                Cookie cook = new Cookie("source", "CloudRender", "/", host);
                httpWebRequest.CookieContainer = new CookieContainer();
                httpWebRequest.CookieContainer.Add(cook);
                Stream devStream = httpWebRequest.GetRequestStream();
                devStream.Write(requestByte, 0, requestByte.Length);
                devStream.Close();
                // This is a process-wide static setting that applies to later connections made by
                // any code in the process.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                json = streamReader.ReadToEnd();
                streamReader.Close();
                httpWebResponse.Close();
                WriteLog(string.Format("[{0}]PostApi(line52)结束！result：{1}", DateTime.Now, json), "telnenorTool");
                return json;
            }
            catch (Exception ex)
            {     
                // Any failure, whether network, status or address, is logged here and turned into
                // an empty string, so callers get "" both for an empty body and for an error.
                WriteLog(string.Format("[{0}]PostApi(line52)程序异常！{1}", DateTime.Now, ex.ToString()), "telnenorTool");
                return "";

            }
          

        }

        /// <summary>
        /// post请求
        /// </summary>
        /// <param name="url">url前缀</param>
        ///  <param name="data">请求参数</param>
        /// <param name="address">请求地址</param>
        /// <returns>返回字符串</returns>
        public static string PostApi(string url, Dictionary<string, object> data,string address, ref string jsonData)
        {
            // Logs the incoming value of jsonData, which is overwritten a few lines later.
            WriteLog(string.Format("[{0}]PostApi(line102)开始！url：{1},data:{2},address:{3},jsonData:{4}",
              DateTime.Now, url, JsonConvert.SerializeObject(data), address, jsonData),
              "telnenorTool");
            if (string.IsNullOrEmpty(address))
            {
                address = "http://127.0.0.1/QM.axd";
            }
            ASCIIEncoding encoding = new ASCIIEncoding();
            string postData = "command=" + url;
            // jsonData receives the exact JSON that is sent, taken before URL-encoding, so the
            // caller can inspect or log it.
            jsonData = JsonConvert.SerializeObject(data);
            postData += "&params=" + HttpUtility.UrlEncode(jsonData);

            byte[] requestByte = encoding.GetBytes(postData);
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(address);
            httpWebRequest.Method = "POST";
            httpWebRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            httpWebRequest.ContentLength = requestByte.Length;
            Uri uri = new Uri(address);
            string host = uri.Host;
            Cookie cook = new Cookie("source", "CloudRender", "/", host);
            httpWebRequest.CookieContainer = new CookieContainer();
            httpWebRequest.CookieContainer.Add(cook);
            Stream devStream = httpWebRequest.GetRequestStream();
            devStream.Write(requestByte, 0, requestByte.Length);
            devStream.Close();
            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;

            // This overload has no try block, so exceptions from here propagate and the end log
            // line is not written.
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
            string result = streamReader.ReadToEnd();
            streamReader.Close();
            httpWebResponse.Close();
            WriteLog(string.Format("[{0}]PostApi(line102)结束！result：{1}", DateTime.Now, result), "telnenorTool");
            return result;
        }


        /// <summary>
        /// Appends strLog as one line to D:/Log/&lt;fileName&gt;.log, creating the folder when it
        /// does not exist.
        /// </summary>
        public static void WriteLog(string strLog,string fileName)
        {
            // Every exception is swallowed so a logging failure never interrupts the request that
            // called it.
            try
            {
                string logFolder = "D:/Log";

                //判断是否存在
                if (Directory.Exists(logFolder))
                {
                }
                else
                {
                    Directory.CreateDirectory(logFolder);
                }
                // AppendAllLines creates the file if needed and adds a line break after the entry.
                File.AppendAllLines(logFolder + "/" + fileName + ".log", new[] { strLog }, Encoding.UTF8);
            }
            catch (Exception)
            {
            }

        }
    }
    }
