/*
 * User is a serializable pair of login name and password, and UserAuth keeps the signed-in session
 * in static properties. The login state is derived only from whether AuthCode is set.
 */
using System;

namespace _evvaRen
{
    [Serializable]
    public class User
    {
        public string UserName { get; set; }
        public string PassWord { get; set; }
    }

    /// <summary>
    /// 用户登录验证全局类
    /// </summary>
    public static class UserAuth
    {
        public static string UserName { get; set; }
        public static string AuthCode { get; set; }
        public static string UserId { get; set; }

        public static LoginType LoginState
        {
            get
            {
                // A null or empty AuthCode counts as Offline.
                return string.IsNullOrEmpty(AuthCode) ? LoginType.Offline : LoginType.Online;
            }
        }
    }
}
