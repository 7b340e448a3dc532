/*
 * Holds process-wide settings for the API calls: the auth code, the web service address and the
 * retry count. The address comes from a value set in code, else the Web3DWebSite app setting, else
 * a built-in default, and is cached in a static field after first read; the retry count is read
 * from app settings on every access.
 */
using System;

namespace _evvaRen
{
    public  class Config
    {
        private static string web3DWebSite = string.Empty;
        public static string StaticAuthCode 
        {
            get
            {
                // Only string.Empty triggers the default, so assigning null makes the getter
                // return null.
                if (staticAuthCode == string.Empty)
                {
                    staticAuthCode = "YOUR_AUTH_CODE";
                }
                return staticAuthCode;
            }
            set
            {
                staticAuthCode = value;
            }
        }
       private static string staticAuthCode = string.Empty;
        public static string Web3DWebSite
        {
            get
            {
                if (web3DWebSite == string.Empty)
                {
                    // The result is cached; setting the property to an empty string makes the next
                    // read consult app settings again.
                    web3DWebSite = string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["Web3DWebSite"]) ? "http://cadapi.example:8088/web3d.axd" : System.Configuration.ConfigurationManager.AppSettings["Web3DWebSite"];
                }
                return web3DWebSite;
            }
            set
            {
                web3DWebSite = value;
            }
        }
        public static int ApiFailTime
        {
            get
            {
                // A non-numeric setting makes Convert.ToInt32 throw FormatException on each read.
                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["ApiFailTime"]))
                {
                    return Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["ApiFailTime"]);
                }
                else
                {
                    return 3;
                }

            }
        }
    }
}
