/*
 * Login window that signs in through the service or enters offline mode. It then loads saved user
 * settings, checks for a newer version and shows MainForm. Login fills UserAuth and GlobalVariable
 * from the returned ticket only on status 200. The offline path sets a placeholder user name and
 * an empty auth code. The title panel's mouse handlers drag the window, sharing mouseOff and
 * leftFlag across down, move and up.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using _evvaRen.Class;
using _evvaRen.Models;
using LayeredSkin.Forms;
using Newtonsoft.Json;

namespace _evvaRen
{
    public partial class LoginForm : LayeredForm
    {
        private Point mouseOff; //鼠标移动位置变量
        private bool leftFlag; //标签是否为左键

        public LoginForm()
        {
            InitializeComponent();
        }

        #region 登录
        private void BtnLogin_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed. A password of spaces counts as entered and is sent as
            // it is.
            if (TxtUserName.Text.Trim() == string.Empty || TxtPassword.Text == string.Empty)
            {
                new MsgWindow(MsgType.warning, "用户名和密码不能为空！").Show();
                return;
            }
            ServiceResult result = Login(TxtUserName.Text.Trim(), TxtPassword.Text);
            if (result.Status != 200)
            {
                // Any status other than 200 counts as failure. When the service sends no message,
                // a connection-error text is shown instead.
                new MsgWindow(MsgType.error, string.IsNullOrEmpty(result.ErrorMessage) ? "无法连接服务器，请稍后再试！" : result.ErrorMessage).Show();
                return;
            }
            OpenMainForm();
        }

        /// <summary>
        /// 在线登录：成功时填写 UserAuth 与全局票据并设置用户类型，返回服务的应答。
        /// </summary>
        public static ServiceResult Login(string userName, string password)
        {
            ServiceData sd = new ServiceData();
            sd.command = "Security/Login";
            sd.Params.Add("userName", userName);
            sd.Params.Add("password", password);
            ServiceResult result = ServiceHelper.DoService(AppConfig.ServiceUrl, sd);
            if (result.Status == 200)
            {
                // The ticket is stored before UserAuth is filled, so every UserAuth field is
                // copied from it, and SetIsFactory runs after both.
                GlobalVariable.GlobalTicket = JsonConvert.DeserializeObject<ApiTicket>(result.JSON);
                UserAuth.UserName = GlobalVariable.GlobalTicket.UserName;
                UserAuth.AuthCode = GlobalVariable.GlobalTicket.AuthCode;
                UserAuth.UserId = GlobalVariable.GlobalTicket.UserId;
                GlobalVariable.SetIsFactory();
            }
            return result;
        }

        private void BtnOffline_Click(object sender, EventArgs e)
        {
            UserAuth.UserName = "离线模式";
            UserAuth.AuthCode = string.Empty;
            OpenMainForm();
        }

        /// <summary>
        /// 读取 Setting.bin、检测新版本（设置了自动更新时即更新）后打开主界面；登录窗体是消息循环的主窗体，只隐藏不关闭。
        /// </summary>
        private void OpenMainForm()
        {
            // Failures while reading Setting.bin, checking the version or updating are swallowed,
            // so the main window opens anyway. A Setting.bin that fails to deserialize leaves
            // AppConfig.Set unchanged.
            try
            {
                // Without Setting.bin the default AppSetting stays, so AutoCheckVision is false
                // and no automatic update runs.
                if (File.Exists(Application.StartupPath + @"\Setting.bin"))
                {
                    using (FileStream stream = new FileStream(Application.StartupPath + @"\Setting.bin", FileMode.Open))
                    {
                        AppConfig.Set = (AppSetting)new BinaryFormatter().Deserialize(stream);
                    }
                }
                UpdateHelper.CheckVersion();
                // 始终保持自动更新：有新版本时直接更新
                if (AppConfig.Set.AutoCheckVision && !string.IsNullOrEmpty(AppConfig.NewVersion))
                    UpdateHelper.UpdateTool();
            }
            catch (Exception)
            {
            }
            Hide();
            new MainForm().Show();
        }
        #endregion

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this window.
            Application.Exit();
        }

        private void BtnMini_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        #region 处理Top面板鼠标事件
        private void TitlePanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Stores the negated press point. A press at (30, 10) gives (-30, -10), so on each
                // move the form goes to the screen cursor plus this offset, keeping that point
                // under the cursor.
                mouseOff = new Point(-e.X, -e.Y);
                leftFlag = true;
            }
        }

        private void TitlePanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);
                Location = mouseSet;
            }
        }

        private void TitlePanel_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any mouse button ends the drag.
            leftFlag = false;
        }
        #endregion
    }
}
