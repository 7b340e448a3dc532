/*
 * Runs the upload window. BtnStart_Click checks the chosen folder on the UI thread, then a
 * background task screens file extensions, finds zips and exactly one Excel workbook, and
 * classifies the upload as MAX, Model or Map. It then checks sizes through CheckAuth, may reshape
 * the folder, and starts a worker thread with UpLoadMaxZipFile or UpLoadFile. UpLoadFile zips the
 * folder and sends it through FtpSocket, with a success callback that carries the queue request.
 * The uploading flag is shared by the start, stop, back and close handlers, and each exit path of
 * the start sequence has to clear it. ProcessTimer turns FtpSocket's static byte counters into
 * progress, and the ShowMsg family marshals to the UI thread so the task and the worker can log
 * into ListBox1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using _evvaRen.Class;
using _evvaRen.Models;
using LayeredSkin.Controls;
using LayeredSkin.DirectUI;
using LayeredSkin.Forms;
using Timer = System.Timers.Timer;

namespace _evvaRen
{
    public partial class UploadWindow:LayeredForm
    {
        /// <summary>
        /// The uploading flag is set before any checks run, so a second click during checking or
        /// uploading returns at once. Each early return below clears the flag; if one did not, the
        /// start button would stay inert.
        /// </summary>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            if (uploading)
            {
                return;
            }
            uploading = true;

            // The trimmed path is read here on the UI thread and captured by the task, so the
            // background work never touches TxtPath.
            var strPath = TxtPath.Text.Trim();
            //验证授权
            if (string.IsNullOrEmpty(UserAuth.AuthCode))
            {
                uploading = false;
                ShowMsgWindow(MsgType.warning, "未获取授权码,请重新登录。");
                return;
            }
            //验证空
            if (string.IsNullOrEmpty(strPath))
            {
                uploading = false;
                ShowMsgWindow(MsgType.remind, "请先选择路径...");
                return;
            }
            //验证路径空格
            if (strPath.IndexOf(" ")>=0)
            {
                uploading = false;
                ShowMsgWindow(MsgType.remind, "文件路径不能包含空格，请检查。");
                return;
            }

            //验证路径否存在
            if (!Directory.Exists(strPath))
            {
                uploading = false;
                ShowMsgWindow(MsgType.error, "文件不存在，请重新选择！");
                return;
            }
            //验证进程是否在上传中
            if (thread!=null&&thread.IsAlive)
            {
                uploading = false;
                ShowMsgWindow(MsgType.warning, "文件正在上传到服务器，请先停止再重新上传！");
                return;
            }

            // The count is zeroed before the task fills it from the workbook rows, or with 1 for
            // MAX. A run rejected before that point leaves it at zero.
            GlobalVariable.UploadType.Count = 0;

            // The remaining checks touch the disk and the workbook, so they run off the UI thread.
            // All output goes through ShowMsg and ShowMsgWindow, which invoke back to the UI
            // thread. Each return inside must clear uploading, because nothing else resets it on
            // these paths.
            Task.Factory.StartNew(() =>
            {
                //先检查一级目录下是否包含不安全的文件
                var unsafefiles = CheckFile(strPath);
                // Any file that CheckFile flags blocks the whole upload. Each offending path is
                // logged before the closing hint.
                if (unsafefiles != null && unsafefiles.Count > 0)
                {
                    foreach (var item in unsafefiles)
                    {
                        ShowMsg(item);
                    }
                    ShowMsg("请将不安全文件删除后再上传。");

                    uploading = false;
                    return;
                }

                //检查文件中是否存在zip(今后只支持zip上传)
                var zipfilters =  new[] { "*.zip" };
                // SearchFile may return null here, so that case is turned into an empty list. The
                // Count tests below then need no null check.
                var filterZips = DirectoryAction.SearchFile(strPath, SearchOption.TopDirectoryOnly, zipfilters);
                if (filterZips == null)
                {
                    filterZips=new List<FileInfo>(); 
                }

                //检查文件中是否存在excel表格
                var excelfilters = new[] { "*.xls", "*.xlsx" };
                // When a top-level zip exists, only the top folder is searched for the workbook,
                // so a workbook in a subfolder is not seen. Without zips the whole tree is
                // searched. Exactly one workbook must be found: none, or two or more, aborts the
                // run.
                var filterExcels = filterZips.Count > 0
                    ? DirectoryAction.SearchFile(strPath, SearchOption.TopDirectoryOnly, excelfilters)
                    : DirectoryAction.SearchFile(strPath, SearchOption.AllDirectories, excelfilters);
                if (filterExcels.Count == 0)
                {
                    ShowMsg("上传目录不含excel表格,请检查后再上传。");
                    uploading = false;
                    return;
                }
                if (filterExcels.Count > 1)
                {
                    ShowMsg("上传目录包含多个excel表格,请清理不需要的excel再上传。");
                    uploading = false;
                    return;
                }


                // Every file in the tree, subfolders included, is probed with
                // FileAction.IsFileInUse. The first locked file stops the run and is reported both
                // in a popup and in the log.
                ShowMsg("检查您选择目录下的文件是否被打开！");
                DirectoryInfo directory = new DirectoryInfo(strPath);
                FileInfo[] files = directory.GetFiles("*.*", SearchOption.AllDirectories);
                for (int i = 0; i < files.Length; i++)
                {
                    if (FileAction.IsFileInUse(files[i].FullName))
                    {
                        ShowMsgWindow(MsgType.error, "文件【" + files[i].Name + "】被打开，请关闭后重试！");
                        ShowMsg("文件【" + files[i].Name + "】被打开，请关闭后重试！");

                        uploading = false;
                        return;
                    }
                }
                //验证目录下必须含有SVJ文件夹或者压缩包文件
                if (filterZips.Count == 0 && !Directory.Exists(strPath + @"\" + DirectoryAction._svjFolderName))
                {
                    // Reached only when there is no top-level zip and no subfolder named
                    // DirectoryAction._svjFolderName directly under the chosen path.
                    ShowMsgWindow(MsgType.error, "缺少SVJ文件夹或ZIP文件，请选择正确的目录后重试！");

                    uploading = false;
                    return;
                }

                //上传文件类型
                //1.上传的是一级/二级目录
                if (filterZips.Count > 0)
                {
                    // The order of the checks decides the type. Any top-level zip makes it MAX.
                    // Otherwise any .3AR, .A3D, .3VJ or .svj file anywhere in the tree makes it
                    // Model, and everything else is Map. For example, a folder with only jpg
                    // images, the workbook and the SVJ subfolder becomes Map.
                    GlobalVariable.UploadType.Type = UploadTypeEnum.MAX;
                }
                else
                {
                    var svjfilter = new [] {"*.3AR", "*.A3D", "*.3VJ","*.svj"};
                  var svjfile=  DirectoryAction.SearchFile(strPath, SearchOption.AllDirectories, svjfilter);
                    if (svjfile != null &&
                        svjfile.Count > 0)//2.上传的是一级目录
                    {
                        GlobalVariable.UploadType.Type = UploadTypeEnum.Model;
                    }
                    else //3.贴图目录
                    {
                        GlobalVariable.UploadType.Type = UploadTypeEnum.Map;
                    }
                }

                ShowMsg("开始检查excel表格内容及文件夹内容...");

                #region 检查excel筛选错误项
                // Any entry in the returned error list aborts the run after all entries are
                // logged. InspectHelper.ExcelDt is read only after this call, for the row count
                // and the XML column test below.
                var errorinfos=InspectHelper.InspectExcel(filterExcels[0].FullName,strPath);
                if (errorinfos.Count > 0)
                {
                    ShowMsg("检查过程中发现如下错误：");
                    foreach (var errinfo in errorinfos)
                    {
                        ShowMsg(errinfo);
                    }
                    ShowMsg("请修改后重新上传！");
                    uploading = false;
                    return;
                }


                #endregion

                ShowMsg("检查完毕！");
                // The count is the row count minus one, so a table with 11 rows gives 10. For MAX
                // it is overwritten with 1 below.
                GlobalVariable.UploadType.Count = InspectHelper.ExcelDt.Rows.Count - 1;

                #region 调整目录结构
                // Stays null for MAX, which uploads strPath directly. For Model and Map it holds
                // the folder that UpLoadFile will zip.
                DirectoryInfo modelDirectory = null;

                //1.模型文件上传类型
                if (GlobalVariable.UploadType.Type == UploadTypeEnum.Model)
                {
                    ShowMsg("上传模型......");
                    //检查文件上传
                    if (!CheckAuth(strPath + @"\" + DirectoryAction._svjFolderName, GlobalVariable.UploadType.Type))
                    {
                        uploading = false;
                        return;
                    }

                    //调整目录结构
                    if (AppConfig.ResetDirectoryStruct)
                    {
                        ShowMsg("调整目录结构......");
                        modelDirectory = DirectoryAction.ResetModelDirectoryStruct(strPath);
                    }
                    else
                    {
                        modelDirectory = directory;
                    }

                }
                //贴图文件上传类型
                else if (GlobalVariable.UploadType.Type == UploadTypeEnum.Map)
                {
                    ShowMsg("上传贴图......");
                    //检查文件上传
                    if (!CheckAuth(strPath + @"\" + DirectoryAction._svjFolderName, GlobalVariable.UploadType.Type))
                    {
                        uploading = false;
                        return;
                    }


                    //调整目录结构
                    if (InspectHelper.ExcelDt.Columns.Contains("XML文件"))
                    {
                        modelDirectory = DirectoryAction.ResetXMLDirectoryStruct(strPath);
                    }
                    else
                    {
                        modelDirectory = DirectoryAction.ResetMapsDirectoryStruct(strPath);
                    }
                }
                //3.上传MAX
                else if (GlobalVariable.UploadType.Type == UploadTypeEnum.MAX)
                {
                    // A MAX upload counts as one unit, whatever the number of workbook rows.
                    GlobalVariable.UploadType.Count = 1;
                    ShowMsg("上传MAX文件......");
                    //检查文件上传
                    if (!CheckAuth(strPath, GlobalVariable.UploadType.Type))
                    {
                        uploading = false;
                        return;
                    }
                }
                else
                {
                    // Only reachable if Type holds a value other than the three set in the
                    // classification above.
                    ShowMsgWindow(MsgType.error, "请选择正确的贴图目录后重试！");
                    uploading = false;
                    return;
                }
                #endregion

                // For Model or Map, a null modelDirectory means a Reset...DirectoryStruct call
                // returned nothing. That case falls to the directory-structure error in the else
                // branch.
                if (modelDirectory != null || GlobalVariable.UploadType.Type == UploadTypeEnum.MAX)
                {
                    // The worker receives a plain path string: the chosen folder for MAX, and the
                    // folder to zip otherwise.
                    object parapms = GlobalVariable.UploadType.Type == UploadTypeEnum.MAX ? strPath : modelDirectory.FullName;

                    //注册委托执行,根据不同类型进行方法调用                   
                    if (GlobalVariable.UploadType.Type == UploadTypeEnum.MAX)
                        UploadFileFuction = UpLoadMaxZipFile;
                    else
                        UploadFileFuction = UpLoadFile;

                    //验证用户次数
                    switch (GlobalVariable.UserType)
                    {
                        // Authority users start only if GlobalVariable.UploadType.Check() passes.
                        // On failure uploading is cleared and the message depends on the type,
                        // with Model and MAX sharing the model wording.
                        case UserTypeEnum.Authority:
                            if (GlobalVariable.UploadType.Check())//检查配额
                            {
                                //空间可以用，开启线程
                                Invoke(new Action(delegate
                                {
                                    // The button changes go through Invoke because this code runs
                                    // on the task thread, not the UI thread.
                                    this.BtnStart.Enabled = false;
                                    this.BtnStart.NormalImage = global::_evvaRen.Properties.Resources.update_off;
                                    this.BtnStop.Enabled = true;
                                    this.BtnStop.NormalImage = global::_evvaRen.Properties.Resources.stop_visited;
                                }));

                                // The worker is kept in the thread field, which the start check
                                // tests and BtnStop_Click aborts. IsBackground stops it from
                                // keeping the process alive on exit.
                                thread = new Thread(new ParameterizedThreadStart(UploadFileFuction));
                                thread.IsBackground = true;
                                thread.Start(parapms);
                            }
                            else
                            {
                                uploading = false;
                                //空间不够
                                switch (GlobalVariable.UploadType.Type)
                                {
                                    case UploadTypeEnum.Map:
                                        ShowMsgWindow(MsgType.error, "剩余上传贴图次数不够,请充值.");
                                        break;
                                    case UploadTypeEnum.Model:
                                    case UploadTypeEnum.MAX:
                                        ShowMsgWindow(MsgType.error, "剩余上传模型次数不够,请充值.");
                                        break;
                                }
                            }
                            break;
                        // Factory users skip the quota check and start the worker directly.
                        case UserTypeEnum.Factory:
                            //空间可以用，开启线程
                            Invoke(new Action(delegate
                            {
                                this.BtnStart.Enabled = false;
                                this.BtnStart.NormalImage = global::_evvaRen.Properties.Resources.update_off;
                                this.BtnStop.Enabled = true;
                                this.BtnStop.NormalImage = global::_evvaRen.Properties.Resources.stop_visited;
                            }));

                            thread = new Thread(new ParameterizedThreadStart(UploadFileFuction));
                            thread.IsBackground = true;
                            thread.Start(parapms);

                            break;
                    }

                    

                }
                else
                {
                    uploading = false;
                    ShowMsgWindow(MsgType.error, "调整目录结构出现问题，请检查后重试！");
                }
            });
        }

        /// <summary>
        /// Builds one message for each listed file whose lower-cased extension is not in
        /// AppConfig.ContainExtensionNmae, and an empty list means nothing was flagged. Paths over
        /// 60 characters are shortened to their first and last 30 characters joined by "...". For
        /// example, a 100-character path shows characters 0–29 and 70–99.
        /// </summary>
        private List<string> CheckFile(string path)
        {
            List<string> result = new List<string>();
            //检查文件是否安全
            List<FileInfo> filelist = FileAction.ListFiles(new DirectoryInfo(path));
            if (filelist != null&&filelist.Count>0)
            {
                for (int i = 0; i < filelist.Count; i++)
                {
                    var fileinfo = filelist[i];
                    if (!AppConfig.ContainExtensionNmae.Contains(fileinfo.Extension.ToLower()))
                    {
                        if (fileinfo.FullName.Length > 60)
                        {
                            result.Add($"存在不安全文件：{fileinfo.FullName.Substring(0, 30) + "..." + fileinfo.FullName.Substring(fileinfo.FullName.Length - 30, 30)}");
                        }
                        else
                        {
                            result.Add($"存在不安全文件：{fileinfo.FullName}");
                        }
                    }
                }
            }
            return result;
        }

        private void BtnStop_Click(object sender, EventArgs e)
        {
            // Restores the idle button images first. It then stops the progress timer, clears
            // uploading and aborts the worker thread.
            this.BtnStart.Enabled = true;
            this.BtnStart.NormalImage = global::_evvaRen.Properties.Resources.update_visited ;
            this.BtnStop.Enabled = false;
            this.BtnStop.NormalImage = global::_evvaRen.Properties.Resources.stop_off;

            //防止重复上传
            ProcessTimer.Enabled = false;
            uploading = false;
            thread.Abort();
        }

        private void MenuControl_MouseHover(object sender, EventArgs e)
        {
            // Hovering expands the menu to 181 pixels. UploadWindow_MouseMove collapses it again.
            this.MenuItem.Height = 181;
        }

        private void UploadWindow_MouseMove(object sender, MouseEventArgs e)
        {
            // Collapses the menu whenever the pointer is outside the rectangle x 515–636, y 9–228
            // in form coordinates.
            if (e.X < 515 || e.X > 636 || e.Y > 228 || e.Y < 9)
            {
                this.MenuItem.Height = 0;
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Back and close both refuse while uploading is set. Otherwise they close this window
            // and open a new MainForm at the same screen position.
            if (uploading)
            {
                ShowMsgWindow(MsgType.warning, "文件上传中，请勿返回");
                return;
            }

            this.Close();
            new MainForm()
            {
                Location = this.Location
            }.Show();
            
        }

        private void BtnMin_Click(object sender, EventArgs e)
        {
            // Hides the form and shows IconControl. IconControl_Click brings the form back.
            this.Hide();
            IconControl.Visible = true;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {

            if (uploading)
            {
                ShowMsgWindow(MsgType.warning, "文件上传中，请勿关闭");
                return;
            }

            this.Close();
            new MainForm()
            {
                Location = this.Location
            }.Show();
        }

        private void BaseControl_MouseHover(object sender, EventArgs e)
        {
            // Paired with BaseControl_MouseLeave: the border turns #1890ff on hover and #d1d1d1 on
            // leave. Both cast sender, so they must only be wired to LayeredBaseControl instances.
            LayeredBaseControl el = (LayeredBaseControl)sender;
            el.Borders.TopColor = ColorTranslator.FromHtml("#1890ff");
            el.Borders.BottomColor = ColorTranslator.FromHtml("#1890ff");
            el.Borders.LeftColor = ColorTranslator.FromHtml("#1890ff");
            el.Borders.RightColor = ColorTranslator.FromHtml("#1890ff");
        }

        private void BaseControl_MouseLeave(object sender, EventArgs e)
        {
            LayeredBaseControl el = (LayeredBaseControl)sender;
            el.Borders.TopColor = ColorTranslator.FromHtml("#d1d1d1");
            el.Borders.BottomColor = ColorTranslator.FromHtml("#d1d1d1");
            el.Borders.LeftColor = ColorTranslator.FromHtml("#d1d1d1");
            el.Borders.RightColor = ColorTranslator.FromHtml("#d1d1d1");
        }

        private void IconControl_Click(object sender, EventArgs e)
        {
            this.Show();
        }

        public void ShowColorMsg(string msg,Color? color=null)
        {
            // Called from the upload task too: the list belongs to the UI thread.
            if (InvokeRequired)
            {
                // Unlike ShowMsg, this adds no timestamp and can tint the text. The re-entry
                // through Invoke makes it callable from the task and the worker thread.
                Invoke(new Action(() => ShowColorMsg(msg, color)));
                return;
            }
            DuiLabel lbl = new DuiLabel();
            if (color != null)
                lbl.ForeColor = color.Value;
            // Each label is placed 15 pixels below the one before, based on the current item
            // count. For example, the fifth message (count 4) goes at y = 60.
            lbl.ClientRectangle = new Rectangle(0, this.ListBox1.Items.Count * 15, this.ListBox1.Width, 15);
            lbl.Text = msg;
            lbl.Margin = new Padding(0, 0, 0, 0);
            this.ListBox1.Items.Add(lbl);
            this.ListBox1.Value = this.ListBox1.Items.Count;

            // An empty message is still added as a blank line, but it does not call
            // SetMainFormRemindListBox.
            if (!string.IsNullOrEmpty(msg))
            {
                SetMainFormRemindListBox();
            }
        } 

        public void ShowMsg(string msg)
        {
            // Called from the upload task too: the list belongs to the UI thread.
            if (InvokeRequired)
            {
                Invoke(new Action(() => ShowMsg(msg)));
                return;
            }
            DuiLabel lbl = new DuiLabel();
            lbl.ClientRectangle = new Rectangle(0, this.ListBox1.Items.Count * 15, this.ListBox1.Width, 15);
            // The prefix is DateTime.Now in the current culture's default format, followed by
            // three spaces.
            lbl.Text = DateTime.Now + "   " + msg;
            lbl.Margin = new Padding(0, 0, 0, 0);
            this.ListBox1.Items.Add(lbl);
            this.ListBox1.Value = this.ListBox1.Items.Count;

            if (!string.IsNullOrEmpty(msg))
            {
                SetMainFormRemindListBox();
            }
        }

        public void ShowMsgWindow(MsgType type,string msg)
        {
            // Called from the upload task too: the window must live on the UI thread to be drawn.
            if (InvokeRequired)
            {
                Invoke(new Action(() => ShowMsgWindow(type, msg)));
                return;
            }
            // Each call creates a new MsgWindow and replaces the MsgForm reference. The same text
            // is also logged through ShowMsg.
            MsgForm = new MsgWindow(type, msg);
            MsgForm.Show();
            ShowMsg(msg);
        }

        private void ProcessTimer_Tick(object sender, EventArgs e)
        {
            // A zero Filesize skips the tick, which avoids dividing by zero before a transfer
            // starts. The decimal cast avoids integer division. For example, 3,000,000 of
            // 8,000,000 bytes gives 0.375, which rounds to 0.38.
            if (FtpSocket.Filesize > 0)
            {
                decimal processvalue = (decimal)FtpSocket.UploadSize / FtpSocket.Filesize;
                this.SetProgressBar((double)Math.Round(processvalue, 2));
                // Once every byte is counted, both static counters and the bar are reset and the
                // timer disables itself. The next UpLoadFile re-enables it.
                if (FtpSocket.UploadSize == FtpSocket.Filesize)
                {
                    FtpSocket.UploadSize = 0;
                    FtpSocket.Filesize = 0;
                    this.SetProgressBar(0);
                    ProcessTimer.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 验证用户是否上传了超大图、文件夹
        /// 超大图1M 
        /// 文件夹不能大于1m
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool CheckAuth(string path)
        {
            // A missing path returns false. Six fixed user names skip every check and return true.
            if (Directory.Exists(path))
            {
                if (UserAuth.UserName != "vipuser01" && UserAuth.UserName != "vipuser02" && UserAuth.UserName != "vipuser03" && UserAuth.UserName != "vipuser04" && UserAuth.UserName != "vipuser05" && UserAuth.UserName != "vipuser06")
                {
                    //验证一级目录
                    DirectoryInfo onelvldirectory = new DirectoryInfo(path);
                    //验证图片
                    var imgfileinfos = DirectoryAction.SearchFile(path, SearchOption.AllDirectories,new string[]{"*.jpg","*.png","*.bmp"});
                    // Every jpg, png or bmp anywhere under the path must be at most 1048576 bytes
                    // (1 MiB). The first larger image fails the check, named as the main image if
                    // its folder matches AppConfig.MainImgDirName, ignoring case.
                    foreach (var imgfileinfo in imgfileinfos)
                    {      
                        if (imgfileinfo.Length > 1048576)
                        {
                            if (imgfileinfo.Directory.Name.ToLower() == AppConfig.MainImgDirName.ToLower())
                            {
                                ShowMsg("主图" + imgfileinfo.Name + "大于150K...");
                                return false;
                            }
                            ShowMsg(imgfileinfo.Name + "大于150K...");
                            return false;
                        }
                        // Images that pass may be converted or resized in place while the loop is
                        // still walking the list it found earlier.
                        if (AppConfig.bUploadFileInbatches)
                        {
                            CompressImage(imgfileinfo.FullName); 
                        }
                    }

                    //验证二级目录大小
                    foreach (var item in onelvldirectory.GetDirectories())
                    {
                        //计算文件夹大小
                        long lsDireLength = -1;

                        // Each immediate subfolder's total for the listed extensions must stay at
                        // most 1 MiB, or 2 MiB (2097152 bytes) for one specific account.
                        lsDireLength = DirectoryAction.GetToDireFileSizeCount(item.FullName, SearchOption.AllDirectories, new string[] { "*.3VJ","*.jpg","*.xml", "*.png", "*.bmp" });

                        if (UserAuth.UserName == "largeuser01")
                        {
                            if (lsDireLength > 2097152)
                            {
                                ShowMsg("你的的文件夹[" + item.FullName + "]大小大于2M...");
                                return false;
                            }
                        }
                        else//其他会员文件夹限制1m
                        {
                            if (lsDireLength > 1048576)
                            {
                                ShowMsg("你的的文件夹[" + item.FullName + "]大小大于1M...");
                                return false;
                            }
                        }
                        
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 上传文件检查验证
        /// </summary>
        /// <param name="path"></param>
        /// <param name="uploadType"></param>
        /// <returns></returns>
        public bool CheckAuth(string path,UploadTypeEnum uploadType)
        {
            // Returns false if the path is missing, and also for a type outside the three
            // branches.
            if (Directory.Exists(path))
            {
                //1.模型？
                if (uploadType == UploadTypeEnum.Model)
                {
                    // The Model rules mirror the single-argument overload, with the same six
                    // exempt user names, but the limits are larger.
                    if (UserAuth.UserName != "vipuser01" && UserAuth.UserName != "vipuser02" && UserAuth.UserName != "vipuser03" && UserAuth.UserName != "vipuser04" && UserAuth.UserName != "vipuser05" && UserAuth.UserName != "vipuser06")
                    {
                        //验证一级目录
                        DirectoryInfo onelvldirectory = new DirectoryInfo(path);
                        //验证图片
                        var imgfileinfos = DirectoryAction.SearchFile(path, SearchOption.AllDirectories, new string[] { "*.jpg", "*.png", "*.bmp" });
                        foreach (var imgfileinfo in imgfileinfos)
                        {
                            // Each image may be up to 1 MiB, and the main-image folder only
                            // changes the wording of the message.
                            if (imgfileinfo.Length > 1048576)
                            {
                                if (imgfileinfo.Directory.Name.ToLower() == AppConfig.MainImgDirName.ToLower())
                                {
                                    ShowMsg("主图" + imgfileinfo.Name + "大于1M...");
                                    return false;
                                }
                                ShowMsg(imgfileinfo.Name + "大于1M...");
                                return false;
                            }
                            if (AppConfig.bUploadFileInbatches)
                            {
                                CompressImage(imgfileinfo.FullName);
                            }
                        }

                        //验证二级目录大小
                        foreach (var item in onelvldirectory.GetDirectories())
                        {
                            //计算文件夹大小
                            long lsDireLength = -1;

                            // The subfolder total also counts .svj and .a3d files. The limit is
                            // 10485760 bytes (10 MiB), or 20971520 bytes (20 MiB) for one specific
                            // account.
                            lsDireLength = DirectoryAction.GetToDireFileSizeCount(item.FullName, SearchOption.AllDirectories, new string[] { "*.3VJ", "*.jpg", "*.xml", "*.png", "*.bmp", "*.svj", "*.a3d" });

                            if (UserAuth.UserName == "largeuser01")
                            {
                                if (lsDireLength > 20971520)
                                {
                                    ShowMsg("你的的文件夹[" + item.FullName + "]大小大于20M...");
                                    return false;
                                }
                            }
                            else//其他会员文件夹限制10m
                            {
                                if (lsDireLength > 10485760)
                                {
                                    ShowMsg("你的的文件夹[" + item.FullName + "]大小大于10M...");
                                    return false;
                                }
                            }


                        }
                    }
                    return true;
                }
                //2.贴图
                else if (uploadType == UploadTypeEnum.Map)
                {
                    //验证一级目录
                    DirectoryInfo onelvldirectory = new DirectoryInfo(path);
                    //验证图片
                    var imgfileinfos = DirectoryAction.SearchFile(path, SearchOption.AllDirectories, new string[] { "*.jpg", "*.png", "*.bmp" });
                    // Map has no user exemptions and no subfolder totals. Only each jpg, png or
                    // bmp is limited, to 2097152 bytes (2 MiB), and images that pass may be
                    // compressed in place.
                    foreach (var imgfileinfo in imgfileinfos)
                    {
                        if (imgfileinfo.Length > 2097152)
                        {
                            if (imgfileinfo.Directory.Name.ToLower() == AppConfig.MainImgDirName.ToLower())
                            {
                                ShowMsg("主图" + imgfileinfo.Name + "大于2M...");
                                return false;
                            }
                            ShowMsg(imgfileinfo.Name + "大于2M...");
                            return false;
                        }
                        if (AppConfig.bUploadFileInbatches)
                        {
                            CompressImage(imgfileinfo.FullName);
                        }

                    }
                    return true;
                }
                //3.MAX
                else if (uploadType == UploadTypeEnum.MAX)
                {
                    // MAX checks every zip anywhere under the path. A single zip over 52428800
                    // bytes (50 MiB) fails the check.
                    var zipinfos = DirectoryAction.SearchFile(path, SearchOption.AllDirectories, new string[] { "*.zip" });
                    foreach (var zipinfo in zipinfos)
                    {
                        if (zipinfo.Length > 52428800)
                        {
                            ShowMsg("Zip文件" + zipinfo.Name + "大于" + 50 + "M...");
                            return false;
                        }

                    }
                    return true;
                }
              
            }
            return false;
        }

        /// <summary>
        /// 压缩图片
        /// </summary>
        /// <param name="source">原始大小图</param>
        /// <returns></returns>
        private string CompressImage(string source)
        {
            // Converts png or bmp files to jpg, then resizes jpg files to power-of-two dimensions
            // at AppConfig.quality. The original file is replaced on disk. The returned text
            // gathers status and failure notes, and is empty when a resize succeeds.
            string errstr = string.Empty;


            if (string.IsNullOrEmpty(source))
            {
                return errstr;
            }

            if (File.Exists(source))
            {
                FileInfo sfi = new FileInfo(source);
                if (sfi.Extension.ToLower() == ".png" || sfi.Extension.ToLower() == ".bmp")
                {
                    Bitmap bm = new Bitmap(source);
                    // Swaps the extension, so "a\b.png" becomes "a\b.jpg" beside the original.
                    string newpath = source.Substring(0, source.LastIndexOf('.'))+".jpg";
                    bm.Save(newpath, System.Drawing.Imaging.ImageFormat.Jpeg);
                    // Disposed before the delete because GDI+ keeps the file locked while a Bitmap
                    // loaded from it is alive.
                    bm.Dispose();

                    if (File.Exists(newpath) && File.Exists(source))
                    {
                        try
                        {
                            File.Delete(source);
                            source = newpath;
                        }
                        catch (System.Exception ex)
                        {
                            // If the original cannot be deleted, the new jpg is removed and source
                            // still names the png. The jpg branch below is then skipped.
                            File.Delete(newpath);
                            errstr += "图片转换失败！";
                        }
                    }
                }

                // Re-read so that a converted png continues below as its new jpg.
                sfi = new FileInfo(source);
                if (sfi.Extension.ToLower() == ".jpg")
                {
                    Bitmap bm = new Bitmap(source);
                    int width = bm.Width;
                    int height = bm.Height;
                    // Only the dimensions are needed, and disposing at once releases the file.
                    bm.Dispose();

                    int newwidth = NearestPowerOfTwoSize(width);
                    int newheight = NearestPowerOfTwoSize(height);

                    // For example, 1000×300 becomes 1024×256, while an image already 512×512 is
                    // left alone.
                    if (newwidth != width || newheight != height)
                    {
                        try
                        {

                            bm = new Bitmap(source);
                            // The resized image goes to a sibling "_temp.jpg" because bm still
                            // holds the source file open.
                            string newpath = source.Substring(0, source.LastIndexOf('.')) + "_temp.jpg";
                            System.Drawing.Imaging.ImageFormat format = bm.RawFormat;
                            Bitmap newBitmap = new System.Drawing.Bitmap(newwidth, newheight);
                            Graphics g = Graphics.FromImage(newBitmap);
                            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.Default;
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
                            // SourceCopy writes the pixels straight over the new bitmap instead of
                            // blending them.
                            g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                            g.DrawImage(bm, 0, 0, newwidth, newheight);
                            g.Dispose();

                            System.Drawing.Imaging.EncoderParameters encoderParams = new System.Drawing.Imaging.EncoderParameters();
                            // AppConfig.quality is passed as the JPEG encoder's Quality parameter.
                            long[] qualityParam = new long[] { AppConfig.quality };
                            System.Drawing.Imaging.EncoderParameter quality = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qualityParam);
                            encoderParams.Param[0] = quality;

                            try
                            {
                                // If no JPEG encoder is installed, the image is saved in the
                                // source's RawFormat.
                                System.Drawing.Imaging.ImageCodecInfo jpegICIinfo = GetEncoderInfo("image/jpeg");
                                if (jpegICIinfo != null)
                                {
                                    newBitmap.Save(newpath, jpegICIinfo, encoderParams);
                                }
                                else
                                {
                                    newBitmap.Save(newpath, format);
                                }

                            }
                            catch (System.Exception ex)
                            {
                                errstr += "压缩图片失败！";
                            }
                            finally
                            {
                                // Both bitmaps are disposed in finally, so the source is unlocked
                                // before the delete and move below.
                                bm.Dispose();
                                newBitmap.Dispose();
                            }
                            if (File.Exists(newpath) && File.Exists(source))
                            {
                                try
                                {
                                    // The delete followed by the move puts the resized image under
                                    // the original file name.
                                    File.Delete(source);
                                    File.Move(newpath, source);
                                }
                                catch (System.Exception ex)
                                {
                                    errstr += "压缩图片替换失败！";
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                              errstr += "压缩失败！";
                        }
                    }
                    else
                    {
                        errstr += "跳过压缩！";
                    }
                }
                else
                {
                    errstr += "非图片跳过压缩！";
                }
            }
            else
            {
                errstr += "图片不存在跳过压缩！";
            }

            return errstr;
        }

        public int NearestPowerOfTwoSize(int value)
        {
            // Maps a size to one of 16, 32, 64 … 1024. Values above 1024 are capped, and others
            // take the nearer of their two bounding powers, with ties going up. For example, 700
            // gives 512 (188 vs 324 away), 768 gives 1024 (a 256 tie), 24 gives 32 (a tie), and
            // any value of 23 or less, including zero or negatives, gives 16.
            if (value > 1024)
            {
                value = 1024;
            }
            else if (value > 512)
            {
                if (Math.Abs(value - 1024) > Math.Abs(value - 512))
                {
                    value = 512;
                }
                else
                {
                    value = 1024;
                }
            }
            else if (value > 256)
            {
                if (Math.Abs(value - 512) > Math.Abs(value - 256))
                {
                    value = 256;
                }
                else
                {
                    value = 512;
                }
            }
            else if (value > 128)
            {
                if (Math.Abs(value - 256) > Math.Abs(value - 128))
                {
                    value = 128;
                }
                else
                {
                    value = 256;
                }
            }
            else if (value > 64)
            {
                if (Math.Abs(value - 128) > Math.Abs(value - 64))
                {
                    value = 64;
                }
                else
                {
                    value = 128;
                }
            }
            else if (value > 32)
            {
                if (Math.Abs(value - 64) > Math.Abs(value - 32))
                {
                    value = 32;
                }
                else
                {
                    value = 64;
                }
            }
            else
            {
                if (Math.Abs(value - 32) > Math.Abs(value - 16))
                {
                    value = 16;
                }
                else
                {
                    value = 32;
                }
            }
            return value;
        }

        /// <summary>
        /// 属性取得对应的编码信息
        /// </summary>
        /// <param name="mimeType">MIME编码类型字符串</param>
        /// <returns>返回值</returns>
        private static System.Drawing.Imaging.ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            int j;
            System.Drawing.Imaging.ImageCodecInfo[] encoders;
            // A linear search for an exact MIME string match. It returns null when no installed
            // encoder matches.
            encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                {
                    return encoders[j];
                }
            }
            return null;
        }

        //查询压缩+解压的时间间隔
        private void Tim_Elapsed(object source, ElapsedEventArgs e)
        {
            // The timer is disabled while the check runs, so ticks cannot overlap. It is
            // re-enabled at the end unless the completion branch returns first.
            tim.Enabled = false;
            try
            {
                if (!string.IsNullOrEmpty(in_FILEPATH))
                {
                    ServiceData sd = new ServiceData();
                    sd.command = "UploadFileQueue/GetUploadFileQueueAllList";
                    sd.Params.Add("authCode", UserAuth.AuthCode);
                    // Single quotes in the path are doubled inside the where fragment, so "a'b"
                    // becomes "a''b".
                    sd.Params.Add("where", " and FILEPATH='" + in_FILEPATH.Replace("'", "''") + "'");
                    sd.Params.Add("orderBy", "");
                    ServiceResult sr = ServiceHelper.DoService(AppConfig.ServiceUrl, sd, null);
                    if (sr.Status == 200)
                    {
                        var result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonList<UploadFileQueue>>(sr.JSON);
                        // An empty queue for this path means the server is done. The result table
                        // is then read newest first by QUEID4, and only the first row is reported.
                        if (result.TotalResults <= 0)
                        {
                            sd.command = "UploadFileQueResult/GetUploadFileQueResultAllList";
                            sd.Params["orderBy"] = "QUEID4 DESC";
                            sr = ServiceHelper.DoService(AppConfig.ServiceUrl, sd, ShowMsg);
                            if (sr.Status == 200)
                            {
                                var resultJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonList<UploadFileQueResult>>(sr.JSON);
                                if (resultJson.TotalResults > 0)
                                {
                                    var dataList = resultJson.ReturnList;
                                    ShowMsg("服务器解压完成！");

                                    var log = dataList[0].QUERESULT;
                                    if (!string.IsNullOrEmpty(log))
                                    {
                                        ShowMsg(log);
                                    }
                                    //在解压完成后就停止定时器
                                    tim.Stop();
                                    return;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }

            // Reached while the entry is still queued, when no result exists yet, or after an
            // exception is swallowed, so polling continues.
            tim.Enabled = true;
        }

        /// <summary>
        /// 这个是默认的
        /// </summary>
        /// <param name="obj"></param>
        private void UpLoadFile(object obj)
        {

            // The argument is the folder path string passed by BtnStart_Click.
            string parapms = obj.ToString();

            //第一到二级文件目录，进行压缩，再上传
            ShowMsg("准备开始上传......");

            DirectoryInfo di = new DirectoryInfo(parapms);
            // The zip is written beside the folder, so D:\work\models becomes D:\work\models.zip.
            string zipPath = di.Parent.FullName + @"\" + di.Name + ".zip";
            long filelength = 0;
            // The server name is "<folder>_yyyyMMddHHmmss@<user>.zip", so uploads of the same
            // folder differ by the second. They are stored under "ALL/<user>".
            string serverfilename = di.Name + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "@" + UserAuth.UserName + ".zip";
            string serverfilepath = "ALL/" + UserAuth.UserName;

            if (Directory.Exists(parapms))
            {
                ShowMsg("压缩文件夹......");

                try
                {
                    ziphelper.CompressionZip(parapms, zipPath);

                    FileInfo sourcefile = new FileInfo(zipPath);
                    filelength = sourcefile.Length;
                }
                catch (Exception ex)
                {
                    // A compression error is only logged. filelength stays 0 and the upload below
                    // still runs.
                    ShowMsg("压缩过程出错：" + ex.Message);
                }

            }

            ShowMsg("上传压缩包......");
            UploadFileQueue ufq = new UploadFileQueue();

            ufq.AUTHCODE = UserAuth.AuthCode;
            ufq.AUTHOR = UserAuth.UserName;
            ufq.CREATEDATE = DateTime.Now;
            ufq.FILENAME = di.Name;
            ufq.FILEPATH = serverfilepath + "/" + serverfilename;
            ufq.FILESIZE = filelength;
            ufq.QUETYPE = 3;//贴图解压

            //serviceData
            ServiceData sd = new ServiceData();
            sd.FilePath = serverfilepath + "/" + serverfilename; //原始文件路径
            sd.command = "UploadFileQueue/CreateUploadFileQueueNew";
            sd.Params.Add("authCode", UserAuth.AuthCode);
            sd.Params.Add("jsonUploadFileQueue", Newtonsoft.Json.JsonConvert.SerializeObject(ufq));

            // The static counters are zeroed before the transfer, so ProcessTimer_Tick does not
            // read the previous file's values.
            FtpSocket.Filesize = 0;
            FtpSocket.UploadSize = 0;

            //执行上传功能
            FtpSocket fs = new FtpSocket(AppConfig.FtpUser, AppConfig.FtpPwd, serverfilepath, serverfilename, zipPath, ShowMsg);

            //开启进度控制器
            ProcessTimer.Enabled = true;
            // Polls progress every 2 milliseconds.
            ProcessTimer.Interval = 2;
            ProcessTimer.Start();

            fs.SetSuccessFunction(UploadSuccess, sd);//传输成功后的回调
            fs.Start(AppConfig.FTPServers);

            // BeginInvoke posts the button reset to the UI thread without waiting, and uploading
            // is cleared right after.
            BeginInvoke(new Action(delegate
            {
                this.BtnStart.Enabled = true;
                this.BtnStart.NormalImage = global::_evvaRen.Properties.Resources.update_visited;
                this.BtnStop.Enabled = false;
                this.BtnStop.NormalImage =global::_evvaRen.Properties.Resources.stop_off;
            }));
            uploading = false;

        }
    }
}
