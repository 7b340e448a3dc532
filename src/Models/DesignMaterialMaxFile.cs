/*
 * Holds one record's fields as string, float, int and nullable DateTime values behind plain
 * properties, and adds a string indexer so callers can read or write any of them by a name chosen
 * at run time. The indexer lowercases the given name and matches it against lowercase property
 * names, so "MaterialId" and "materialid" reach the same property. Reads return the property value
 * boxed as object. Writes pass the incoming object through the Convert call for the property's
 * type before assigning it. Both paths go through the public properties, so code added to a getter
 * or setter also runs for indexer access.
 */
using System;

namespace _evvaRen.Models
{
    public class DesignMaterialMaxFile
    {
        /// <summary>
        /// String fields start as empty strings, so their getters return "" rather than null until
        /// a caller assigns null directly.
        /// </summary>
        private string id = string.Empty;
        private string materialId = string.Empty;
        private string fileName = string.Empty;
        /// <summary>
        /// Numeric fields start at 0.
        /// </summary>
        private float opti;
        /// <summary>
        /// Time fields start as null, meaning no time recorded; only the indexer setter can turn a
        /// null input into a non-null value here.
        /// </summary>
        private DateTime? postTime;
        private DateTime? updateTime;
        private string postUserId = string.Empty;
        private string updateUserId = string.Empty;
        /// <summary>
        /// These int flags are stored as given, with no range check, so any integer is kept.
        /// </summary>
        private int isDelete;
        private int isBuild;
        private int isVrScene;
        private int isSVJ;
        private string zatFileId = string.Empty;
        private int isBak;
        private DateTime? bakTime;

        /// <summary>
        /// Id
        /// </summary>
        public string Id
        {
            get { return id; }

            set { id = value; }
        }

        /// <summary>
        /// 关联的素材ID
        /// </summary>
        public string MaterialId
        {
            get { return materialId; }

            set { materialId = value; }
        }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName
        {
            get { return fileName; }

            set { fileName = value; }
        }

        /// <summary>
        /// 是否优化过
        /// </summary>
        public float Opti
        {
            get { return opti; }

            set { opti = value; }
        }

        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTime? PostTime
        {
            get { return postTime; }

            set { postTime = value; }
        }

        /// <summary>
        /// 最新更新时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return updateTime; }

            set { updateTime = value; }
        }

        /// <summary>
        /// 上传人Id
        /// </summary>
        public string PostUserId
        {
            get { return postUserId; }

            set { postUserId = value; }
        }

        /// <summary>
        /// 最新更新人
        /// </summary>
        public string UpdateUserId
        {
            get { return updateUserId; }

            set { updateUserId = value; }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDelete
        {
            get { return isDelete; }

            set { isDelete = value; }
        }

        /// <summary>
        /// IsBuild
        /// </summary>
        public int IsBuild
        {
            get { return isBuild; }

            set { isBuild = value; }
        }

        /// <summary>
        /// IsVrScene
        /// </summary>
        public int IsVrScene
        {
            get { return isVrScene; }

            set { isVrScene = value; }
        }

        /// <summary>
        /// 是否商品
        /// </summary>
        public int IsSVJ
        {
            get { return isSVJ; }

            set { isSVJ = value; }
        }

        /// <summary>
        /// ZatFileId
        /// </summary>
        public string ZatFileId
        {
            get { return zatFileId; }

            set { zatFileId = value; }
        }

        /// <summary>
        /// 是否备份文件
        /// </summary>
        public int IsBak
        {
            get { return isBak; }

            set { isBak = value; }
        }

        /// <summary>
        /// 备份时间
        /// </summary>
        public DateTime? BakTime
        {
            get { return bakTime; }

            set { bakTime = value; }
        }
        /// <summary>
        /// 动态获取属性值
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <returns></returns>
        public object this[string propertyName]
        {
            get
            {
                // Lowercasing makes the lookup case-insensitive. A null propertyName throws here,
                // in both the getter and the setter, before any case is tried.
                switch (propertyName.ToLower())
                {
                    case "id":
                        return this.Id;
                    case "materialid":
                        return this.MaterialId;
                    case "filename":
                        return this.FileName;
                    case "opti":
                        // Value-type properties come back boxed, so callers must cast or unbox to
                        // float or int.
                        return this.Opti;
                    case "posttime":
                        // A DateTime? with no value boxes to null, so the caller gets the same
                        // null as for an unknown name.
                        return this.PostTime;
                    case "updatetime":
                        return this.UpdateTime;
                    case "postuserid":
                        return this.PostUserId;
                    case "updateuserid":
                        return this.UpdateUserId;
                    case "isdelete":
                        return this.IsDelete;
                    case "isbuild":
                        return this.IsBuild;
                    case "isvrscene":
                        return this.IsVrScene;
                    case "issvj":
                        return this.IsSVJ;
                    case "zatfileid":
                        return this.ZatFileId;
                    case "isbak":
                        return this.IsBak;
                    case "baktime":
                        return this.BakTime;
                    default:
                        break;
                }

                // An unrecognised name gives null rather than an error, which callers cannot tell
                // apart from an unset time property.
                return null;
            }
            set
            {
                // Matching uses the same lowercase names as the getter, so any name that reads a
                // property also writes it.
                switch (propertyName.ToLower())
                {
                    case "id":
                        // Convert.ToString turns a null value into an empty string, so indexer
                        // writes never store null in string properties.
                        this.Id = Convert.ToString(value);
                        break;
                    case "materialid":
                        this.MaterialId = Convert.ToString(value);
                        break;
                    case "filename":
                        this.FileName = Convert.ToString(value);
                        break;
                    case "opti":
                        // Strings are parsed with the current culture. For example, "1.5" gives
                        // 1.5 where '.' is the decimal separator, and a null value gives 0.
                        this.Opti = Convert.ToSingle(value);
                        break;
                    case "posttime":
                        // A null value becomes DateTime.MinValue rather than null, so writing null
                        // through the indexer marks the time as set, not cleared.
                        this.PostTime = Convert.ToDateTime(value);
                        break;
                    case "updatetime":
                        this.UpdateTime = Convert.ToDateTime(value);
                        break;
                    case "postuserid":
                        this.PostUserId = Convert.ToString(value);
                        break;
                    case "updateuserid":
                        this.UpdateUserId = Convert.ToString(value);
                        break;
                    case "isdelete":
                        // Accepts numbers, bools and numeric strings. For example, "1" or true
                        // gives 1 and null gives 0, while a non-numeric string throws
                        // FormatException.
                        this.IsDelete = Convert.ToInt32(value);
                        break;
                    case "isbuild":
                        this.IsBuild = Convert.ToInt32(value);
                        break;
                    case "isvrscene":
                        this.IsVrScene = Convert.ToInt32(value);
                        break;
                    case "issvj":
                        this.IsSVJ = Convert.ToInt32(value);
                        break;
                    case "zatfileid":
                        this.ZatFileId = Convert.ToString(value);
                        break;
                    case "isbak":
                        this.IsBak = Convert.ToInt32(value);
                        break;
                    case "baktime":
                        this.BakTime = Convert.ToDateTime(value);
                        break;
                    // Writes to unknown names are silently ignored, so a misspelt name leaves the
                    // object unchanged without any error.
                    default:
                        break;
                }
            }
        }
    }
}
