/*
 * Runs two jobs for the upload window. The first reads a spreadsheet that lists zip packages,
 * uploads each listed file over FTP, and, from the success callback, creates the product, price
 * link, design material, category tags and file records on the business service, then charges the
 * factory user's quota. The second builds an .xls import sheet from a chosen folder: model
 * subfolders, zip files or images. It fills a bundled template workbook chosen by the selected
 * type and stretches the template's data validations over the rows it wrote. Helpers move progress
 * updates onto the UI thread and pass pending task labels between this window and the main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using LayeredSkin.Controls;
using LayeredSkin.Drawing.Imaging;
using LayeredSkin.DirectUI;
using LayeredSkin.Forms;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using _evvaRen.Class;
using System.Data;
using Newtonsoft;
using System.Threading.Tasks;
using _evvaRen.Models;
using _evvaRen.Properties;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace _evvaRen
{
    public partial class UploadWindow : LayeredForm
    {
        /// <summary>
        /// 上传max文件
        /// </summary>
        /// <param name="strFolderPath"></param>
        private void UpLoadMaxZipFile(object strFolderPath)
        {
            // The outer catch covers failures that stop the whole batch, such as a missing or
            // empty spreadsheet. Failures for a single row are caught inside the loop, so the
            // remaining rows still upload.
            try
            {
                ShowMsg("准备开始上传......");
                // The parameter is typed object so this method can serve as a thread or task entry
                // point; it must be the path of the folder that holds the spreadsheet and the zip
                // files.
                string folder = strFolderPath.ToString();
                DirectoryInfo dirInfo = new DirectoryInfo(folder);
                string[] extensions = new string[] { "*.xls", "*.xlsx" };
                // Only the first .xls or .xlsx file found anywhere under the folder is read, from
                // its sheet named Sheet1, with the first row as column headers. If no spreadsheet
                // is found, indexing [0] throws and the outer catch reports the failure.
                DataTable dtExcel = ExcelHelper.ExcelToDataTable(DirectoryAction.SearchFile(folder, SearchOption.AllDirectories, extensions)[0].FullName, "Sheet1", true);
                if (dtExcel == null || dtExcel.Rows.Count == 0)
                    throw new Exception("Excel表为空");
                foreach (DataRow row in dtExcel.Rows)
                {
                    // Rows whose 标志 column holds 必填项 are skipped, so they never lead to an upload.
                    if (row.GetStringValueByColumnName("标志") == "必填项")
                        continue;
                    var fileName = row.GetStringValueByColumnName("文件名");
                    try
                    {
                        ShowMsg("上传文件[" + fileName + "]......");
                        #region 文件上传
                        // File names in the sheet are relative to the chosen folder itself, not to
                        // the folder that holds the spreadsheet.
                        if (!File.Exists(folder + "/" + fileName))
                            throw new Exception("文件[" + fileName + "]不存在");
                        var fileInfo = new FileInfo(folder + "/" + fileName);
                        DateTime dt = DateTime.Now;
                        // The remote name makes each upload distinct: the base name, a 14-digit
                        // local timestamp, the first three characters of a new GUID, an @, the
                        // user name and .zip. For example, chair.zip gives chair, then the digits,
                        // then three hex characters, then @ and the user name, then .zip.
                        var ftpFileName = Path.GetFileNameWithoutExtension(fileInfo.FullName) + dt.ToString("yyyyMMddHHmmss") + System.Guid.NewGuid().ToString().Substring(0, 3) + "@" + UserAuth.UserName + ".zip";
                        // The remote folder has the form \SecondPath\OrganId\yyyyMM\dd\, so files
                        // are grouped by tenant, month and day. It begins and ends with a
                        // backslash, and MaxZipUploadCuccess relies on that when it appends the
                        // file name to build the full path.
                        var ftpFolderPath = string.Format("\\{0}\\{1}\\{2}\\{3}\\", AppConfig.SecondPath, GlobalVariable.GlobalTicket.OrganId, dt.ToString("yyyyMM"), dt.ToString("dd"));
                        // These size counters are static, so they are shared by every FtpSocket;
                        // they are zeroed before each file is handed over.
                        FtpSocket.Filesize = 0;
                        FtpSocket.UploadSize = 0;
                        var ftpHelper = new FtpSocket(AppConfig.FtpUser, AppConfig.FtpPwd, ftpFolderPath
                            , ftpFileName, fileInfo.FullName, ShowMsg);
                        // The progress timer runs at a 2 ms interval while the upload is under
                        // way. SetProgressBar is written to be called from that timer's thread.
                        ProcessTimer.Enabled = true;
                        ProcessTimer.Interval = 2;
                        ProcessTimer.Start();
                        // These four values are carried to MaxZipUploadCuccess, which reads them
                        // back by the same key names. Renaming a key here means renaming it there
                        // too.
                        var sData = new ServiceData();
                        sData.Params.Add("dataRow", row);
                        sData.Params.Add("fileInfo", fileInfo);
                        sData.Params.Add("ftpFolderPath", ftpFolderPath);
                        sData.Params.Add("ftpFileName", ftpFileName);
                        // The callback is registered before Start, so it is in place by the time
                        // the upload finishes.
                        ftpHelper.SetSuccessFunction(MaxZipUploadCuccess, sData);
                        ftpHelper.Start(AppConfig.FTPServers);
                        #endregion
                        ShowMsg("【" + fileName + "】数据写入完成...");
                    }
                    catch (Exception ex)
                    {
                        // Only this row is reported in red, and the loop moves on to the next row.
                        ShowColorMsg("上传压缩包【" + fileName + "】时发生错误:" + ex.Message, Color.Red);
                    }
                }
                ShowMsg("模型zip文件上传完成！");
            }
            catch (Exception ex)
            {
                // This is reached when the spreadsheet cannot be found or read, or holds no rows.
                ShowColorMsg("上传失败:" + ex.Message, Color.Red);
            }
            finally
            {
                // These run whatever the outcome, so the start button is always re-enabled (on the
                // UI thread) and the uploading flag is cleared.
                BeginInvoke(new Action(delegate
                {
                    BtnStart.Enabled = true;
                    BtnStart.NormalImage = Resources.update_visited;
                    BtnStop.Enabled = false;
                    BtnStop.NormalImage = Resources.stop_off;
                }));
                uploading = false;
            }
        }

        /// <summary>
        /// 上传成功
        /// </summary>
        /// <param name="Params"></param>
        private void UploadSuccess(ServiceData Params)
        {

            try
            {
                // Sends the whole parameter set to the service URL. Any status other than 200
                // stops here, so the quota is not charged and the timer is not started.
                var resData = ServiceHelper.DoService(AppConfig.ServiceUrl, Params, ShowMsg);
                if (resData.Status != 200)
                {
                    ShowMsg("服务器接口异常，请稍后再试！");
                    return;
                }
                ShowMsg("服务器正在解压......");
                // The quota is charged on a background task, and only for factory users, so the
                // rest of this method does not wait for that service call.
                Task.Factory.StartNew(() =>
                {
                    if (GlobalVariable.UserType == UserTypeEnum.Factory)
                        ReduceCount();
                });
                // The path stored here is shared with the timer started on the next line;
                // MaxZipUploadCuccess clears it before starting the same timer.
                in_FILEPATH = Params.FilePath;
                tim.Start();
            }
            catch (Exception)
            {
                ShowMsg("服务器接口异常，请稍后再试！");
            }
        }

        private void MaxZipUploadCuccess(ServiceData sData)
        {
            var dataRow = sData.Params["dataRow"] as DataRow;
            var fileInfo = sData.Params["fileInfo"] as FileInfo;
            // Unlike the other four keys, ftpServer is not added in UpLoadMaxZipFile. It must
            // already be in the parameters when this callback runs, since it picks the network
            // share below.
            string ftpServer = sData.Params["ftpServer"].ToString();
            string ftpFolderPath = sData.Params["ftpFolderPath"].ToString();
            string ftpFileName = sData.Params["ftpFileName"].ToString();
            #region 处理上传完的文件
            // The network mapping is checked before any record is created, so an unmapped server
            // throws before a product or material exists.
            if (!AppConfig.NetworkMap.ContainsKey(ftpServer))
                throw new Exception("上传失败：网络映射不正确");
            //写入产品表
            Product product = dataRow.ReadProductInfo();
            product.DeptId = GlobalVariable.GlobalTicket.DeptId;//组织ID
            product.Author = GlobalVariable.GlobalTicket.UserId;//作者
            product.OrganId = GlobalVariable.GlobalTicket.OrganId;//租户id
            product.PostTime = DateTime.Now;//产品信息发布时间
            // Each record created here depends on the ID returned by the step before it: product,
            // then price link, then material, then tags and files. An empty product ID stops the
            // chain before anything refers to it.
            product.ProductId = ServiceBLLHelper.CreateProduct(product);
            if (string.IsNullOrEmpty(product.ProductId))
                throw new Exception("创建产品失败：返回产品ID不正确");
            //写入产品价格关联
            var productIdToPrice = new ProductIdToPrice
            {
                Code = product.ProductCode,
                Price = product.RetailPrice,
                ProductId = product.ProductId,
                CostPrice = product.CostPrice,
                RetailPrice = product.WholesalePrice,
                ProductLevel = "0",
                ExpandData = "",
                DefaultShare = "0",
                ProductSerial = 0
            };
            // The product-to-price link uses the product's code, prices and new ID, with fixed
            // level, share and serial values.
            ServiceBLLHelper.CreateProductIdToPrice(productIdToPrice);
            //创建素材
            DesignMaterial designMaterial = dataRow.ReadDesignMaterialInfo();
            designMaterial.ProductId = product.ProductId;
            // The returned material ID becomes the subject of every tag and of the file record
            // below, so an empty ID stops the method.
            designMaterial.MaterialId = ServiceBLLHelper.CreateDesignMaterial(designMaterial);

            if (string.IsNullOrEmpty(designMaterial.MaterialId))
                throw new Exception("创建素材失败：返回素材ID不正确");
            #region 创建标签
            // Tags read from the row are the starting list; the series, style and colour
            // categories are added to it below.
            List<CategoryTag> modelTags = dataRow.ReadCategoryTagsInfo(designMaterial.MaterialId, "DesignMaterial");
            int colorCategoryId = 0;
            // A colour that is not a whole number is treated as 0, so it is dropped by the filter
            // below instead of raising an error.
            if (!int.TryParse(product.Color, out colorCategoryId))
                colorCategoryId = 0;
            // The three candidate category IDs come from the 产品系列ID column, the product's style
            // and the parsed colour.
            List<int> categoryIds = new List<int> { dataRow.GetIntValueByColumnName("产品系列ID"), product.Style, colorCategoryId };

            // Only IDs greater than zero become tags. For example, series 12, style 0 and colour 0
            // add a single tag for category 12.
            categoryIds.Where(c => c > 0).ToList().ForEach(c =>
            {
                CategoryTag CategoryTag = new CategoryTag();
                CategoryTag.CategoryId = c;
                CategoryTag.SubjectId = designMaterial.MaterialId;
                CategoryTag.Module = "DesignMaterial";
                modelTags.Add(CategoryTag);
            });
            // Every tag, whether read from the row or added above, is created as a separate
            // service call.
            foreach (CategoryTag categoryTag in modelTags)
            {
                ServiceBLLHelper.CreateMaterialTag(categoryTag);
            }
            #endregion
            #region 创建设计素材maxFile
            // Describes the uploaded zip as a file record filed under the material's ID, in the
            // DesignMaterialMaxFile group.
            UploadFile uploadFile = new UploadFile();
            uploadFile.OrganId = GlobalVariable.GlobalTicket.OrganId;
            uploadFile.SystemName = "PMC";
            uploadFile.FileGroup = "DesignMaterialMaxFile";
            uploadFile.SubjectId = designMaterial.MaterialId;
            uploadFile.FilePath = ftpFolderPath;
            // Both names drop their extension at the last dot, so dots earlier in a name are kept.
            // For example, a.b.zip becomes a.b.
            uploadFile.FileName = ftpFileName.Substring(0, ftpFileName.LastIndexOf("."));//文件名
            uploadFile.FileOldName = fileInfo.Name.Substring(0, fileInfo.Name.LastIndexOf("."));//文件原名
            // Everything after the last dot is the extension; for the remote names built in
            // UpLoadMaxZipFile this is always zip.
            int separate = ftpFileName.LastIndexOf('.');
            uploadFile.ExtendName = ftpFileName.Substring(separate + 1, ftpFileName.Length - separate - 1);//文件扩展名
            uploadFile.FileSize = (int)fileInfo.Length;//文件大小
            uploadFile.FileType = 1;
            uploadFile.Attribute = 0;//0是内部1是设计师2是供应商
            uploadFile.Accessing = FileAccessMode.AllowAccess;//允许访问
            uploadFile.Editable = true;//文件允许修改
            uploadFile.EditBegin = DateTime.Now;//修改时间
            uploadFile.CreateDate = DateTime.Now;
            uploadFile.UpdateDate = DateTime.Now;
            uploadFile.Author = GlobalVariable.GlobalTicket.UserId;//作者
            uploadFile.IsImage = "0";//是否是图片
            uploadFile.IsEnable = "1";//是否可重复使用
            uploadFile.IsDelete = "0";
            uploadFile.ExtFlag = 1;
            // FilePath ends with a backslash, so appending the remote name gives a complete path
            // such as \Second\Organ\yyyyMM\dd\name.zip.
            uploadFile.FileFullPath = uploadFile.FilePath + ftpFileName;
            // Prefixing two backslashes and the mapped host turns the path into a UNC path. For
            // example, a host of fs and the path above give \\fs\Second\Organ\yyyyMM\dd\name.zip.
            uploadFile.ExtData = @"\\" + AppConfig.NetworkMap[ftpServer] + uploadFile.FileFullPath;
            uploadFile.FileId = ServiceBLLHelper.CreateUploadFile(uploadFile);

            // The max-file record links the material to the file record; its FileName field holds
            // the new file ID, not a file name.
            ServiceBLLHelper.CreateDesignMaterialMaxFile(new DesignMaterialMaxFile
            {
                MaterialId = designMaterial.MaterialId,
                FileName = uploadFile.FileId,
                PostTime = DateTime.Now,
                UpdateTime = DateTime.Now,
                PostUserId = GlobalVariable.GlobalTicket.UserId,
                UpdateUserId = GlobalVariable.GlobalTicket.UserId,
                IsDelete = 0,
                IsBuild = 0,
                IsVrScene = 0,
                IsSVJ = 0,
                ZatFileId = "0",
            });
            #endregion

            #endregion

            // As in UploadSuccess, factory users are charged on a background task once all records
            // exist.
            Task.Factory.StartNew(() =>
            {
                if (GlobalVariable.UserType == UserTypeEnum.Factory)
                    ReduceCount();
            });
            // Clearing the shared path before starting the timer tells it that no server-side path
            // is pending for this upload.
            in_FILEPATH = string.Empty;
            tim.Start();
        }

        /// <summary>
        /// 减少资源
        /// </summary>
        private void ReduceCount()
        {
            // Calls the business service to deduct the configured count from the user's department
            // for the current upload type.
            var sData = new ServiceData();
            sData.command = "api/services/bcs/assetsCost/reduceAssetsCost";
            // Model and MAX uploads are charged as Model; every other upload type is charged as
            // Chartle.
            sData.Params.Add("AssetsType", GlobalVariable.UploadType.Type == UploadTypeEnum.Model || GlobalVariable.UploadType.Type == UploadTypeEnum.MAX ? "Model" : "Chartle");
            sData.Params.Add("DeptId", GlobalVariable.GlobalTicket.DeptId);
            sData.Params.Add("Value", GlobalVariable.UploadType.Count);

            // The returned tuple is not checked, so the local counters below are reduced whatever
            // the service answers.
            ServiceHelper.BusinessService<Tuple<bool, string>>(AppConfig.BusinessServiceUrl, sData, ShowMsg);

            //计算余量
            if (GlobalVariable.UploadType.Type == UploadTypeEnum.Model || GlobalVariable.UploadType.Type == UploadTypeEnum.MAX)
            {
                // Only the counter for the charged kind changes. For example, ModelSurplus 10 and
                // Count 3 leave 7.
                GlobalVariable.UploadType.ModelSurplus -= GlobalVariable.UploadType.Count;
                ShowColorMsg(string.Format("当前用户剩余模型上传次数:{0}", GlobalVariable.UploadType.ModelSurplus), Color.Red);
            }
            else
            {
                GlobalVariable.UploadType.ChartletSurplus -= GlobalVariable.UploadType.Count;
                ShowColorMsg(string.Format("当前用户剩余贴图上传次数:{0}", GlobalVariable.UploadType.ChartletSurplus), Color.Red);
            }
            // Both labels are refreshed, so the one that did not change is redrawn with its
            // current value.
            lblMX.Text = GlobalVariable.UploadType.ModelSurplus.ToString();
            lblTT.Text = GlobalVariable.UploadType.ChartletSurplus.ToString();
        }

        /// <summary>
        /// 设置剩余进度条
        /// </summary>
        /// <param name="value"></param>
        private void SetProgressBar(double value)
        {
            // Called from the progress timer's pool thread: the bar is set on the UI thread.
            if (InvokeRequired)
            {
                // Re-enters itself on the UI thread and returns, so the bar is only ever set from
                // that thread.
                BeginInvoke(new Action(() => SetProgressBar(value)));
                return;
            }
            ProgressBar1.Value = value;
        }

        #region 生成excle
        /// <summary>
        /// Lets the user pick the source folder for sheet generation; cancelling leaves the text
        /// box unchanged.
        /// </summary>
        private void layeredButton2_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FileBrowDlg = new FolderBrowserDialog
            {
                RootFolder = Environment.SpecialFolder.Desktop,
                Description = "请选择文件夹"
            };
            if (FileBrowDlg.ShowDialog() == DialogResult.OK)
            {
                TxtSource.Text = FileBrowDlg.SelectedPath;
            }
        }

        /// <summary>
        /// Lets the user pick the output folder, which only the texture types use.
        /// </summary>
        private void layeredButton3_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FileBrowDlg = new FolderBrowserDialog
            {
                RootFolder = Environment.SpecialFolder.Desktop,
                Description = "请选择文件夹"
            };
            if (FileBrowDlg.ShowDialog() == DialogResult.OK)
            {
                TxtTarget.Text = FileBrowDlg.SelectedPath;
            }
        }

        /// <summary>
        /// 生成excle
        /// </summary>
        private void BtnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled until the finally block, which also runs on the early
                // returns after the checks below.
                BtnExcel.Enabled = false;

                string sPath = TxtSource.Text;
                string tPath = TxtTarget.Text;
                if (string.IsNullOrEmpty(sPath))
                {
                    ShowMsgWindow(MsgType.remind, "请先选择路径...");
                    return;
                }
                // A space in either path is rejected, even though the target is only needed for
                // textures; an empty target passes this check.
                if (sPath.IndexOf(" ") >= 0 || tPath.IndexOf(" ") >= 0)
                {
                    ShowMsgWindow(MsgType.remind, "文件路径不能包含空格，请检查。");
                    return;
                }
                if (string.IsNullOrEmpty(LblModel.Text))
                {
                    ShowMsgWindow(MsgType.remind, "请选择生成类型...");
                    return;
                }


                // Every branch fills this one list with one ExcleModel per sheet row and hands it
                // to CreateExcle, whose template is picked by the same type string.
                List<ExcleModel> list = new List<ExcleModel>();
                List<string> pList = new List<string>();
                string newFile;
                ExcleModel model;
                string type = LblModel.Text;
                // The type comes from LblModel's text; a value matched by no case does nothing and
                // shows no message.
                switch (type)
                {
                    case "模型":
                    case "成品模型":
                    case "定制模型":
                        {
                            // Each direct subfolder becomes one model row named after the folder.
                            // Files in the source folder itself are not listed.
                            DirectoryInfo folder = new DirectoryInfo(sPath);
                            DirectoryInfo[] subFolders = folder.GetDirectories();
                            for (int i = 0; i < subFolders.Length; i++)
                            {
                                var dir = subFolders[i];
                                model = new ExcleModel();
                                model.Name = dir.Name;
                                // Only the first .size file in a subfolder is read; a folder
                                // without one still gets a row with blank dimensions.
                                FileInfo[] files = dir.GetFiles("*.size");
                                if (files.Length != 0)
                                {
                                    // The first .size file's name carries the dimensions as length
                                    // X width X height. For example, 1200X600X750.size gives 1200,
                                    // 600 and 750. An uppercase or lowercase x splits the values; a name
                                    // with fewer than three values leaves the dimensions blank.
                                    string[] sizes = files[0].Name.Substring(0, files[0].Name.LastIndexOf('.')).Split('X', 'x');
                                    if (sizes.Length >= 3)
                                    {
                                        model.Length = sizes[0];
                                        model.Width = sizes[1];
                                        model.Height = sizes[2];
                                    }
                                }
                                list.Add(model);
                            }
                            // The list is empty only when the source folder has no subfolders.
                            if (list.Count == 0)
                            {
                                ShowMsgWindow(MsgType.error, "该目录下无子目录，生成失败!");
                                return;
                            }
                            CreateExcle(list, sPath, LblModel.Text);
                            ShowMsgWindow(MsgType.confirm, "转换成功。");
                        }
                        break;
                    case "模型_ZIP":
                    case "成品模型_ZIP":
                        {
                            DirectoryInfo folder = new DirectoryInfo(sPath);
                            // Only zip files directly in the source folder are listed; each row
                            // keeps both the full file name and the name without its extension.
                            var fileInfos = folder.GetFiles("*.zip", SearchOption.TopDirectoryOnly);
                            for (int i = 0; i < fileInfos.Length; i++)
                            {
                                var file = fileInfos[i];
                                model = new ExcleModel();
                                model.Name = file.Name.Substring(0, file.Name.LastIndexOf("."));
                                model.FileName = file.Name;
                                list.Add(model);
                            }
                            if (list.Count == 0)
                            {
                                ShowMsgWindow(MsgType.error, "该目录下无zip文件，生成失败!");
                                return;
                            }
                            CreateExcle(list, sPath, LblModel.Text);
                            ShowMsgWindow(MsgType.confirm, "转换成功。");
                        }
                        break;
                    case "贴图":
                    case "成品贴图":
                    case "定制贴图":
                        #region
                        // Textures are copied into the target folder, so a target folder is
                        // required for these types only.
                        if (string.IsNullOrEmpty(tPath))
                        {
                            ShowMsgWindow(MsgType.remind, "请先选择生成路径...");
                            return;
                        }
                        // Unless the target folder is already named SVJ, in any letter case, an
                        // SVJ folder is created inside it and used as the target instead.
                        if (new DirectoryInfo(tPath).Name.ToLower() != "svj")
                        {
                            tPath = tPath + "\\" + "SVJ";
                            Directory.CreateDirectory(tPath);
                        }
                        // JPG and PNG files are collected from every level under the source
                        // folder; all JPGs come first, then all PNGs.
                        var pgs = Directory.GetFiles(sPath, "*.jpg", SearchOption.AllDirectories);
                        var pPngs = Directory.GetFiles(sPath, "*.png", SearchOption.AllDirectories);
                        pList.AddRange(pgs);
                        pList.AddRange(pPngs);
                        if (pList.Count == 0)
                        {
                            ShowMsgWindow(MsgType.warning, "目标目录没有贴图。");
                            return;
                        }
                        foreach (var p in pList)
                        {
                            var fileinfo = new FileInfo(p);
                            // Each image gets its own folder named after the image without its
                            // extension, and the image is copied into that folder.
                            if (fileinfo.Name.IndexOf(".") != -1)
                            {
                                newFile = tPath + "\\" + fileinfo.Name.Remove(fileinfo.Name.LastIndexOf("."));
                                if (!Directory.Exists(newFile))
                                {
                                    Directory.CreateDirectory(newFile);
                                }
                                newFile = newFile + "\\" + fileinfo.Name;
                                // An image already at its destination is neither copied nor
                                // listed. Images with the same name in different source folders
                                // overwrite one another's copy, but each still adds a row.
                                if (p != newFile)
                                {
                                    File.Copy(p, newFile, true);
                                    model = new ExcleModel();
                                    // The image is loaded only to read its size. Its width goes
                                    // into Width and its height into Length; Height stays empty.
                                    using (var stream = File.OpenRead(p))
                                    {
                                        var img = Image.FromStream(stream);
                                        model.Name = fileinfo.Name.IndexOf(".") != -1 ? fileinfo.Name.Remove(fileinfo.Name.LastIndexOf(".")) : fileinfo.Name;
                                        model.Width = img.Width + "";
                                        model.Length = img.Height + "";
                                        list.Add(model);
                                        img.Dispose();
                                    }

                                }
                            }
                        }
                        // The sheet is written into the SVJ target folder, not into the source
                        // folder.
                        CreateExcle(list, tPath, LblModel.Text);
                        ShowMsgWindow(MsgType.confirm, "转换成功。");
                        #endregion
                        break;
                    case "XML":
                        DirectoryInfo sourceFolder = new DirectoryInfo(sPath);

                        // This check is case-sensitive. A source folder that is not named exactly
                        // SVJ gets an SVJ folder inside it, and its top-level files are moved
                        // there first.
                        if (sourceFolder.Name != "SVJ")
                        {
                            sPath = sourceFolder.FullName + "\\" + "SVJ";
                            //生成SVJ目录
                            Directory.CreateDirectory(sPath);

                            // This moves the files rather than copying them, so the source
                            // folder's top-level files end up inside SVJ.
                            var fileInfos = sourceFolder.GetFiles("*.*");
                            for (int i = 0; i < fileInfos.Length; i++)
                            {
                                //文件剪切移动
                                var file = fileInfos[i];
                                file.MoveTo(sPath + "\\" + file.Name);
                            }
                        }
                        // Images are then gathered from every level under the SVJ folder.
                        var pgs1 = Directory.GetFiles(sPath, "*.jpg", SearchOption.AllDirectories).ToList();
                        var pPngs1 = Directory.GetFiles(sPath, "*.png", SearchOption.AllDirectories).ToList();
                        pList.AddRange(pgs1);
                        pList.AddRange(pPngs1);
                        foreach (var p in pList)
                        {
                            var fileinfo = new FileInfo(p);
                            // The row name is the image name up to its last dot.
                            model = new ExcleModel { Name = fileinfo.Name.Remove(fileinfo.Name.LastIndexOf(".")) };

                            // A matching XML file is looked for only next to the SVJ folder's top
                            // level, spelled in either .xml or .XML. The cell is always filled
                            // with the lowercase .xml name.
                            if (File.Exists(sPath + "\\" + fileinfo.Name.Remove(fileinfo.Name.LastIndexOf(".")) + ".xml") ||
                                File.Exists(sPath + "\\" + fileinfo.Name.Remove(fileinfo.Name.LastIndexOf(".")) + ".XML"))
                            {
                                model.Xml = fileinfo.Name.Remove(fileinfo.Name.LastIndexOf(".")) + ".xml";
                            }
                            list.Add(model);
                        }
                        // The sheet is written into the SVJ folder itself.
                        CreateExcle(list, sPath, LblModel.Text);
                        ShowMsgWindow(MsgType.confirm, "转换成功。");
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any exception from the file, image or sheet work is shown in a message window
                // instead of being raised further.
                ShowMsgWindow(MsgType.error, "错误:" + ex.Message);
            }
            finally
            {
                // Re-enabling here covers every path out of the try block, including the early
                // returns.
                BtnExcel.Enabled = true;
            }
        }

        /// <summary>
        /// 输出Excel文件
        /// </summary>
        /// <param name="list"></param>
        /// <param name="path"></param>
        /// <param name="type"></param>
        private void CreateExcle(List<ExcleModel> list, string path, string type)
        {
            // Picks the template workbook for the type. It is opened by bare file name, so it is
            // looked for relative to the current directory, and the output file has the same name.
            // An unmatched type leaves the name empty, and opening it then fails.
            var filename = string.Empty;
            switch (type)
            {
                case "成品模型":
                    filename = "成品模型.xls";
                    break;
                case "成品模型_ZIP":
                    filename = "成品模型_MAX.xls";
                    break;
                case "定制模型":
                    filename = "定制模型.xls";
                    break;
                case "模型":
                    filename = "模型上传表格.xls";
                    break;
                case "模型_ZIP":
                    filename = "模型上传表格_MAX.xls";
                    break;
                case "成品贴图":
                    filename = "成品贴图.xls";
                    break;
                case "定制贴图":
                    filename = "定制贴图.xls";
                    break;
                case "贴图":
                    filename = "贴图上传表格.xls";
                    break;
                case "XML":
                    filename = "XML.xls";
                    break;
                default:
                    break;
            }
            string originalFile = filename;
            // Factory users fill only the 成品, 定制, XML and 成品模型_ZIP layouts; other users fill only
            // 模型, 模型_ZIP and 贴图. For a type in the other group, rows are still created but their
            // cells are left as copied from the template.
            if (GlobalVariable.UserType == UserTypeEnum.Factory)
            {
                #region 解决数据验证问题
                // The template is only read. The filled workbook is written to a new file in the
                // chosen path, so the template is never changed.
                using (FileStream fileIn = new FileStream(originalFile, FileMode.Open, FileAccess.Read))
                {
                    HSSFWorkbook workbook = new HSSFWorkbook(fileIn);
                    ISheet sheet = workbook.GetSheetAt(0);

                    // Data starts at row index 2, the third row, after the template's two header
                    // rows.
                    int i = 2;
                    // 获得所有的DataValidation（数据有效性）
                    List<IDataValidation> dataValidations = sheet.GetDataValidations();
                    foreach (var model in list)
                    {
                        // Rows past the end of the template are cloned from row 2, so they keep
                        // its cells and formatting. That is why GetCell below finds existing cells
                        // in every row.
                        IRow row = sheet.GetRow(i) ?? sheet.CopyRow(2, i);
                        switch (type)
                        {
                            // The full-size cell joins length, width and height with an uppercase
                            // X. For example, 1200, 600 and 750 give 1200X600X750.
                            case "成品模型":
                                row.GetCell(0).SetCellValue("模型库");
                                row.GetCell(1).SetCellValue(model.Name);
                                row.GetCell(2).SetCellValue(model.Name);
                                row.GetCell(3).SetCellValue(model.Name);
                                row.GetCell(4).SetCellValue(model.Name);
                                row.GetCell(17).SetCellValue(model.Length + "X" + model.Width + "X" + model.Height);
                                row.GetCell(18).SetCellValue(model.Length);
                                row.GetCell(19).SetCellValue(model.Width);
                                row.GetCell(20).SetCellValue(model.Height);
                                break;
                            case "定制模型":
                                row.GetCell(0).SetCellValue("2.0衣柜");
                                row.GetCell(1).SetCellValue(model.Name);
                                row.GetCell(2).SetCellValue(model.Name);
                                row.GetCell(3).SetCellValue(model.Name);
                                row.GetCell(4).SetCellValue(model.Name);
                                row.GetCell(6).SetCellValue(model.Length + "X" + model.Width + "X" + model.Height);
                                row.GetCell(7).SetCellValue(model.Length);
                                row.GetCell(8).SetCellValue(model.Width);
                                row.GetCell(9).SetCellValue(model.Height);
                                break;
                            case "成品贴图":
                                row.GetCell(0).SetCellValue("贴图库");
                                row.GetCell(1).SetCellValue(model.Name);
                                row.GetCell(2).SetCellValue(model.Name);
                                row.GetCell(3).SetCellValue(model.Name);
                                row.GetCell(4).SetCellValue(model.Name);
                                // Textures have no depth, so the size cell starts with 0. For
                                // example, an image 1024 wide and 512 high gives 0X1024X512.
                                row.GetCell(17).SetCellValue("0X" + model.Width + "X" + model.Length);
                                row.GetCell(18).SetCellValue(model.Width);
                                row.GetCell(19).SetCellValue(model.Length);
                                row.GetCell(22).SetCellValue("铺贴类");
                                break;
                            case "定制贴图":
                                row.GetCell(0).SetCellValue("2.0衣柜");
                                row.GetCell(1).SetCellValue(model.Name);
                                row.GetCell(2).SetCellValue(model.Name);
                                row.GetCell(3).SetCellValue(model.Name);
                                row.GetCell(4).SetCellValue(model.Name);
                                row.GetCell(6).SetCellValue("0X" + model.Width + "X" + model.Length);
                                row.GetCell(7).SetCellValue(model.Width);
                                row.GetCell(8).SetCellValue(model.Length);
                                row.GetCell(9).SetCellValue("铺贴类");
                                break;
                            case "XML":
                                row.GetCell(0).SetCellValue("2.0衣柜");
                                row.GetCell(1).SetCellValue(model.Name);
                                row.GetCell(2).SetCellValue(model.Name);
                                row.GetCell(3).SetCellValue(model.Xml);
                                break;
                            case "成品模型_ZIP":
                                row.GetCell(0).SetCellValue("模型库");
                                row.GetCell(1).SetCellValue(model.FileName);
                                row.GetCell(2).SetCellValue(model.Name);
                                row.GetCell(3).SetCellValue(model.Name);
                                row.GetCell(4).SetCellValue(model.Name);
                                break;
                            default:
                                break;
                        }
                        i++;
                    }
                    // Each validation's last region is stretched to reach row index i, which is
                    // one past the last row written. For example, three models fill rows 2 to 4
                    // and leave i at 5.
                    foreach (IDataValidation dataValidation in dataValidations)
                    {
                        // Only the last region of each validation is changed; any earlier regions
                        // keep their template ranges.
                        CellRangeAddress range = dataValidation.Regions.CellRangeAddresses.Last();
                        range.LastRow = i; //CellRangeAddress类型中有个名为LastRow的参数，
                                           //这是用来表示数据验证的最后一行，将这个参数改为实际写入的最后一行
                    }
                    // The workbook is written into memory first, and then its bytes are copied
                    // into the output file, which FileMode.Create replaces if it already exists.
                    MemoryStream ms = new MemoryStream();
                    workbook.Write(ms);

                    FileStream fs = new FileStream(path + "\\" + filename, FileMode.Create, FileAccess.Write);
                    byte[] data = ms.ToArray();
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                    fs.Close();
                    ms.Close();
                }
                #endregion
            }
            else
            {
                // Same steps as the factory branch: fill from row index 2, clone row 2 when
                // needed, stretch the validations, and write to the chosen path.
                using (FileStream fs = new FileStream(originalFile, FileMode.Open, FileAccess.Read))
                {
                    HSSFWorkbook workbook = new HSSFWorkbook(fs);
                    ISheet sheet = workbook.GetSheetAt(0);

                    int i = 2;
                    // 获得所有的DataValidation（数据有效性）
                    List<IDataValidation> dataValidations = sheet.GetDataValidations();
                    foreach (var model in list)
                    {
                        IRow row = sheet.GetRow(i) ?? sheet.CopyRow(2, i);
                        switch (type)
                        {
                            // The layouts for other users leave out the combined size cell and put
                            // length, width and height in columns 7 to 9.
                            case "模型":
                                row.GetCell(0).SetCellValue("模型库");
                                row.GetCell(1).SetCellValue(model.Name);
                                row.GetCell(2).SetCellValue(model.Name);
                                row.GetCell(3).SetCellValue(model.Name);
                                row.GetCell(7).SetCellValue(model.Length);
                                row.GetCell(8).SetCellValue(model.Width);
                                row.GetCell(9).SetCellValue(model.Height);
                                break;
                            case "模型_ZIP":
                                row.GetCell(0).SetCellValue("模型库");
                                row.GetCell(1).SetCellValue(model.FileName);
                                row.GetCell(2).SetCellValue(model.Name);
                                row.GetCell(3).SetCellValue(model.Name);
                                break;
                            case "贴图":
                                row.GetCell(0).SetCellValue("贴图库");
                                row.GetCell(1).SetCellValue(model.Name);
                                row.GetCell(2).SetCellValue(model.Name);
                                row.GetCell(3).SetCellValue(model.Name);
                                row.GetCell(7).SetCellValue(model.Length);
                                row.GetCell(8).SetCellValue(model.Width);
                                row.GetCell(9).SetCellValue("铺贴类");
                                break;
                            default:
                                break;
                        }
                        i++;
                    }
                    // Stretches each validation's last region down to one past the last written
                    // row, as in the factory branch.
                    foreach (IDataValidation dataValidation in dataValidations)
                    {
                        CellRangeAddress range = dataValidation.Regions.CellRangeAddresses.Last();
                        range.LastRow = i; //CellRangeAddress类型中有个名为LastRow的参数，
                    }
                    MemoryStream ms = new MemoryStream();
                    workbook.Write(ms);

                    using (FileStream fileout = new FileStream(path + "\\" + filename, FileMode.Create, FileAccess.Write))
                    {
                        byte[] data = ms.ToArray();
                        fileout.Write(data, 0, data.Length);
                        fileout.Flush();
                        fileout.Close();
                        ms.Close();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 导入 上传任务
        /// </summary>
        private void LoadListBoxFromMainForm()
        {
            // Copies the main form's pending task labels into this window's list; the same label
            // objects are added, not copies of them.
            foreach (DuiLabel info in MainForm.RemindListBox.Items)
            {
                ListBox1.Items.Add(info);
            }
        }

        /// <summary>
        /// 上传过程中退出 未上传完的任务传回任务执行界面
        /// </summary>
        private void SetMainFormRemindListBox()
        {
            // Labels still in this list are handed back to the main form so that unfinished tasks
            // are kept. The main form's list is a copy of this one, so it is emptied first.
            MainForm.RemindListBox.Items.Clear();
            foreach (DuiLabel info in ListBox1.Items)
            {
                MainForm.RemindListBox.Items.Add(info);
            }
        }
        /// <summary>
        /// 清理所有正在使用的资源。释放所有非托管和托管资源。
        /// </summary>
        /// <param name="disposing">如果释放托管资源，则为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only when called from Dispose, not from a
            // finalizer, and then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
