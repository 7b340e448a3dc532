/*
 * Holds one caller's identity as plain settable properties: user, organization and department ids
 * and names, an organization status, an auth code and a mobile number. No value is checked. A new
 * instance has every string null and the status Available, so callers fill the fields themselves.
 * The static table ht is the only state shared across instances.
 */
using System;
using System.Collections;

namespace _evvaRen.Models
{
    public class ApiTicket
    {
        private string userId;
        private string userName;
        private string organId;
        /// <summary>
        /// Enum fields default to their zero value, so a ticket reports Available until this is
        /// set.
        /// </summary>
        private OrganStatus organStatus;
        private string deptId;
        string authCode;
        public String RealName
        {
            get { return realName; }
            set { realName = value; }
        }
        public String DeptName
        {
            get { return deptName; }
            set { deptName = value; }
        }
        public String OrganName
        {
            get { return organName; }
            set { organName = value; }
        }
        public String AuthCode
        {
            get { return authCode; }
            set { authCode = value; }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public String UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        /// <summary>
        /// 组织ID
        /// </summary>
        public String OrganId
        {
            get { return organId; }
            set { organId = value; }
        }
        /// <summary>
        /// 组织状态
        /// </summary>
        public OrganStatus OrgStatus
        {
            get { return organStatus; }
            set { organStatus = value; }
        }
        /// <summary>
        /// 部门ID
        /// </summary>
        public String DeptId
        {
            get { return deptId; }
            set { deptId = value; }
        }

        public string Mobile
        {
            set;
            get;
        }
        /// <summary>
        /// Static, so one table is shared by every ticket in the process rather than held per
        /// instance; Hashtable takes object keys and values without type checks.
        /// </summary>
        public static Hashtable ht = new Hashtable();
        private string realName;
        private string deptName;
        private string organName;
        /// <summary>
        /// Stored as a byte; casting a byte outside 0 to 3 still yields a value, just not a named
        /// one.
        /// </summary>
        public enum OrganStatus:byte
        {
            /// <summary>
            /// 组织可用
            /// </summary>
            Available = 0,
            /// <summary>
            /// 组织被锁定
            /// </summary>
            Locked = 1,
            /// <summary>
            /// 组织过期
            /// </summary>
            Expire = 2,
            /// <summary>
            /// 组织作废
            /// </summary>
            Abolish = 3,
        }

        public ApiTicket()
        {

        }       
    }
}
