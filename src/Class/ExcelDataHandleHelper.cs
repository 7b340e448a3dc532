/*
 * Maps one spreadsheet row, held as a DataRow whose column headers are the Chinese labels looked
 * up below, into a Product, a DesignMaterial and a list of CategoryTag objects. Every cell read
 * goes through GetValueByColumnName, so a missing column or an empty cell becomes an empty string
 * or 0 rather than an exception. Brand, style and colour names are resolved against the lookup
 * lists in GlobalVariable. UploadType and UserType there decide how sizes and flags are filled, so
 * those globals must be loaded before any row is read. ReadDesignMaterialInfo can also make one
 * service call per row through ServiceBLLHelper.IsCRMUser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using _evvaRen.Models;
using _evvaRen.Class;

namespace _evvaRen.Class
{
    /// <summary>
    /// Excel数据到业务实体的转换助手
    /// </summary>
    public static class ExcelDataHandleHelper
    {


        /// <summary>
        /// Returns null instead of throwing when the header is absent, so one reader serves sheets
        /// with different column sets; a present but empty cell comes back as DBNull.Value.
        /// </summary>
        public static object GetValueByColumnName(this DataRow row, string columnName)
        {
            if (row.Table.Columns.Contains(columnName))
            {
                return row[columnName];
            } else
            {
                return null;
            }
        }

        public static string GetStringValueByColumnName(this DataRow row, string columnName)
        {
            // Concatenating with string.Empty turns both null and DBNull.Value into "", so callers
            // only ever test for an empty string, never for null.
            return GetValueByColumnName(row, columnName) + string.Empty;
        }

        public static int GetIntValueByColumnName(this DataRow row, string columnName)
        {
            int value = 0;
            // Any text that is not a plain whole number, such as a blank cell, "12.5" or "abc",
            // makes TryParse fail and yields 0, so 0 stands for both missing and zero.
            if (Int32.TryParse(GetStringValueByColumnName(row, columnName), out value))
            {
                return value;
            } else
            {
                return 0;
            }
        }
        /// <summary>
        /// 读取产品信息
        /// </summary>
        public static Product ReadProductInfo(this System.Data.DataRow row)
        {
            Product value = new Product();
            value.ProductName = GetStringValueByColumnName(row, "产品名称");
            value.ShortName = GetStringValueByColumnName(row, "产品简称");
            string productCode = GetStringValueByColumnName(row, "产品型号");
            // A row with no model number uses the product name as its code, and Model later takes
            // the same value.
            value.ProductCode = string.IsNullOrEmpty(productCode) ? value.ProductName : productCode;
            value.CategoryId = GetIntValueByColumnName(row, "素材主分类ID");//素材主分类
            int brandId = GetIntValueByColumnName(row, "产品品牌ID");
            // Only a positive brand ID is used directly; 0 (blank or unparsable) or a negative
            // number falls back to matching the 品牌 name, and no match stores -1.
            if (brandId > 0)
            {
                value.BrandId = brandId;
            } else
            {
                string strBrand = GetStringValueByColumnName(row, "品牌");
                // Substring match on the name; the first matching brand wins. A blank 品牌 cell
                // matches no brand.
                CategoryNew brand = string.IsNullOrEmpty(strBrand) ? null : GlobalVariable.Brands.Find(t => t.CategoryName.Contains(strBrand));
                value.BrandId = brand == null ? -1 : brand.CategoryId;
            }
            value.RetailPrice = GetIntValueByColumnName(row, "零售价");
            value.CostPrice = GetIntValueByColumnName(row, "出厂价");
            value.WholesalePrice = GetIntValueByColumnName(row, "促销价");
            value.Model = value.ProductCode;
            value.SeriesId = GetStringValueByColumnName(row, "产品系列ID");
            value.Specifications = GetStringValueByColumnName(row, "产品规格");
            value.Intro = value.ShortName;
            value.IsDelete = 0;  //生成
            value.Status = 1;  //生成
            int styleId = GetIntValueByColumnName(row, "产品风格ID");
            if (styleId > 0)
            {
                value.Style = styleId;
            } else
            {
                string strStyle = GetStringValueByColumnName(row, "风格");
                // Same substring rule as brands: a blank 风格 or no match gives -1.
                CategoryNew style = string.IsNullOrEmpty(strStyle) ? null : GlobalVariable.Styles.Find(t => t.CategoryName.Contains(strStyle));
                value.Style = style == null ? -1 : style.CategoryId;
            }
            // A non-blank colour ID cell is stored verbatim as text without being checked against
            // Colors; only a blank one triggers the name lookup.
            string colorIdStr = GetStringValueByColumnName(row, "产品色调ID");
            if (string.IsNullOrEmpty(colorIdStr))
            {
                string strColor = GetStringValueByColumnName(row, "颜色");
                // A blank 颜色 matches no colour and gives "-1".
                CategoryNew color = string.IsNullOrEmpty(strColor) ? null : GlobalVariable.Colors.Find(t => t.CategoryName.Contains(strColor));
                value.Color = color == null ? "-1" : color.CategoryId.ToString();;
            } else
            {
                value.Color = colorIdStr;
            }
            string joinOfferStr = GetStringValueByColumnName(row, "参与报价");
            // Only the exact text 是 sets JoinOffer to 1; a blank cell or any other text gives 0.
            value.JoinOffer = joinOfferStr == "是" ? 1 : 0;
            //模型标志
            string modelFlagStr = GetStringValueByColumnName(row, "标志");
            // Flag text that is not a key of ModelFlagDictionary, including a blank cell, defaults
            // to model flag 1.
            value.ModelFlag = AppConfig.ModelFlagDictionary.ContainsKey(modelFlagStr) ? AppConfig.ModelFlagDictionary[modelFlagStr] : 1;
            value.Detail = "";
            return value;
        }

        /// <summary>
        /// 读取设计素材信息
        /// </summary>
        public static DesignMaterial ReadDesignMaterialInfo(this DataRow row)
        {
            DesignMaterial value = new DesignMaterial();
            // Model uploads take length, width and height from their own columns. Every other
            // upload type is flat: length is 0 and height takes 长 when it is positive, else 高. For
            // example, 长 600 with 高 300 gives a height of 600, while a blank 长 gives 300.
            if (GlobalVariable.UploadType.Type == UploadTypeEnum.Model)
            {
                value.PICWidth = GetIntValueByColumnName(row, "宽");
                value.PICHeight = GetIntValueByColumnName(row, "高");
                value.PICLength = GetIntValueByColumnName(row, "长");
            } else
            {
                value.PICLength = 0;
                value.PICWidth = GetIntValueByColumnName(row, "宽");
                value.PICHeight = GetIntValueByColumnName(row, "长") > 0 ? GetIntValueByColumnName(row, "长") : GetIntValueByColumnName(row, "高");
            }
            value.MaterialName = GetStringValueByColumnName(row, "产品名称");
            value.CategoryId = GetIntValueByColumnName(row, "素材主分类ID");//素材主分类
            value.IsShare = 0;
            value.IsPublic = 0;
            string sizeStr = GetStringValueByColumnName(row, "产品规格");
            // Without a 产品规格 cell the size text is built as length X width X height, so a flat
            // item 600 wide and 300 high becomes "0X600X300".
            value.PICSize = string.IsNullOrEmpty(sizeStr) ? value.PICLength + "X" + value.PICWidth + "X" + value.PICHeight : sizeStr;
            value.IsDelete = 0;  //生成
            // Factory users get Is3D 0 and IsA3d "1"; every other user type gets 1 and "2".
            value.Is3D = (GlobalVariable.UserType == UserTypeEnum.Factory ? 0 : 1);
            value.IsA3d = (GlobalVariable.UserType == UserTypeEnum.Factory ? "1" : "2");
            string modelFlagStr = GetStringValueByColumnName(row, "标志");
            value.ModelFlag = AppConfig.ModelFlagDictionary.ContainsKey(modelFlagStr) ? AppConfig.ModelFlagDictionary[modelFlagStr] : 1;//模型标志
            string designMaterialType = GetStringValueByColumnName(row, "素材类别");
            // 素材类别 takes precedence and 3D属性 is read only when it is blank; the chosen text drives
            // both the type lookup and the ceiling check below.
            if (string.IsNullOrEmpty(designMaterialType))
            {
                designMaterialType = GetStringValueByColumnName(row, "3D属性");
            }
            // An unmapped type text falls back to "Putie" for map uploads and to "Furniture" for
            // all other upload types.
            if (GlobalVariable.UploadType.Type == UploadTypeEnum.Map)//贴图为瓷砖
            {
                value.MaterialType = AppConfig.DesignMaterialType.ContainsKey(designMaterialType) ? AppConfig.DesignMaterialType[designMaterialType] : "Putie";
            } else
            {
                value.MaterialType = AppConfig.DesignMaterialType.ContainsKey(designMaterialType) ? AppConfig.DesignMaterialType[designMaterialType] : "Furniture";
            }
            // The hole is derived only for 吊顶 rows with positive length and width. After the size
            // step above, that can happen only on model uploads, since other types set length to
            // 0. A 600 by 300 ceiling gives a 595 by 295 hole; otherwise the two hole columns are
            // read as given.
            if (designMaterialType == "吊顶" && value.PICLength > 0 && value.PICWidth > 0)
            {
                value.HoleLength = (int)value.PICLength - 5;
                value.HoleWidth = (int)value.PICWidth - 5;
            }
            else
            {
                value.HoleLength = GetIntValueByColumnName(row, "开孔尺寸长");
                value.HoleWidth = GetIntValueByColumnName(row, "开孔尺寸宽");
            }
            // 放置高度 is read here but is replaced by 900 further down for door and window rows.
            value.ModelDepth = GetIntValueByColumnName(row, "放置高度");
            string placeRuleStr=GetStringValueByColumnName(row, "放置规则");
            // A placement rule text that is not in PlaceRuleDictionary stores an empty string
            // instead of a code.
            value.PlaceRule = AppConfig.PlaceRuleDictionary.ContainsKey(placeRuleStr) ? AppConfig.PlaceRuleDictionary[placeRuleStr] : string.Empty;
            string materialProperty = GetStringValueByColumnName(row, "材质属性");
            // Property names must match ItemName exactly, unlike the substring match used for
            // colours; no match stores "-1".
            DictItem property = GlobalVariable.DesignMaterialPropertys.Find(t => t.ItemName == materialProperty);
            value.Property = property == null ? "-1" : property.ItemCode;
            // Because of the &&, IsCRMUser runs only for factory users. It is a service call that
            // throws on a non-200 status, and it runs once for each row read.
            value.BelongType = (GlobalVariable.UserType == UserTypeEnum.Factory) && ServiceBLLHelper.IsCRMUser(GlobalVariable.GlobalTicket.AuthCode) ? "2" : "1";
            string colorIdStr = GetStringValueByColumnName(row, "产品色调ID");
            if (string.IsNullOrEmpty(colorIdStr))
            {
                string strColor = GetStringValueByColumnName(row, "颜色");
                CategoryNew color = string.IsNullOrEmpty(strColor) ? null : GlobalVariable.Colors.Find(t => t.CategoryName.Contains(strColor));
                value.Color = color == null ? "-1" : color.CategoryId.ToString();
            }
            else
            {
                value.Color = colorIdStr;
            }
            value.IShasProduct = 0;
            value.FreeCategoryId = 0;
            // Model flag 3 in a category listed in DoorAndWindowCategory overrides any 放置高度 value
            // with 900.
            if (value.ModelFlag == 3 && AppConfig.DoorAndWindowCategory.Contains(value.CategoryId))
            {
                value.ModelDepth = 900;
            }
            // ReplaceImg is set only for factory users on MAX uploads; otherwise it keeps whatever
            // default DesignMaterial gives it.
            if(GlobalVariable.UserType==UserTypeEnum.Factory&&GlobalVariable.UploadType.Type==UploadTypeEnum.MAX)
            {
                value.ReplaceImg = "1";
            }
            return value;
        }

        /// <summary>
        /// 读取素材标签信息
        /// </summary>
        public static List<CategoryTag> ReadCategoryTagsInfo(this DataRow row, string subjectId, string module)
        {
            List<CategoryTag> result = new List<CategoryTag>();
            // Tags come from up to ten fixed ID columns, checked in order from 1 to 10, so the
            // result list follows column order.
            string[] tagColNames = { "标签1分类ID", "标签2分类ID", "标签3分类ID", "标签4分类ID", "标签5分类ID", "标签6分类ID", "标签7分类ID", "标签8分类ID", "标签9分类ID", "标签10分类ID" };
            foreach (string tagColName in tagColNames)
            {
                int categoryId = GetIntValueByColumnName(row, tagColName);
                // Columns that are absent, blank or not positive are skipped, so the result may be
                // empty. Duplicate IDs across columns are kept as separate tags, each with the
                // same subject and module.
                if (categoryId > 0)
                {
                    CategoryTag cagegoryTag = new CategoryTag();
                    cagegoryTag.CategoryId = categoryId;
                    cagegoryTag.SubjectId = subjectId;
                    cagegoryTag.Module = module;
                    result.Add(cagegoryTag);
                }
            }
            return result;
        }

    }
}
