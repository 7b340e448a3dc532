/*
 * Plain category record whose string indexer reads and writes most of its properties by name. The
 * indexer lowercases the name first, so "SortCode" and "sortcode" reach the same property.
 * Unmatched names read as null, and writes to them are dropped without error.
 */
using System;

namespace _evvaRen.Models
{
    public class CategoryNew
    {
        public Int32 CategoryId { get; set; }

        public String CategoryName { get; set; }
        
        public Int32 ParentId { get; set; }

        public Int32 LeftValue { get; set; }

        public Int32 RightValue { get; set; }

        public Int32 IsDelete { get; set; }

        public String OrganId { get; set; }

        public String Module { get; set; }

        public String CategoryCode { get; set; }

        public String ImagePath { get; set; }

        public Int32 SortCode { get; set; }


        public String CategoryDescribe { get; set; }

        public String ObjectId { get; set; }

        public String ObjectType { get; set; }

        public String ExpandData { get; set; }

        /// <summary>
        /// 材质属性
        /// </summary>
        private string materialAttribute = "";
        /// <summary>
        /// Its backing field starts as an empty string, so unlike the other string properties it
        /// reads "" on a new instance until set otherwise.
        /// </summary>
        public string MaterialAttribute
        {
            get { return materialAttribute; }
            set { materialAttribute = value; }
        }
        #region 通过PropertyName获取属性值
        /// <summary>
        /// 通过PropertyName属性名称取值和赋值
        /// </summary>
        public object this[string propertyName]
        {
            // A null propertyName throws on ToLower before any case is tried; MaterialAttribute
            // has no case, so its name falls to default and reads null.
            get
            {
                // Int properties come back boxed, so a caller must unbox them as Int32; unboxing
                // straight to long throws InvalidCastException.
                switch (propertyName.ToLower())
                {
                    case "categoryid": return this.CategoryId;
                    case "categoryname": return this.CategoryName;
                    case "parentid": return this.ParentId;
                    case "leftvalue": return this.LeftValue;
                    case "rightvalue": return this.RightValue;
                    case "isdelete": return this.IsDelete; 
                    case "organid": return this.OrganId;
                    case "module": return this.Module;
                    case "categorycode": return this.CategoryCode;
                    case "imagepath": return this.ImagePath;
                    case "sortcode": return this.SortCode;
                    case "expanddata": return this.ExpandData;
                    case "objectid": return this.ObjectId;
                    case "objecttype": return this.ObjectType;
                    case "categorydescribe": return this.CategoryDescribe;
                    default: return null;
                }
            }
            // Values are converted rather than cast: Convert.ToInt32 turns null into 0 and the
            // string "7" into 7, while text such as "abc" throws FormatException; Convert.ToString
            // turns null into an empty string. So this["SortCode"] = "7" sets SortCode to 7.
            set
            {
                switch (propertyName.ToLower())
                {
                    case "categoryid": this.CategoryId = Convert.ToInt32(value); break;
                    case "categoryname": this.CategoryName = Convert.ToString(value); break;
                    case "parentid": this.ParentId = Convert.ToInt32(value); break;
                    case "leftvalue": this.LeftValue = Convert.ToInt32(value); break;
                    case "rightvalue": this.RightValue = Convert.ToInt32(value); break;
                    case "isdelete": this.IsDelete = Convert.ToInt32(value); break;
                    case "organid": this.OrganId = Convert.ToString(value); break;
                    case "module": this.Module = Convert.ToString(value); break;
                    case "categorycode": this.CategoryCode = Convert.ToString(value); break;
                    case "imagepath": this.ImagePath = Convert.ToString(value); break;
                    case "sortcode": this.SortCode = Convert.ToInt32(value); break;
                    case "expanddata": this.ExpandData = Convert.ToString(value); break;
                    case "objectid": this.ObjectId = Convert.ToString(value); break;
                    case "objecttype": this.ObjectType = Convert.ToString(value); break;
                    case "categorydescribe": this.CategoryDescribe = Convert.ToString(value); break;
                    // Unknown names, MaterialAttribute included, land here, so a mistyped name in
                    // a write loses the value silently.
                    default: break;
                }
            }
        }
        #endregion
    }
}
