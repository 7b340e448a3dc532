/*
 * Wraps each backend command the importer uses. Every method fills a ServiceData with a command
 * name and parameters, sends it to AppConfig.ServiceUrl through ServiceHelper.DoService, and
 * checks for status 200. The four Get methods load lookup lists into GlobalVariable, which
 * ExcelDataHandleHelper later matches row text against, so they have to run before rows are
 * converted. Each Create method posts one entity serialized as JSON and, where the reply carries
 * one, returns the new record's ID; these methods throw on any other status.
 */
using System;
using System.Collections.Generic;
using _evvaRen.Models;
using Newtonsoft.Json;

namespace _evvaRen.Class
{
    /// <summary>
    /// 业务逻辑调用
    /// </summary>
    public class ServiceBLLHelper
    {
        /// <summary>
        /// 获取产品色调
        /// </summary>
        public static void GetColors()
        {
            // A non-200 reply leaves the current Colors list in place without raising an error.
            // Only exceptions from the call or from JSON parsing are rethrown, and the original
            // message is kept in the new text but not as an inner exception.
            try
            {
                ServiceData data = new ServiceData();
                data.command = "Category/GetCategoryListByCode";
                // Every command here authenticates with UserAuth.AuthCode; only IsCRMUser takes
                // its code as a parameter.
                data.Params.Add("authCode", UserAuth.AuthCode);
                data.Params.Add("categoryCode", "CommonColor"); //调用时传进来的参数
                data.Params.Add("organid", "C00000022"); //调用时传进来的参数
                ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, data);
                if (result.Status == 200)
                {
                    GlobalVariable.Colors = JsonConvert.DeserializeObject<List<CategoryNew>>(result.JSON);
                    
                }
            }
            catch (Exception ex)
            {
                throw new Exception("加载颜色方案失败:" + ex.Message);
            }
        }

        /// <summary>
        /// 获取产品样式
        /// </summary>
        public static void GetStyles()
        {
            // Same pattern as GetColors with the style category code; a non-200 reply keeps the
            // old Styles list.
            try
            {
                ServiceData data = new ServiceData();
                data.command = "Category/GetCategoryListByCode";
                data.Params.Add("authCode", UserAuth.AuthCode);
                data.Params.Add("categoryCode", "CommonStyle"); //调用时传进来的参数
                data.Params.Add("organid", "C00000022"); //调用时传进来的参数
                ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, data);
                if (result.Status == 200)
                {
                    GlobalVariable.Styles = JsonConvert.DeserializeObject<List<CategoryNew>>(result.JSON);
                    
                }
            }
            catch (Exception ex)
            {
                throw new Exception("加载样式方案失败:" + ex.Message);
            }
        }

        /// <summary>
        /// 获取产品品牌
        /// </summary>
        public static void GetBrands()
        {
            // The Brands list filled here is what a row's 品牌 name is matched against when the row
            // has no positive brand ID.
            try
            {
                ServiceData data = new ServiceData();
                data.command = "Category/GetCategoryListByCode";
                data.Params.Add("authCode", UserAuth.AuthCode);
                data.Params.Add("categoryCode", "CommonBrand"); //调用时传进来的参数
                data.Params.Add("organid", "C00000022"); //调用时传进来的参数
                ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, data);
                if (result.Status == 200)
                {
                    GlobalVariable.Brands = JsonConvert.DeserializeObject<List<CategoryNew>>(result.JSON);
                   
                }
            }
            catch (Exception ex)
            {
                throw new Exception("加载品牌方案失败:" + ex.Message);
            }
        }
        
        /// <summary>
        /// 获取材质属性
        /// </summary>
        public static void GetMaterialProperty()
        {
            // Uses the dictionary command instead of the category one; the items land in
            // DesignMaterialPropertys, which material rows match by exact ItemName.
            try
            {
                ServiceData data = new ServiceData();
                data.command = "DictItem/GetDictItemList";
                data.Params.Add("authCode", UserAuth.AuthCode);
                data.Params.Add("dictId", "CustomMaterial"); //调用时传进来的参数
                ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, data);
                if (result.Status == 200)
                {
                    GlobalVariable.DesignMaterialPropertys = JsonConvert.DeserializeObject<List<DictItem>>(result.JSON);

                }
            }
            catch (Exception ex)
            {
                throw new Exception("加载素材属性失败:" + ex.Message);
            }
        }


        /// <summary>
        /// 创建产品
        /// </summary>
        public static string CreateProduct(Product product)
        {
            ServiceData data = new ServiceData();
            data.command = "Product/CreateProduct";
            data.Params.Add("authCode", UserAuth.AuthCode);
            data.Params.Add("jsonProduct", JsonConvert.SerializeObject(product));
            ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, data);
            if (result.Status == 200)
            {
                // The reply is taken to be a quoted JSON string, so its first and last characters
                // are dropped and "123" in quotes becomes 123. A reply shorter than two characters
                // makes Substring throw.
                return result.JSON.Substring(1, result.JSON.Length - 2);
            }
            else
            {
                throw new Exception("创建产品失败:" + result.ErrorMessage);
            }
        }

        /// <summary>
        /// 创建产品价格
        /// </summary>
        public static void CreateProductIdToPrice(ProductIdToPrice productIdToPrice)
        {
            ServiceData data = new ServiceData();
            data.command = "Product/CreateProductIdToPrice";
            data.Params.Add("authCode", UserAuth.AuthCode);
            data.Params.Add("jsonProductIdToPrice", JsonConvert.SerializeObject(productIdToPrice));
            ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, data);
            // Only failure is reported; on success nothing is returned to the caller.
            if (result.Status != 200)
            {
                throw new Exception("创建产品价格失败:" + result.ErrorMessage);
            }
        }

        /// <summary>
        /// 创建素材
        /// </summary>
        public static string CreateDesignMaterial(DesignMaterial designMaterial)
        {
            ServiceData data = new ServiceData();
            data.command = "DesignMaterial/CreateDesignMaterial";
            data.Params.Add("authCode", UserAuth.AuthCode);
            data.Params.Add("jsonDesignMaterial", JsonConvert.SerializeObject(designMaterial));
            ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, data);
            if (result.Status == 200)
            {
                // Same quote stripping as CreateProduct, yielding the new material's ID.
                return result.JSON.Substring(1, result.JSON.Length - 2);
            }
            else
            {
                throw new Exception("创建素材失败:" + result.ErrorMessage);
            }
        }

        /// <summary>
        /// 创建素材标签
        /// </summary>
        public static void CreateMaterialTag(CategoryTag categoryTag)
        {
            ServiceData data = new ServiceData();
            data.command = "CategoryTag/CreateCategoryTag";
            data.Params.Add("authCode", UserAuth.AuthCode);
            data.Params.Add("jsonCategoryTag", JsonConvert.SerializeObject(categoryTag));
            ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, data);
            // Each call posts a single tag, so a row's tag list needs one call per entry.
            if (result.Status != 200)
            {
                throw new Exception("创建素材标签失败:" + result.ErrorMessage);
            }
        }

        /// <summary>
        /// 创建附件记录
        /// </summary>
        public static string CreateUploadFile(UploadFile uploadFile)
        {
            ServiceData data = new ServiceData();
            data.command = "UploadFile/CreateUploadFileRecord";
            data.Params.Add("authCode", UserAuth.AuthCode);
            data.Params.Add("jsonUploadFile", JsonConvert.SerializeObject(uploadFile));
            ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, data);
            if (result.Status == 200)
            {
                // Unlike the other Create methods, the reply is a full UploadFile object and only
                // its FileId is returned; a 200 reply with an empty body is treated as a failure.
                if (!String.IsNullOrEmpty(result.JSON))
                {
                    uploadFile = JsonConvert.DeserializeObject<UploadFile>(result.JSON);
                    return uploadFile.FileId;
                }
                else
                {
                    throw new Exception("创建附件记录失败:" + result.ErrorMessage);
                }
            }
            else
            {
                throw new Exception("创建附件记录失败:" + result.ErrorMessage);
            }
        }

        /// <summary>
        /// 创建3DMaxFile记录
        /// </summary>
        public static string CreateDesignMaterialMaxFile(DesignMaterialMaxFile designMaterialMaxFile)
        {
            ServiceData data = new ServiceData();
            data.command = "DesignMaterialMaxFile/CreateDesignMaterialMaxFile";
            data.Params.Add("authCode", UserAuth.AuthCode);
            data.Params.Add("jsonDesignMaterialMaxFile", JsonConvert.SerializeObject(designMaterialMaxFile));
            ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, data);
            if (result.Status == 200)
            {
                // The same quote stripping as CreateProduct yields the new max-file record's ID.
                return result.JSON.Substring(1, result.JSON.Length - 2);
            }
            else
            {
                throw new Exception("创建附件记录失败:" + result.ErrorMessage);
            }
        }
        /// <summary>
        /// 校验是否为CRM用户
        /// </summary>
        public static bool IsCRMUser(string authCode)
        {
            bool result = false;
            ServiceData data = new ServiceData();
            data.command = "Security/IsHaveCRMAdministratorRole";
            data.Params.Add("authCode", authCode);
            ServiceResult serviceResult = ServiceHelper.DoService(AppConfig.ServiceUrl, data);

            if (serviceResult.Status == 200)
            {
                // Convert.ToBoolean accepts "true" or "false" in any letter case and throws
                // FormatException on other text, so an unexpected reply surfaces as an exception
                // rather than as false.
                if (Convert.ToBoolean(serviceResult.JSON))
                {
                    result = true;
                }
            }
            else
            {
                // Unlike the lookup loaders, a non-200 reply here throws. When the call comes from
                // ReadDesignMaterialInfo, that exception is raised in the middle of converting a
                // row.
                throw new Exception("校验CRM权限失败:" + serviceResult.ErrorMessage);
            }

            return result;
        }
    }
}
