/*
 * Validates an upload spreadsheet and the folder tree beside it before upload, and returns
 * readable error messages instead of throwing for content problems. InspectExcel stores the sheet
 * and root path in the static fields ExcelDt and RootPath, then dispatches on
 * GlobalVariable.UserType to InspectFactory or InspectShop, which walk the rows and read both
 * fields. Each row's resolved name is then checked on disk by InspectMap, InspectModel or
 * InspectMaxZip, chosen by GlobalVariable.UploadType.Type, with SearchFile and CheckFileName
 * checking file counts and characters. Because the state is static, the private checks must run
 * after InspectExcel has set it, and concurrent calls share the same two fields.
 */
using _evvaRen.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace _evvaRen.Class
{
    /// <summary>
    /// 检查工具类
    /// </summary>
    public class InspectHelper
    {
        /// <summary>
        /// excel表格数据
        /// </summary>
        public static DataTable ExcelDt = null;
        /// <summary>
        /// 要上传目录的根目录
        /// </summary>
        static string RootPath = string.Empty;

        /// <summary>
        /// excel表格数据
        /// </summary>
        public static List<string> InspectExcel(DataTable dt, string rootPath)
        {
            // Errors accumulate as messages rather than exceptions; an empty list means every
            // check passed.
            List<string> lstError = new List<string>();

            // Both fields are set before any check so the private row and disk checks, which take
            // no parameters for them, see this call's sheet and root; a null sheet is still
            // stored.
            InspectHelper.ExcelDt = dt;
            RootPath = rootPath;
            //验证excel是否有内容
            if (InspectHelper.ExcelDt == null)
            {
                lstError.Add("excel表格内容不能为空,请检查后再上传。");
                return lstError;
            }
            //验证excel格式
            if (GlobalVariable.UserType == UserTypeEnum.Factory)//工厂
            {
                // The branch's list replaces the local one, so only messages from the user-type
                // check are returned; for a user type matching neither branch the list stays
                // empty.
                lstError = InspectFactory();//工厂版
            }
            else if (GlobalVariable.UserType == UserTypeEnum.Shop)//店铺
            {
                lstError = InspectShop();//店铺版
            }

            return lstError;
        }

        /// <summary>
        /// excel表格数据
        /// </summary>
        public static List<string> InspectExcel(string path, string rootPath)
        {

            // Reads the worksheet named Sheet1 through ExcelHelper and hands the table to the
            // overload above, so both entry points share one validation path.
            DataTable dt = ExcelHelper.ExcelToDataTable(path, "Sheet1", true);
            return InspectExcel(dt, rootPath);
        }
        /// <summary>
        /// 工厂版规范检查
        /// </summary>
        static List<string> InspectFactory()
        {
            // Column checks stop at the first missing column with a single message; after that
            // every row is checked and all of its problems are collected.
            List<string> lstError = new List<string>();
            //检查excel是否包含属性
            if (GlobalVariable.UploadType.Type == UploadTypeEnum.MAX)//max
            {
                // MAX uploads need a 文件名 or a 素材名称 column, other uploads a 所在文件夹 or a 素材名称 column;
                // either alternative is enough.
                if (!ExcelDt.Columns.Contains("文件名") && !ExcelDt.Columns.Contains("素材名称"))
                {
                    lstError.Add("excel格式不正确,既不包含[文件名]也不包含[素材名称]列,请检查后再上传。");
                    return lstError;
                }
            }
            else
            {
                if (!ExcelDt.Columns.Contains("所在文件夹") && !ExcelDt.Columns.Contains("素材名称"))
                {
                    lstError.Add("excel格式不正确,既不包含[所在文件夹]也不包含[素材名称]列,请检查后再上传。");
                    return lstError;
                }
            }
            if (!ExcelDt.Columns.Contains("标志"))
            {
                lstError.Add("excel格式不正确,不包含[标志]列,请检查后再上传。");
                return lstError;
            }
            // i is a display row number: row index 0 is reported as row 2, one past a header line,
            // so messages point at sheet rows; an empty table runs no iterations and returns no
            // errors.
            for (int i = 2; i <= ExcelDt.Rows.Count + 1; i++)
            {
                DataRow dr = ExcelDt.Rows[i - 2];
                string folderName = string.Empty;
                string flag = string.Empty;
                // When a 文件名 column exists, a blank value ends the row with one error before any
                // other check, even if 所在文件夹 or 素材名称 is filled.
                if (ExcelDt.Columns.Contains("文件名")) //5.8以后新版excel上的列名，放在此处验证优先
                {
                    if (string.IsNullOrEmpty(dr["文件名"].ToString().Trim()))
                    {
                        lstError.Add(string.Format("第[{0}]行,[文件名]的值为空。", i));
                        continue;
                    }
                }
                if (ExcelDt.Columns.Contains("所在文件夹"))
                {
                    folderName = dr["所在文件夹"].ToString();
                }
                //如果所在文件夹为空，就用文件名，如果文件名也为空，再用素材名称验证
                if (string.IsNullOrEmpty(folderName) && ExcelDt.Columns.Contains("文件名"))
                {
                    folderName = dr["文件名"].ToString();
                }
                if (string.IsNullOrEmpty(folderName) && ExcelDt.Columns.Contains("素材名称"))
                {
                    folderName = dr["素材名称"].ToString();
                }
                // Rows whose resolved name is the literal 必填项 are skipped without any check or
                // error.
                if (folderName == "必填项")
                {
                    continue;
                }
                // Reached only when every available name column is empty for this row; the row is
                // reported and skipped.
                if (string.IsNullOrEmpty(folderName))
                {
                    lstError.Add(string.Format("第[{0}]行,[产品名称]或者[素材名称]的值为空。", i));
                    continue;
                }

                if (ExcelDt.Columns.Contains("标志"))
                {
                    flag = dr["标志"].ToString();
                }
                // A blank 标志 is reported but does not skip the row, so its numeric and disk checks
                // still run.
                if (string.IsNullOrEmpty(flag))
                {
                    lstError.Add(string.Format("excel第{0}行,[标志]内容为空。", i));
                }
                //验证长宽高是否为数字
                double temp = 0;
                // Blank cells pass; only a non-empty value that double.TryParse rejects under the
                // current culture is reported, e.g. 12.5 passes and 12cm fails.
                if (ExcelDt.Columns.Contains("长") && !string.IsNullOrEmpty(dr["长"].ToString()) && !double.TryParse(dr["长"].ToString(), out temp))
                {
                    lstError.Add(string.Format("第[{0}]行,[长]的值不正确。", i));
                }
                if (ExcelDt.Columns.Contains("宽") && !string.IsNullOrEmpty(dr["宽"].ToString()) && !double.TryParse(dr["宽"].ToString(), out temp))
                {
                    lstError.Add(string.Format("第[{0}]行,[宽]的值不正确。", i));
                }
                if (ExcelDt.Columns.Contains("高") && !string.IsNullOrEmpty(dr["高"].ToString()) && !double.TryParse(dr["高"].ToString(), out temp))
                {
                    lstError.Add(string.Format("第[{0}]行,[高]的值不正确。", i));
                }
                //验证所属分类ID是否为数字
                int result = 0;
                // Same rule as the dimensions but for whole numbers: 3 passes, 3.5 fails.
                if (ExcelDt.Columns.Contains("所属分类ID") && !string.IsNullOrEmpty(dr["所属分类ID"].ToString()) && !int.TryParse(dr["所属分类ID"].ToString(), out result))
                {
                    lstError.Add(string.Format("第[{0}]行,[所属分类ID]内容格式不正确。", i));
                }
                // Disk checks are skipped for every row when the sheet has an XML文件 column;
                // folderName is already known to be non-empty here.
                if (!string.IsNullOrEmpty(folderName) && !ExcelDt.Columns.Contains("XML文件"))
                {

                    if (GlobalVariable.UploadType.Type == UploadTypeEnum.Map)//map
                    {
                        InspectMap(folderName, ref lstError);
                    }
                    else if (GlobalVariable.UploadType.Type == UploadTypeEnum.Model)//model
                    {
                        InspectModel(folderName, ref lstError);
                    }
                    else if (GlobalVariable.UploadType.Type == UploadTypeEnum.MAX)//max
                    {
                        InspectMaxZip(folderName, ref lstError);
                    }
                }
            }
            return lstError;
        }

        /// <summary>
        /// 店铺版规范检查
        /// </summary>
        static List<string> InspectShop()
        {
            // Unlike the factory check, required columns are checked per row inside the loop, so a
            // missing column is reported once for every row that reaches that check.
            List<string> lstError = new List<string>();

            #region 公共验证
            if (lstError.Count > 0)
            { return lstError; }
            #endregion



            #region 根据不同模式查找不同文件
            for (int i = 2; i <= ExcelDt.Rows.Count + 1; i++)
            {
                DataRow dr = ExcelDt.Rows[i - 2];
                string folderName = string.Empty;
                // A 文件夹名称 column wins even when its cell is empty; only sheets without that column
                // fall back to the 文件名 value.
                if (ExcelDt.Columns.Contains("文件夹名称"))
                {
                    folderName = dr["文件夹名称"].ToString();
                }
                else if (string.IsNullOrEmpty(folderName))//5.8之前的版本excel文件中，是没有”文件夹名称“的，而对应的是"文件名"
                {
                    folderName = ExcelDataHandleHelper.GetStringValueByColumnName(dr, "文件名");
                }
                if (string.IsNullOrEmpty(folderName))
                {
                    lstError.Add(string.Format("第[{0}]行,[文件夹名称]的值为空。", i));
                    continue;
                }

                // Here the empty check comes first, so a blank name is reported even on rows that
                // would otherwise be skipped as 必填项.
                if (folderName == "必填项")
                {
                    continue;
                }

                //验证长宽高是否为数字
                double temp = 0;
                // Dimension values follow the same rule as in the factory check: blanks pass,
                // unparsable non-blank values are reported.
                if (ExcelDt.Columns.Contains("长") && !string.IsNullOrEmpty(dr["长"].ToString()) && !double.TryParse(dr["长"].ToString(), out temp))
                {
                    lstError.Add(string.Format("第[{0}]行,[长]的值不正确。", i));
                }
                if (ExcelDt.Columns.Contains("宽") && !string.IsNullOrEmpty(dr["宽"].ToString()) && !double.TryParse(dr["宽"].ToString(), out temp))
                {
                    lstError.Add(string.Format("第[{0}]行,[宽]的值不正确。", i));
                }
                if (ExcelDt.Columns.Contains("高") && !string.IsNullOrEmpty(dr["高"].ToString()) && !double.TryParse(dr["高"].ToString(), out temp))
                {
                    lstError.Add(string.Format("第[{0}]行,[高]的值不正确。", i));
                }

                if (!string.IsNullOrEmpty(folderName))
                {
                    if (GlobalVariable.UploadType.Type == UploadTypeEnum.Map)//map
                    {
                        //验证必须的列名是否都存在
                        foreach (string column in AppConfig.ShopRequiredColumns)
                        {
                            // Map sheets need not have 素材类别, 放置规则 or 文件名, whatever
                            // AppConfig.ShopRequiredColumns lists.
                            if (column == "素材类别" || column == "放置规则" || column == "文件名")
                            {
                                continue;
                            }
                            if (!ExcelDt.Columns.Contains(column))
                            {
                                lstError.Add("excel表格缺少必须的列【" + column + "】，请检查表格。");
                            }
                        }

                        InspectMap(folderName, ref lstError);
                    }
                    else if (GlobalVariable.UploadType.Type == UploadTypeEnum.Model)//model
                    {
                        //验证必须的列名是否都存在
                        foreach (string column in AppConfig.ShopRequiredColumns)
                        {
                            // Model sheets may omit 素材类别 and 文件名.
                            if (column == "素材类别" || column == "文件名")
                            {
                                continue;
                            }
                            if (!ExcelDt.Columns.Contains(column))
                            {
                                lstError.Add("excel表格缺少必须的列【" + column + "】，请检查表格。");
                            }
                        }
                        InspectModel(folderName, ref lstError);
                    }
                    else if (GlobalVariable.UploadType.Type == UploadTypeEnum.MAX)//max
                    {
                        //验证必须的列名是否都存在
                        foreach (string column in AppConfig.ShopRequiredColumns)
                        {
                            // MAX sheets may omit 素材类别 and 文件夹名称; without that column the row name
                            // comes from 文件名 through the fallback above.
                            if (column == "素材类别" || column == "文件夹名称")
                            {
                                continue;
                            }
                            if (!ExcelDt.Columns.Contains(column))
                            {
                                lstError.Add("excel表格缺少必须的列【" + column + "】，请检查表格。");
                            }
                        }
                        InspectMaxZip(folderName, ref lstError);
                    }
                }
            }
            return lstError;
            #endregion
        }

        /// <summary>
        /// 检查Map模式的上传内容
        /// </summary>
        static void InspectMap(string DirectoryName, ref List<string> OutputList)
        {
            string svjDirectory = RootPath + "\\" + DirectoryAction._svjFolderName + "\\" + DirectoryName;

            //检查文件夹是否存在
            if (Directory.Exists(svjDirectory) == false)
            {
                OutputList.Add("SVJ文件夹中缺少文件夹【" + DirectoryName + "】，请检查上传目录！");
                return;
            }
            return;
        }

        /// <summary>
        /// 检查Model模式的上传内容
        /// </summary>
        static void InspectModel(string DirectoryName, ref List<string> OutputList)
        {
            // Both the svj and the render folder of the row must exist; the first missing one ends
            // the check with one message, so a missing svj folder hides a missing render folder.
            string svjDirectory = RootPath + "\\" + DirectoryAction._svjFolderName + "\\" + DirectoryName;
            string renderDirectory = RootPath + "\\" + DirectoryAction._renderFolderName + "\\" + DirectoryName;
            //检查文件夹是否存在
            if (Directory.Exists(svjDirectory) == false)
            {
                OutputList.Add("SVJ文件夹中缺少文件夹【" + DirectoryName + "】，请检查上传目录！");
                return;
            }
            if (Directory.Exists(renderDirectory) == false)
            {
                OutputList.Add("3AR文件夹中缺少文件夹【" + DirectoryName + "】，请检查上传目录！");
                return;
            }
            //----------验证svj文件夹-------------
            DirectoryInfo dir = new DirectoryInfo(svjDirectory);
            string tempError = string.Empty;
            // A .3vj file selects the 3D layout: exactly one .3vj and one .size file; otherwise
            // the folder needs exactly one file whose extension equals the svj folder name, plus
            // one .size file.
            if (dir.GetFiles("*.3vj").Length != 0)//3d
            {
                tempError = SearchFile(dir, "3vj", SearchOption.TopDirectoryOnly);
                if (tempError != string.Empty)
                {
                    OutputList.Add(tempError);
                }
                tempError = SearchFile(dir, "size", SearchOption.TopDirectoryOnly);
                if (tempError != string.Empty)
                {
                    OutputList.Add(tempError);
                }
                // 添加对3vj文件名称的验证
                var files3vj = dir.GetFiles("*.3vj");
                // Every .3vj file found is name-checked, including when SearchFile has reported
                // several.
                for (int i = 0; i < files3vj.Length; i++)
                {
                    string err = "";
                    if (!CheckFileName(files3vj[i].Name, out err))
                    {
                        // A message is added only when a listed character was found, since err is
                        // otherwise empty.
                        if (!string.IsNullOrEmpty(err))
                            OutputList.Add(string.Format("文件{0}的名称包含以下特殊字符{1}", files3vj[i].Name, err));
                    }
                }

            }
            else
            {
                tempError = SearchFile(dir, DirectoryAction._svjFolderName, SearchOption.TopDirectoryOnly);
                if (tempError != string.Empty)
                {
                    OutputList.Add(tempError);
                }
                tempError = string.Empty;
                tempError = SearchFile(dir, "size", SearchOption.TopDirectoryOnly);
                if (tempError != string.Empty)
                {
                    OutputList.Add(tempError);
                }
            }

            //-----------验证3ar文件夹-------------
            dir = new DirectoryInfo(renderDirectory);
            tempError = string.Empty;
            // The render folder must hold exactly one file whose extension equals the render
            // folder name, and each such file's name is checked for listed characters.
            tempError = SearchFile(dir, DirectoryAction._renderFolderName, SearchOption.TopDirectoryOnly);
            if (tempError != string.Empty)
            {
                OutputList.Add(tempError);
            }
            // 添加对3ar文件名称的验证
            var renderFiles = dir.GetFiles("*." + DirectoryAction._renderFolderName);
            for (int i = 0; i < renderFiles.Length; i++)
            {
                string err = "";
                if (!CheckFileName(renderFiles[i].Name, out err))
                {
                    if (!string.IsNullOrEmpty(err))
                        OutputList.Add(string.Format("文件{0}的名称包含以下特殊字符{1}", renderFiles[i].Name, err));
                }
            }

            return;
        }

        /// <summary>
        /// 检查Max模式的上传内容
        /// </summary>
        static void InspectMaxZip(string DirectoryName, ref List<string> OutputList)
        {
            //检查文件是否存在
            if (!File.Exists(RootPath + "\\" + DirectoryName))
            {
                // MAX uploads expect a file, not a folder, directly under RootPath; a directory
                // with that name does not satisfy File.Exists.
                OutputList.Add("当前选中目录中缺少【" + DirectoryName + "】文件，请检查上传目录！");
                return;
            }
        }

        /// <summary>
        /// Returns an empty string when exactly one file with the extension matches, and a message
        /// for zero or several, e.g. two .size files yield the several-files message; callers
        /// compare against string.Empty.
        /// </summary>
        private static string SearchFile(DirectoryInfo dir, string extendName, SearchOption searchOption = SearchOption.TopDirectoryOnly)
        {
            FileInfo[] files = dir.GetFiles("*." + extendName, searchOption);
            string Result = string.Empty;
            if (files.Length == 0)
            {
                Result = string.Format("目录[{0}]下不存在.{1}格式文件,请检查后再上传。", dir.FullName, extendName);
            }
            if (files.Length > 1)
            {
                Result = string.Format("目录[{0}]下存在多个.{1}格式文件,请检查后再上传。", dir.FullName, extendName);
            }
            return Result;
        }
        //检查文件名
        //如果包含配置中的特殊字符返回false
        private static bool CheckFileName(string input, out string err)
        {
            bool isSuccess = true;
            err = "";
            // Every configured entry is tested, so err lists each one found with a leading space;
            // e.g. for the name a#b.3vj with # configured, the result is false and err is " #".
            foreach (var item in AppConfig.operationalCharacter)
            {
                if (input.IndexOf(item) > -1)
                {
                    isSuccess = false;
                    err = err + " " + item;
                }
            }
            return isSuccess;
        }
    }
}
