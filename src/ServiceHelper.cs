/*
 * Sends form-encoded parameters by POST to a service URL and turns the JSON reply into a
 * ServiceResult, retrying up to five times on network errors. BusinessService does not call the
 * business URL itself: it packs that URL plus the command, the business parameters and
 * UserAuth.AuthCode into a "System/HttpsProxy" request to AppConfig.ServiceUrl through DoService,
 * then unwraps the JSON string carried in the reply into BusinessAssets<T>. The optional
 * DoFunction callback receives retry and failure messages.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using _evvaRen.Models;
using Newtonsoft.Json;

namespace _evvaRen
{
    public class ServiceHelper
    {
        /// <summary>
        /// 外部大服务 接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="Pars"></param>
        /// <returns></returns>
        public static ServiceResult DoService(string url, ServiceData Pars, DoFunction ShowMsg = null)
        {
            // A null or empty url yields null, while five failed attempts yield the empty
            // ServiceResult created below.
            if (string.IsNullOrEmpty(url)) return null;
            ServiceResult result = new ServiceResult();
            string paramData = Pars.GetUrlParams();
            byte[] postBytes = Encoding.ASCII.GetBytes(paramData);
           
            if (url.ToLower().StartsWith("https"))
            {
                // ServicePointManager is process-wide, so this protocol choice also applies to
                // every later request in the process.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.SystemDefault;
            }
            //如果服务器断网，则进行重试5次
            for (int i = 0; i < 5; i++)
            {
                //每次重试新建请求，一个请求只能发送一次
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = postBytes.Length;
                // A null proxy sends the request directly, bypassing any system proxy.
                req.Proxy = null;
                //发起请求
                try
                {
                    using (Stream reqStream = req.GetRequestStream())
                    {
                        reqStream.Write(postBytes, 0, postBytes.Length);
                    }

                    //获得请求的响应
                    using (WebResponse response = req.GetResponse())
                    {
                        using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            result = JsonConvert.DeserializeObject<ServiceResult>(reader.ReadToEnd());
                        }
                    }
                }
                catch (WebException e)
                {
                    HttpWebResponse webResponse = (HttpWebResponse)e.Response;
                    // Closing the error response releases its connection before the next attempt.
                    if (webResponse != null) webResponse.Close();
                    if (ShowMsg != null)
                    {
                        // Attempts 0 to 3 report a retry; attempt 4 is the fifth and last, so it
                        // reports that the network is unreachable.
                        if (i < 4)
                        {
                            ShowMsg(string.Format("Error,准备第{0}次重试.....", i));
                        }
                        else
                        {
                            ShowMsg("无法连接网络!");
                        }
                    }
                    // Only WebException is retried; an exception from JSON parsing leaves the
                    // method.
                    continue;
                }

                break;
            }

            return result;
        }

        public static BusinessAssets<T> BusinessService<T>(string url, ServiceData Pars,DoFunction ShowMsg=null)
        {
            if (string.IsNullOrEmpty(url)) return null;
            BusinessAssets<T> result = new BusinessAssets<T>();
            string paramData = Pars.GetBusinessParams();
            string proxyUrl = url + Pars.command;
            // Only the local reference is replaced, so the caller's ServiceData is read but not
            // modified.
            Pars=new ServiceData();
            Pars.command = "System/HttpsProxy";
            Pars.Params.Add("authCode", UserAuth.AuthCode);
            Pars.Params.Add("postUrl", proxyUrl);
            Pars.Params.Add("paramData", paramData);
            ServiceResult serverResult = DoService(AppConfig.ServiceUrl, Pars);
            // A missing reply or JSON gives an empty BusinessAssets<T>, not null.
            if (serverResult == null || serverResult.JSON == null) return result;
            // The proxy returns the business JSON as an escaped string, so every backslash is
            // removed and the surrounding quotes are trimmed: "{\"a\":1}" becomes {"a":1}.
            serverResult.JSON = serverResult.JSON.Replace(@"\", "").Trim(new char[] { '"' });
            return JsonConvert.DeserializeObject<BusinessAssets<T>>(serverResult.JSON);
        }
        public delegate void DoFunction(string msg);
    }
}
