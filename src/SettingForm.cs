/*
 * Settings window. On load it wires the top drop-down labels, builds the left navigation list,
 * restores AppConfig.Set (the auto-check flag and the CAD executable path) and starts a repeating
 * timer that reveals the update menu entry once AppConfig.NewVersion is set. Two entries in lbPlug
 * download a plug-in zip on a background task, clear file attributes under the target folder,
 * unzip it and pass every UI change back through Invoke. ShowDownLoadingImage and
 * HideDownLoadingImage bracket each download, sharing downloadItemIndex and MainForm.DownLoading.
 * Closing the form writes the CAD parameters and binary-serializes AppConfig.Set to Setting.bin in
 * the startup folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using _evvaRen.Models;
using _evvaRen.Properties;
using LayeredSkin.Controls;
using LayeredSkin.DirectUI;
using LayeredSkin.Forms;
using Microsoft.Win32;
using System.Timers;
using System.Net;
using Comm;
using System.Configuration;
using System.Runtime.Serialization.Formatters.Binary;


namespace _evvaRen
{
    public partial class SettingForm : LayeredForm
    {
        private Font _font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 134);
        private Font _cadPageFont = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
        /// <summary>
        /// A System.Timers timer raises Elapsed on a thread-pool thread, not the UI thread, so its
        /// handler must marshal any control change.
        /// </summary>
        private System.Timers.Timer timer_update = new System.Timers.Timer();

        /// <summary>
        /// Panels indexed by the number held in each navigation row's Name; Bc_MouseClick shows the
        /// selected one and hides all the others.
        /// </summary>
        private List<LayeredListBox> lbList;
        /// <summary>
        /// Negated pointer offset inside the top panel at the moment of the left press; adding it
        /// to the screen pointer position gives the form's new top-left corner while dragging.
        /// </summary>
        private Point mouseOff;
        /// <summary>
        /// True from a left press on the top panel until release; only while it is set does a mouse
        /// move drag the form.
        /// </summary>
        private bool leftFlag;

        private DuiTextBox TopStyle = new DuiTextBox();

        private DuiTextBox LightStyle = new DuiTextBox();

        private DuiTextBox FootStyle = new DuiTextBox();

        private DuiTextBox WallStyle = new DuiTextBox();

        private DuiTextBox TableStyle = new DuiTextBox();

        private DuiTextBox DashedStyle = new DuiTextBox();

        private DuiTextBox NoFontSize = new DuiTextBox();

        private DuiTextBox GroupFontSize = new DuiTextBox();

        private DuiTextBox UnitFontSize = new DuiTextBox();

        private DuiTextBox DashedScale = new DuiTextBox();

        private DuiTextBox DoorDepth = new DuiTextBox();

        private DuiComboBox RemarkPos = new DuiComboBox();

        private DuiButton btnNoFontColor = new DuiButton();

        private DuiLabel Change;

        private DuiLabel About;

        private DuiLabel Updated;

        private DuiLabel User;

        /// <summary>
        /// Index of the selected navigation row, parsed from that row's Name; it starts at 0, which
        /// matches the first row drawn white in SettingForm_Load.
        /// </summary>
        private int ItemIndex;

        private DuiCheckBox Check;

        private DuiCheckBox Gas_Turbine;

        private DuiCheckBox Wash_BasinName;

        private DuiCheckBox MinDoorDepth;

        private string NoFontColor;

        private IContainer components;

        public SettingForm()
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
        }

        private void SettingForm_Load(object sender, EventArgs e)
        {
            // Centres the form on the primary screen: a 1920-pixel-wide screen and a 740-pixel
            // form give Left = (1920 - 740) / 2 = 590.
            Left = (Screen.PrimaryScreen.Bounds.Width - Width) / 2;
            Top = (Screen.PrimaryScreen.Bounds.Height - Height) / 2;
            // The drop-down starts collapsed; MenuControl_MouseHover opens it to 181 pixels and
            // the mouse-move and leave handlers close it again.
            MenuItem.Height = 0;
            // The menu items are taken by position, but Lbl_MouseClick picks the action by each
            // label's Name, so reordering the items needs no change there.
            Change = (DuiLabel)MenuItem.Items[0];
            Updated = (DuiLabel)MenuItem.Items[1];
            Setting = (DuiLabel)MenuItem.Items[2];
            About = (DuiLabel)MenuItem.Items[3];
            Change.MouseEnter += Lbl_MouseEnter;
            About.MouseEnter += Lbl_MouseEnter;
            Change.MouseLeave += Lbl_MouseLeave;
            About.MouseLeave += Lbl_MouseLeave;
            Change.MouseClick += Lbl_MouseClick;
            About.MouseClick += Lbl_MouseClick;
            Updated.MouseClick += Lbl_MouseClick;
            Updated.MouseLeave += Lbl_MouseLeave;
            Updated.MouseEnter += Lbl_MouseEnter;
            Setting.MouseClick += Lbl_MouseClick;
            Setting.MouseLeave += Lbl_MouseLeave;
            Setting.MouseEnter += Lbl_MouseEnter;
            User = (DuiLabel)MenuControl.DUIControls[1];
            // Names longer than 8 characters are cut to their first 6 plus an ellipsis, so a
            // 10-character name shows as 7 characters; names of up to 8 characters appear whole.
            if (UserAuth.UserName.Length > 8)
            {
                User.Text = UserAuth.UserName.Substring(0, 6) + "…";
            }
            else
            {
                User.Text = UserAuth.UserName;
            }
            Check = (DuiCheckBox)layeredBaseControl2.DUIControls[0];
            layeredListBox1.BackColor = ColorTranslator.FromHtml("#ebebeb");
            // A 32-pixel blank row goes in first at index 0; AddItems then names each real row
            // Count - 1, so the first real row gets the name "0".
            DuiLabel duiLabel = new DuiLabel();
            duiLabel.BackColor = ColorTranslator.FromHtml("#ebebeb");
            duiLabel.Size = new Size(layeredListBox1.Width, 32);
            duiLabel.Location = new Point(0, 0);
            DuiBaseControl duiBaseControl = new DuiBaseControl();
            duiBaseControl.Controls.Add(duiLabel);
            duiBaseControl.Size = new Size(layeredListBox1.Width, 32);
            layeredListBox1.Items.Add(duiBaseControl);
            // Only the first row is white, marking it as selected to match the initial ItemIndex
            // of 0.
            AddItems("基本设置", "#ffffff");
            AddItems("CAD工具设置", "#ebebeb");
            AddItems("插件下载", "#ebebeb");
            Init();
            // Handlers are attached by fixed position in lbPlug; the same indices 1 and 6 are what
            // the two download handlers write into downloadItemIndex.
            lbPlug.Items[1].MouseClick += DownLoad_MouseClick;
            lbPlug.Items[6].MouseClick += DownLoadCadPlugin_MouseClick;
            lbPlug.Items[4].MouseClick += Update_MouseClick;
            layeredListBox1.SetRollValue(0);
            // Without saved settings the defaults are auto-check on and an empty path, and a fresh
            // AppSetting is created so that closing the form still has something to save.
            if (AppConfig.Set != null)
            {
                Check.Checked = AppConfig.Set.AutoCheckVision;
                TxtSource.Text = string.IsNullOrEmpty(AppConfig.Set.CADEXEPath) ? "" : AppConfig.Set.CADEXEPath;
            }
            else
            {
                Check.Checked = true;
                TxtSource.Text = "";
                AppConfig.Set = new AppSetting();
                AppConfig.Set.AutoCheckVision = Check.Checked;
                AppConfig.Set.CADEXEPath = string.IsNullOrEmpty(TxtSource.Text) ? "" : TxtSource.Text;
            }
            // Subscribed only after Checked has been loaded, so restoring the saved value does not
            // run the handler.
            Check.CheckedChanged += Check_CheckedChanged;
            // Shows the update entry at once if a newer version is already known; the timer covers
            // a version that arrives later.
            if (!string.IsNullOrEmpty(AppConfig.NewVersion))
            {
                MenuItem.Items[4].Visible = true;
            }

            // Fires every 10 seconds and keeps repeating because AutoReset is true; every tick
            // checks AppConfig.NewVersion again.
            timer_update.Interval = 10000;
            timer_update.Elapsed += Timer_update_Elapsed;
            timer_update.AutoReset = true;
            timer_update.Start();
            // The timer ends with the form, so it does not go on updating a closed one.
            FormClosed += delegate { timer_update.Dispose(); };
            ReadCADParamSet();
        }

        /// <summary>
        /// Installs the Max plug-in: hides list item 1, then on a background task finds the install
        /// folder in the registry, downloads AppConfig.MaxPlug_Path to scripts.zip there, clears
        /// attributes and unzips into the same folder. A missing key or an empty Installdir value
        /// shows a message and restores the item; every other failure ends in the outer catch.
        /// </summary>
        private void DownLoad_MouseClick(object sender, DuiMouseEventArgs e)
        {
            lbPlug.Items[1].Visible = false;
            downloadItemIndex = 1;
            Task.Factory.StartNew(delegate
            {
                try
                {
                    Invoke(new Action(ShowDownLoadingImage));
                    RegistryKey maxKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Autodesk\\3dsMax\\16.0");
                    if (maxKey == null)
                    {
                        Invoke(new Action(delegate
                        {
                            MsgWindow msgWindow = new MsgWindow(MsgType.error, "检测到[3dMax]程序尚未安装,请先安装后再下载.");
                            lbPlug.Items[1].Visible = true;
                            HideDownLoadingImage();
                            msgWindow.ShowDialog();
                        }));
                        return;
                    }
                    // GetValue yields null for an absent value, and concatenating with "" turns
                    // that null into an empty string, so the check below handles both cases.
                    string maxInstallDir = maxKey.GetValue("Installdir") + "";
                    if (string.IsNullOrEmpty(maxInstallDir))
                    {
                        Invoke(new Action(delegate
                        {
                            MsgWindow msgWindow = new MsgWindow(MsgType.warning, "检测到[3dMax]程序尚未安装,请先安装后再下载.");
                            lbPlug.Items[1].Visible = true;
                            HideDownLoadingImage();
                            msgWindow.ShowDialog();
                        }));
                        return;
                    }
                    // Lets the operating system choose the TLS version; the setting applies to the
                    // whole process, not just this request.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                    using (WebResponse webResponse = WebRequest.Create(AppConfig.MaxPlug_Path).GetResponse())
                    {
                        Stream responseStream = webResponse.GetResponseStream();
                        // The folder and file name are joined with no separator, so the archive
                        // lands inside the folder only when Installdir ends in a backslash.
                        // FileMode.Create overwrites any archive left from an earlier run.
                        using (Stream stream = new FileStream(maxInstallDir + "scripts.zip", FileMode.Create))
                        {
                            byte[] buffer = new byte[1024];
                            // Copies in 1 KB chunks until Read returns 0, which marks the end of
                            // the response stream.
                            int read = responseStream.Read(buffer, 0, buffer.Length);
                            while (read > 0)
                            {
                                stream.Write(buffer, 0, read);
                                read = responseStream.Read(buffer, 0, buffer.Length);
                            }
                        }
                        // Same pass as CheckPathAuthority: every file under the folder, plus the
                        // folder itself, is set to Normal so extraction can overwrite read-only
                        // files; any error skips the rest of the pass and installation goes on.
                        try
                        {
                            string startPath = maxInstallDir;
                            if (!startPath.EndsWith("\\"))
                            {
                                startPath += "\\";
                            }
                            List<string> list = ListFiles(new DirectoryInfo(startPath));
                            if (list != null)
                            {
                                list.Add(startPath);
                            }
                            else
                            {
                                list = new List<string>();
                                list.Add(startPath);
                            }
                            if (list != null && list.Count > 0)
                            {
                                foreach (string item in list)
                                {
                                    File.SetAttributes(item, FileAttributes.Normal);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        FileInfo fileInfo = new FileInfo(maxInstallDir + "scripts.zip");
                        // The archive is deleted only when extraction reports success; on failure
                        // it stays in the install folder.
                        if (new ZipHelper().DeCompressionZip(fileInfo.FullName, maxInstallDir))
                        {
                            fileInfo.Delete();
                            Invoke(new Action(delegate
                            {
                                lbPlug.Items[1].Visible = true;
                                HideDownLoadingImage();
                                new MsgWindow(MsgType.confirm, "安装成功.").ShowDialog();
                            }));
                        }
                        else
                        {
                            Invoke(new Action(() => new MsgWindow(MsgType.warning, "安装出错，原因：插件压缩包解压失败.").ShowDialog()));
                        }
                        // Runs after either outcome, so the item reappears and the spinner hides
                        // whether or not extraction worked.
                        Invoke(new Action(delegate
                        {
                            lbPlug.Items[1].Visible = true;
                            HideDownLoadingImage();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    Invoke(new Action(delegate
                    {
                        // The full exception text, stack trace included, goes into the message.
                        MsgWindow msgWindow = new MsgWindow(MsgType.warning, "更新出错，原因：" + ex.ToString());
                        lbPlug.Items[1].Visible = true;
                        HideDownLoadingImage();
                        msgWindow.ShowDialog();
                    }));
                }
            });
        }
        /// <summary>
        /// 将路径下所有文件及文件夹的属性设为普通
        /// </summary>
        /// <param name="directpath"></param>
        private static void CheckPathAuthority(string directpath)
        {
            // If the folder is missing, ListFiles returns null and only the folder path itself is
            // tried; the first exception ends the pass, and later entries keep their attributes.
            try
            {
                string startPath = directpath;
                if (!startPath.EndsWith("\\"))
                {
                    startPath += "\\";
                }
                List<string> list = ListFiles(new DirectoryInfo(startPath));
                if (list != null)
                {
                    list.Add(startPath);
                }
                else
                {
                    list = new List<string>();
                    list.Add(startPath);
                }
                if (list != null && list.Count > 0)
                {
                    foreach (string item in list)
                    {
                        File.SetAttributes(item, FileAttributes.Normal);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Depth-first recursive walk that returns the full paths of files only, never directories.
        /// Null means the entry does not exist or is not a directory, and an empty subfolder adds
        /// nothing. For root containing a.txt and sub\b.txt the result is root\a.txt and
        /// root\sub\b.txt, in the order GetFileSystemInfos gives.
        /// </summary>
        private static List<string> ListFiles(FileSystemInfo info)
        {
            List<string> lstFile = new List<string>();
            List<string> files = new List<string>();
            if (!info.Exists)
                return null;
            DirectoryInfo dir = info as DirectoryInfo;
            //不是目录 
            if (dir == null)
                return null;
            FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();
            for (int i = 0; i < fileinfo.Length; i++)
            {
                FileInfo file = fileinfo[i] as FileInfo;
                //是文件 
                if (file != null)
                    lstFile.Add(file.FullName);
                //对于子目录，进行递归调用 
                else
                {
                    files = ListFiles(fileinfo[i]);
                    if (files != null && files.Count > 0)
                    {
                        foreach (string item in files)
                        {
                            lstFile.Add(item);
                        }
                    }

                }
            }
            return lstFile;
        }

        /// <summary>
        /// Installs the CAD plug-in. It takes the folder from the registry, or else from a file the
        /// user picks, downloads AppConfig.PavePlug_Path to paveplugs.zip there, clears attributes,
        /// unzips and then adds startup lines to acad.lsp. The spinner is moved beside this list
        /// item for the download and moved back afterwards.
        /// </summary>
        private void DownLoadCadPlugin_MouseClick(object sender, DuiMouseEventArgs e)
        {
            lbPlug.Items[6].Visible = false;
            downloadItemIndex = 6;
            string path = GetCad2014PathByRegistry();
            if (string.IsNullOrEmpty(path))
            {
                if (FileDialogCad2014.ShowDialog() == DialogResult.OK)//打开对话框
                {
                    //获取完整文件路径
                    path = FileDialogCad2014.FileName;
                    //截取路径 不要文件名
                    int lastIndex = path.LastIndexOf(Path.DirectorySeparatorChar);
                    // Keeps only the folder part of the chosen file; when no separator is found,
                    // or only at index 0, the path becomes empty and the error below fires.
                    if (lastIndex > 0) path = path.Substring(0, lastIndex);
                    else
                        path = string.Empty;
                }
            }
            if (string.IsNullOrEmpty(path))
            {
                MsgWindow msg = new MsgWindow(MsgType.error, "未找到正确的cad2014程序路径，请正确安装或选择后重新下载");
                lbPlug.Items[6].Visible = true;
                msg.ShowDialog();
                return;
            }

            // Moves the spinner down beside item 6; both completion paths put it back at y 79, its
            // position for item 1.
            pictureDownLoading.Location = new Point(465, 219);
            Refresh();
            Task.Factory.StartNew(delegate
            {
                try
                {
                    Invoke(new Action(ShowDownLoadingImage));
                    // The registry and dialog paths have no trailing separator, so one is added
                    // before the archive and acad.lsp names are joined to it.
                    path += "\\";
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                    using (WebResponse webResponse = WebRequest.Create(AppConfig.PavePlug_Path).GetResponse())
                    {
                        Stream responseStream = webResponse.GetResponseStream();
                        using (Stream stream = new FileStream(path + "paveplugs.zip", FileMode.Create))
                        {
                            byte[] buffer = new byte[1024];
                            int read = responseStream.Read(buffer, 0, buffer.Length);
                            while (read > 0)
                            {
                                stream.Write(buffer, 0, read);
                                read = responseStream.Read(buffer, 0, buffer.Length);
                            }
                        }
                        CheckPathAuthority(path);
                        FileInfo fileInfo = new FileInfo(path + "paveplugs.zip");
                        if (new ZipHelper().DeCompressionZip(fileInfo.FullName, path))
                        {
                            fileInfo.Delete();
                            string acadLspPath = path + "acad.lsp";
                            // The block defines S::STARTUP to netload RegionConvert.dll and also
                            // loads two .fas files. It is appended only when acad.lsp is missing
                            // or does not already contain this exact text, so repeated installs do
                            // not duplicate it.
                            string contents = "(defun S::STARTUP();\r\n(command \"_netload\" \"RegionConvert.dll\")\r\n)\r\n(load \"20170728my.fas\")\r\n(load \"20171012ipp.fas\")\r\n";
                            if (!File.Exists(acadLspPath) || !File.ReadAllText(acadLspPath).Contains(contents))
                            {
                                File.AppendAllText(acadLspPath, contents);
                            }
                            Invoke(new Action(delegate
                            {
                                HideDownLoadingImage();
                                lbPlug.Items[6].Visible = true;
                                new MsgWindow(MsgType.confirm, "安装成功.").ShowDialog();
                            }));
                        }
                        else
                        {
                            Invoke(new Action(() => new MsgWindow(MsgType.warning, "安装出错，原因：插件压缩包解压失败.").ShowDialog()));
                        }
                        Invoke(new Action(delegate
                        {
                            lbPlug.Items[6].Visible = true;
                            pictureDownLoading.Location = new Point(465, 79);
                            Refresh();
                            HideDownLoadingImage();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    Invoke(new Action(delegate
                    {
                        MsgWindow msgWindow = new MsgWindow(MsgType.warning, "更新出错，原因：" + ex.ToString());
                        lbPlug.Items[6].Visible = true;
                        pictureDownLoading.Location = new Point(465, 79);
                        Refresh();
                        HideDownLoadingImage();
                        msgWindow.ShowDialog();
                    }));
                }
                return;
            });
        }
        /// <summary>
        /// Looks up the AcadLocation value under the native registry view first and then under
        /// Wow6432Node. It returns null only when neither key exists.
        /// </summary>
        private string GetCad2014PathByRegistry()
        {
            RegistryKey key = null;
            RegistryKey wow64Key = null;
            RegistryKey localMachine = null;
            localMachine = Registry.LocalMachine;
            key = localMachine.OpenSubKey("SOFTWARE\\Autodesk\\AutoCAD\\R19.1\\ACAD-D001:804");
            wow64Key = localMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\Autodesk\\AutoCAD\\R19.1\\ACAD-D001:804");
            if (key!=null)
            {
               return key.GetValue("AcadLocation").ToString();
            }
            if (wow64Key != null)
            {
                return wow64Key.GetValue("AcadLocation").ToString();
            }
            return null;
        }
        /// <summary>
        /// Shows the spinner at 100 pixels wide and sets MainForm.DownLoading for the duration. It
        /// also hides the list item chosen by downloadItemIndex, so callers set that index first.
        /// </summary>
        private void ShowDownLoadingImage()
        {
            pictureDownLoading.Image = Resources.downloading;
            pictureDownLoading.Width = 100;
            MainForm.DownLoading = true;
            lbPlug.Items[downloadItemIndex].Visible = false;
        }
        /// <summary>
        /// Narrows the spinner to 2 pixels, clears the shared flag, shows the active item again and
        /// resets downloadItemIndex to its default of 1.
        /// </summary>
        private void HideDownLoadingImage()
        {
            pictureDownLoading.Image = null;
            pictureDownLoading.Width = 2;
            MainForm.DownLoading = false;
            lbPlug.Items[downloadItemIndex].Visible = true;
            downloadItemIndex = 1;
        }
        /// <summary>
        /// Fits the bitmap into a destHeight by destWidth transparent canvas, keeping its aspect
        /// ratio and centring it, and never enlarges it. A 400x200 source in a 100x100 canvas hits
        /// the first branch (40000 &gt; 20000) and becomes 100x50 drawn at (0, 25). A 50x40 source
        /// fits as it is and is drawn at (25, 30).
        /// </summary>
        private Bitmap ZoomImage(Bitmap bitmap, int destHeight, int destWidth)
        {
            try
            {
                System.Drawing.Image sourImage = bitmap;
                int width = 0, height = 0;
                //按比例缩放           
                int sourWidth = sourImage.Width;
                int sourHeight = sourImage.Height;
                if (sourHeight > destHeight || sourWidth > destWidth)
                {
                    if ((sourWidth * destHeight) > (sourHeight * destWidth))
                    {
                        width = destWidth;
                        height = (destWidth * sourHeight) / sourWidth;
                    }
                    else
                    {
                        height = destHeight;
                        width = (sourWidth * destHeight) / sourHeight;
                    }
                }
                else
                {
                    width = sourWidth;
                    height = sourHeight;
                }
                Bitmap destBitmap = new Bitmap(destWidth, destHeight);
                Graphics g = Graphics.FromImage(destBitmap);
                g.Clear(Color.Transparent);
                //设置画布的描绘质量         
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(sourImage, new Rectangle((destWidth - width) / 2, (destHeight - height) / 2, width, height), 0, 0, sourImage.Width, sourImage.Height, GraphicsUnit.Pixel);
                g.Dispose();
                //以下代码为保存图片时，设置压缩质量
                System.Drawing.Imaging.EncoderParameters encoderParams = new System.Drawing.Imaging.EncoderParameters();
                long[] quality = new long[1];
                quality[0] = 100;
                System.Drawing.Imaging.EncoderParameter encoderParam = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                encoderParams.Param[0] = encoderParam;
                // The source bitmap is disposed, so callers must not use it after a successful
                // call; on any exception the original is returned instead.
                sourImage.Dispose();
                return destBitmap;
            }
            catch
            {
                return bitmap;
            }
        }

        private void Update_MouseClick(object sender, DuiMouseEventArgs e)
        {
        }

        /// <summary>
        /// Uses BeginInvoke to queue the change on the UI thread without blocking the timer thread;
        /// once shown, the entry stays visible.
        /// </summary>
        private void Timer_update_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!string.IsNullOrEmpty(AppConfig.NewVersion))
            {
                BeginInvoke(new Action(() => MenuItem.Items[4].Visible = true));
            }
        }

        /// <summary>
        /// Creates AppConfig.Set on demand so the flag has somewhere to be stored before it is
        /// saved on close.
        /// </summary>
        private void Check_CheckedChanged(object sender, EventArgs e)
        {
            if (AppConfig.Set == null)
            {
                AppConfig.Set = new AppSetting();
            }
            AppConfig.Set.AutoCheckVision = Check.Checked;
        }

        /// <summary>
        /// Chooses the action by the label's Name. Every Close() here runs SettingForm_FormClosing
        /// first, so settings are saved before the next window opens. The update and about windows
        /// are opened only when AppConfig does not already hold one, which keeps each to a single
        /// instance.
        /// </summary>
        private void Lbl_MouseClick(object sender, DuiMouseEventArgs e)
        {
            switch (((DuiLabel)sender).Name)
            {
                case "ChangeUser":
                    {
                        // Clears the stored auth code before the login form opens at this form's
                        // position.
                        UserAuth.AuthCode = string.Empty;
                        Close();
                        LoginForm loginForm = new LoginForm();
                        loginForm.Location = base.Location;
                        loginForm.Show();
                        break;
                    }
                case "Update":
                    {
                        UpdateHelper.CheckVersion();
                        if (AppConfig.update==null)
                        {
                            AppConfig.update = new UpdateWindow();
                            AppConfig.update.Show();
                        }
                       
                        break;
                    }
                case "Setting":
                    {
                        Close();
                        // Reopens a fresh SettingForm, which reloads all settings from AppConfig.
                        new SettingForm().Show();
                        break;
                    }
                case "AboutForm":
                    {
                        if (AppConfig.about == null)
                        {
                            AppConfig.about = new AboutWindow();
                            AppConfig.about.Location = this.Location;
                            AppConfig.about.Show();
                        }
                        break;
                    }
            }
        }

        private void Lbl_MouseLeave(object sender, EventArgs e)
        {
            ((DuiLabel)sender).BackColor = Color.White;
        }

        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            ((DuiLabel)sender).BackColor = ColorTranslator.FromHtml("#c9e5ff");
        }

        /// <summary>
        /// Closing saves the settings; a new MainForm then opens where this form was.
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
            MainForm form = new MainForm();
            form.Location = base.Location;
            form.Show();
        }

        private void BtnMin_Click(object sender, EventArgs e)
        {
            // Hides the window and shows the tray icon, which IconControl_Click uses to bring it
            // back.
            Hide();
            IconControl.Visible = true;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
            MainForm form = new MainForm();
            form.Location = base.Location;
            form.Show();
        }

        private void IconControl_Click(object sender, EventArgs e)
        {
            // A null sender always makes the form visible; a real click toggles it. TopMost and
            // Normal state bring a restored window to the front.
            Visible = (sender == null || !Visible);
            if (Visible)
            {
                base.TopMost = true;
                base.WindowState = FormWindowState.Normal;
                Focus();
            }
        }

        private void TopPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseOff = new Point(-e.X, -e.Y);
                leftFlag = true;
            }
        }

        private void TopPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // The drop-down closes as soon as the pointer leaves the horizontal band 515–636, even
            // while the form is being dragged.
            if (e.X < 515 || e.X > 636)
            {
                MenuItem.Height = 0;
            }
            if (leftFlag)
            {
                Point mousePosition = MousePosition;
                mousePosition.Offset(mouseOff.X, mouseOff.Y);
                Location = mousePosition;
            }
        }

        private void TopPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;
            }
        }

        private void MenuControl_MouseHover(object sender, EventArgs e)
        {
            MenuItem.Height = 181;
        }

        private void SettingForm_MouseMove(object sender, MouseEventArgs e)
        {
            // The drop-down stays open only while the pointer is inside the rectangle x 515–636, y
            // 9–228.
            if (e.X < 515 || e.X > 636 || e.Y > 228 || e.Y < 9)
            {
                MenuItem.Height = 0;
            }
        }

        private void MenuItem_MouseLeave(object sender, EventArgs e)
        {
            MenuItem.Height = 0;
        }

        private void SettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The CAD parameters are written before AppConfig.Set is serialized, and any error
                // is reported without cancelling the close.
                WriteCADParamSet();
                if (AppConfig.Set != null)
                {
                    FileStream fs = new FileStream(Application.StartupPath + "\\Setting.bin", FileMode.OpenOrCreate);
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(fs, AppConfig.Set);
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                new MsgWindow(MsgType.error, "保存设置出错，原因：" + ex.Message).Show();
            }
        }

        private void BaseControl_MouseHover(object sender, EventArgs e)
        {
            ((LayeredBaseControl)sender).Borders.TopColor = ColorTranslator.FromHtml("#1890ff");
            ((LayeredBaseControl)sender).Borders.BottomColor = ColorTranslator.FromHtml("#1890ff");
            ((LayeredBaseControl)sender).Borders.LeftColor = ColorTranslator.FromHtml("#1890ff");
            ((LayeredBaseControl)sender).Borders.RightColor = ColorTranslator.FromHtml("#1890ff");
        }

        private void BaseControl_MouseLeave(object sender, EventArgs e)
        {
            ((LayeredBaseControl)sender).Borders.TopColor = ColorTranslator.FromHtml("#d1d1d1");
            ((LayeredBaseControl)sender).Borders.BottomColor = ColorTranslator.FromHtml("#d1d1d1");
            ((LayeredBaseControl)sender).Borders.LeftColor = ColorTranslator.FromHtml("#d1d1d1");
            ((LayeredBaseControl)sender).Borders.RightColor = ColorTranslator.FromHtml("#d1d1d1");
        }

        private void layeredButton2_Click(object sender, EventArgs e)
        {
            if (FileDialog.ShowDialog() == DialogResult.OK)//打开对话框
            {

                if (AppConfig.Set == null)
                {
                    AppConfig.Set = new AppSetting();
                }
                // The chained assignment puts the chosen executable into the setting and the text
                // box together.
                TxtSource.Text = AppConfig.Set.CADEXEPath = FileDialog.FileName;
            }
        }

        public void AddItems(string name,string color){
            DuiBaseControl duiBaseControl = CreateDuiBaseControl(name);
            duiBaseControl.Width = layeredListBox1.Width;
            duiBaseControl.BackColor = ColorTranslator.FromHtml(color);
            duiBaseControl.MouseEnter += Bc_MouseEnter;
            duiBaseControl.MouseUp += Bc_MouseUp;
            duiBaseControl.MouseLeave += Bc_MouseLeave;
            duiBaseControl.Height = 42;
            // The name is the row count before this row is added, so with the blank row at index 0
            // the three calls name their rows "0", "1" and "2". Bc_MouseClick parses these names
            // back as lbList indices.
            duiBaseControl.Name = (layeredListBox1.Items.Count - 1).ToString();
            layeredListBox1.Items.Add(duiBaseControl);
        }

        private void Bc_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Resets the previous selection's background only when a different row is clicked.
            if (ItemIndex != int.Parse(((DuiBaseControl)sender).Name))
            {
                layeredListBox1.Items[ItemIndex].BackColor = ColorTranslator.FromHtml("#ebebeb");
            }
            layeredListBox1.Refresh();
            ((DuiBaseControl)sender).BackColor = Color.White;
            ItemIndex = int.Parse(((DuiBaseControl)sender).Name);
            for (int i = 0; i < lbList.Count; i++)
            {
                if (i == ItemIndex)
                {
                    // The chosen panel fills the fixed content area at (167, 47), 560 by 440, and
                    // scrolls back to the top; panel 1 is also reset with SetRollValue.
                    lbList[i].Location = new Point(167, 47);
                    lbList[i].Size = new Size(560, 440);
                    lbList[i].Visible = true;
                    lbList[i].ListTop = 0;
                    if (i == 1)
                    {
                        lbList[i].SetRollValue(0);
                    }
                }
                else
                {
                    lbList[i].Visible = false;
                }
            }
            Refresh();
        }
    }
}
