/*
 * Holds the process-wide state the import code reads: lookup lists for colours, styles, brands and
 * material properties, the current ticket, the user type and the upload settings.
 * ServiceBLLHelper's Get methods replace the lists and SetIsFactory derives UserType from the
 * ticket. ExcelDataHandleHelper reads all of them, so they must be set before rows are converted.
 * UploadModel carries the chosen upload type along with the quota figures that Check compares.
 */
using System;
using System.Collections.Generic;
using _evvaRen.Models;
using System.Configuration;

namespace _evvaRen.Class
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public class GlobalVariable
    {
        /// <summary>
        /// UserType stays Shop unless the decrypted auth code has at least eight comma-separated
        /// fields. "^-^" also counts as a separator, and empty fields are dropped before counting,
        /// so "a^-^b,,c" splits into three fields. The eighth field must be a name or number of
        /// UserTypeEnum, or Enum.Parse throws.
        /// </summary>
        public static void SetIsFactory()
        {
            if (GlobalTicket == null)
            {
                UserType = UserTypeEnum.Shop;
            } else
            {
                if (!string.IsNullOrEmpty(GlobalTicket.AuthCode))
                {
                    string authCodeStr = DESEncrypt.DesDecrypt(GlobalTicket.AuthCode).Replace("^-^", ",");
                    string[] authCodes = authCodeStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (authCodes.Length > 7)
                    {
                        UserType = (UserTypeEnum)Enum.Parse(typeof(UserTypeEnum), authCodes[7]);
                    }
                    else
                    {
                      
                        UserType = UserTypeEnum.Shop;
                    }
                }
                else
                {
                    UserType = UserTypeEnum.Shop;
                }
            }
        }
        /// <summary>
        /// Compares case-insensitively against each entry of the comma-separated FactoryAccount app
        /// setting; a blank userId is never a factory user.
        /// </summary>
        private static bool IsFactoryUser(string userId)
        {
            bool result = false;
            if (string.IsNullOrEmpty(userId))
            {
                return result;
            }
            string accounts = ConfigurationManager.AppSettings["FactoryAccount"];
            string[] accountstrs = accounts.Split(',');

            foreach (string temp in accountstrs)
            {
                if (temp.ToUpper().Equals(userId.ToUpper()))
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 获取色调
        /// </summary>
        public static List<CategoryNew> Colors = new List<CategoryNew>();

        /// <summary>
        /// 获取产品样式
        /// </summary>
        public static List<CategoryNew> Styles = new List<CategoryNew>();

        /// <summary>
        /// 获取产品品牌
        /// </summary>
        public static List<CategoryNew> Brands = new List<CategoryNew>();

        /// <summary>
        /// 全局票据
        /// </summary>
        public static ApiTicket GlobalTicket = new ApiTicket();

        /// <summary>
        /// 已处理过的max文件
        /// </summary>
        public static List<string> HandlingMaxFiles = new List<string>();

        /// <summary>
        /// 用户类型
        /// </summary>
        public static UserTypeEnum UserType = UserTypeEnum.Shop;

        /// <summary>
        /// 素材类型
        /// </summary>
        public static UploadModel UploadType = new UploadModel();

        /// <summary>
        /// 材质属性
        /// </summary>
        public static List<DictItem> DesignMaterialPropertys = new List<DictItem>();
    }

    public class UploadModel
    {
        public UploadTypeEnum Type { get; set; }

        public int Count { get; set; }

        public int ModelSurplus { get; set; }

        public int ChartletSurplus { get; set; }

        /// <summary>
        /// Map uploads draw on ChartletSurplus, while model and MAX uploads draw on ModelSurplus.
        /// With ModelSurplus 5, a Count of 5 passes and a Count of 6 fails. Any other type fails.
        /// </summary>
        public bool Check()
        {
            switch (Type)
            {
                case UploadTypeEnum.Map:
                    return (ChartletSurplus - Count) >= 0;
                case UploadTypeEnum.Model:
                    return (ModelSurplus - Count) >= 0;
                case UploadTypeEnum.MAX:
                    return (ModelSurplus - Count) >= 0;
                default:
                    return false;
            }
        }

    }
}
