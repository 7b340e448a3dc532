/*
 * Wraps calls to a remote web API whose replies are a JSON envelope holding a Status field and,
 * depending on status, a JSON payload, an InfoMessage or an ErrorMessage. Each Template overload
 * posts data through NetRequestApi.NetRequest.PostApi to className/methoName at the given address.
 * The payload comes back as a string, as a deserialized T, or as a T plus a total record count.
 * All overloads share the same retry loop: up to Config.ApiFailTime attempts with waitingTime
 * between them, retrying on status 304 or 500 and on any exception, then throwing an exception
 * that carries the last message. GetToolVersion and GetSystemSettingValue build the request
 * dictionary for one settings lookup.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace _evvaRen
{
    public class ApiHelper
    {
        /// <summary>
        /// Pause in milliseconds between attempts; the sleep also runs after the last attempt, so
        /// with the default three attempts a request that keeps answering 304 or 500 sleeps three
        /// times, 15 seconds, before the final exception.
        /// </summary>
        private static int waitingTime = 5000;
        public static string GetToolVersion()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            dic.Add("authCode", Config.StaticAuthCode);
            dic.Add("systemName", "PMC");
            dic.Add("settingKey", "SVJToolVersion");

            // With four arguments and no type argument this resolves to the non-generic string
            // Template, since T cannot be inferred from the parameters.
            return Template("SystemSetting", "GetSystemSettingValue", Config.Web3DWebSite, dic);
        }
        public static string GetSystemSettingValue(string authCode, string systemName, string settingKey)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            dic.Add("authCode", authCode);
            dic.Add("systemName", systemName);
            dic.Add("settingKey", settingKey);

            return Template("SystemSetting", "GetSystemSettingValue", Config.Web3DWebSite, dic);
        }

        #region   额外
        /// <summary>
        /// On status 200 an empty payload yields a fresh instance of T, the literal text null
        /// yields default(T), and anything else is deserialized; any status other than 200, 304 or
        /// 500 returns default(T) at once without retrying.
        /// </summary>
        public static T Template<T>(string className, string methoName, string address, Dictionary<string, object> data)
        {
            string code = string.Empty;
            string message = string.Empty;
            // Config.ApiFailTime is reread from app settings on every check; if it is zero or less
            // the loop never runs and the method throws with an empty message.
            for (int i = 0; i < Config.ApiFailTime; i++)
            {
                try
                {
                    // A missing Status key, a non-JSON reply or a failed deserialization of T all
                    // land in the catch below, so each is retried by sending the same request
                    // again.
                    Dictionary<string, object> netResult = JsonConvert.DeserializeObject<Dictionary<string, object>>(NetRequestApi.NetRequest.PostApi(className + "/" + methoName, data, address));
                    code = Convert.ToString(netResult["Status"]).Trim();

                    string stringMsg;

                    switch (code)
                    {
                        case "200":
                            stringMsg = Convert.ToString(netResult["JSON"]).Trim();

                            // T needs a public parameterless constructor; otherwise the exception
                            // raised here is caught and handled as a failed attempt.
                            T resultTemp = (T)Activator.CreateInstance(typeof(T));
                            if (!string.IsNullOrEmpty(stringMsg))
                            {
                                if (stringMsg == "null")
                                {
                                    resultTemp = default(T);
                                }
                                else
                                {
                                    resultTemp = JsonConvert.DeserializeObject<T>(stringMsg);
                                }
                            }
                            return resultTemp;
                        case "304":
                            message = Convert.ToString(netResult["InfoMessage"]).Trim();
                            // break leaves only the switch, so the loop sleeps and retries; the
                            // message is kept for the exception thrown once attempts run out.
                            break;
                        case "500":
                            message = Convert.ToString(netResult["ErrorMessage"]).Trim();
                            break;
                        default:
                            return default(T);
                    }
                }
                catch (Exception e)
                {
                    // Only the last attempt throws, wrapping the caught message; earlier
                    // exceptions are swallowed and followed by the sleep.
                    if (i >= Config.ApiFailTime - 1)
                    {
                        throw new Exception("调用" + className + "." + methoName + "出错：" + e.Message);
                    }
                }
                System.Threading.Thread.Sleep(waitingTime);
            }
            // Reached only when every attempt ended in 304 or 500, or the loop never ran, so
            // message holds the text of the last such reply.
            throw new Exception("调用" + className + "." + methoName + "出错：" + message);
        }
        #endregion
        #region   额外
        /// <summary>
        /// The 200 payload must itself be a JSON object with ReturnList, deserialized into T, and
        /// TotalResults, written to records; records is left unchanged on any other outcome.
        /// </summary>
        public static T Template<T>(string className, string methoName, string address, Dictionary<string, object> data, ref int records)
        {
            string code = string.Empty;
            string message = string.Empty;
            for (int i = 0; i < Config.ApiFailTime; i++)
            {
                try
                {
                    Dictionary<string, object> netResult = JsonConvert.DeserializeObject<Dictionary<string, object>>(NetRequestApi.NetRequest.PostApi(className + "/" + methoName, data, address));
                    code = Convert.ToString(netResult["Status"]).Trim();

                    string stringMsg;

                    switch (code)
                    {
                        case "200":
                            stringMsg = Convert.ToString(netResult["JSON"]).Trim();

                            Dictionary<string, object> countData = JsonConvert.DeserializeObject<Dictionary<string, object>>(stringMsg);
                            string infostr = Convert.ToString(countData["ReturnList"]).Trim();
                            // records is assigned before T is built, so if building T then fails
                            // and the call eventually throws, the caller still sees the count from
                            // that reply.
                            records = Convert.ToInt32(countData["TotalResults"]);

                            T resultTemp = (T)Activator.CreateInstance(typeof(T));
                            // An empty ReturnList leaves the freshly constructed instance; unlike
                            // the first overload there is no special case for the text null.
                            if (!string.IsNullOrEmpty(infostr))
                            {
                                resultTemp = JsonConvert.DeserializeObject<T>(infostr);
                            }
                            return resultTemp;
                        case "304":
                            message = Convert.ToString(netResult["InfoMessage"]).Trim();
                            break;
                        case "500":
                            message = Convert.ToString(netResult["ErrorMessage"]).Trim();
                            break;
                        default:

                            return default(T);
                    }
                }
                catch (Exception e)
                {
                    if (i >= Config.ApiFailTime - 1)
                    {
                        throw new Exception("调用" + className + "." + methoName + "出错：" + e.Message);
                    }
                }
                System.Threading.Thread.Sleep(waitingTime);
            }
            throw new Exception("调用" + className + "." + methoName + "出错：" + message);
        }
        #endregion
        #region  3VCAD
        /// <summary>
        /// Returns the raw payload text, or an empty string for any status other than 200, 304 or
        /// 500.
        /// </summary>
        public static string Template(string className, string methoName, string address, Dictionary<string, object> data)
        {
            string code = string.Empty;
            string message = string.Empty;
            for (int i = 0; i < Config.ApiFailTime; i++)
            {
                try
                {
                    Dictionary<string, object> netResult = JsonConvert.DeserializeObject<Dictionary<string, object>>(NetRequestApi.NetRequest.PostApi(className + "/" + methoName, data,address));
                    code = Convert.ToString(netResult["Status"]).Trim();

                    string stringMsg;
                    switch (code)
                    {
                        case "200":
                            stringMsg = Convert.ToString(netResult["JSON"]).Trim();
                            // Strips leading and trailing double quotes, so a payload arriving as
                            // "abc" with quotes is returned as abc; quotes inside the text are
                            // kept.
                            return stringMsg.Trim(new char[] { '\"' });
                        case "304":
                            message = Convert.ToString(netResult["InfoMessage"]).Trim();
                            break;
                        case "500":
                            message = Convert.ToString(netResult["ErrorMessage"]).Trim();
                            break;
                        default:
                            return "";
                    }
                }
                catch (Exception e)
                {
                    if (i >= Config.ApiFailTime - 1)
                    {
                        throw new Exception("调用"+className+"."+methoName+"出错：" + e.Message);
                    }
                }
                System.Threading.Thread.Sleep(waitingTime);
            }
            throw new Exception("调用" + className + "." + methoName + "出错：" + message);
        }
        #endregion
        #region   额外的
        /// <summary>
        /// Like the string variant above, except jsonData is passed by reference into PostApi, so
        /// any value PostApi assigns to it reaches the caller even when this method later throws.
        /// </summary>
        public static string Template(string className, string methoName, string address, Dictionary<string, object> data,ref string  jsonData)
        {
            string code = string.Empty;
            string message = string.Empty;
            for (int i = 0; i < Config.ApiFailTime; i++)
            {
                try
                {
                    Dictionary<string, object> netResult = JsonConvert.DeserializeObject<Dictionary<string, object>>(NetRequestApi.NetRequest.PostApi(className + "/" + methoName, data, address,ref jsonData));
                    code = Convert.ToString(netResult["Status"]).Trim();

                    string stringMsg;
                    switch (code)
                    {
                        case "200":
                            stringMsg = Convert.ToString(netResult["JSON"]).Trim();
                            return stringMsg.Trim(new char[] { '\"' });
                        case "304":
                            message = Convert.ToString(netResult["InfoMessage"]).Trim();
                            break;
                        case "500":
                            message = Convert.ToString(netResult["ErrorMessage"]).Trim();
                            break;
                        default:
                            return "";
                    }
                }
                catch (Exception e)
                {
                    if (i >= Config.ApiFailTime - 1)
                    {
                        throw new Exception("调用" + className + "." + methoName + "出错：" + e.Message);
                    }
                }
                System.Threading.Thread.Sleep(waitingTime);
            }
            throw new Exception("调用" + className + "." + methoName + "出错：" + message);
        }
        #endregion
    }
}
