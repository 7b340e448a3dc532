/*
 * Shows the current version and, when AppConfig.NewVersion is set, the newer one with an update
 * button that calls UpdateHelper.UpdateTool. Closing the window clears AppConfig.update.
 */
using System;
using System.Windows.Forms;
using LayeredSkin.Forms;

namespace _evvaRen
{
    /// <summary>
    /// 检测更新：当前版本、最新版本；有新版本时可立即更新
    /// </summary>
    public partial class UpdateWindow : LayeredForm
    {
        public UpdateWindow()
        {
            InitializeComponent();
            LblCurrent.Text = "当前版本：" + AppConfig.CurrentVersion;
            // A null or empty NewVersion counts as up to date, and the update button is disabled
            // so UpdateTool cannot run.
            if (string.IsNullOrEmpty(AppConfig.NewVersion))
            {
                LblNew.Text = "已是最新版本。";
                BtnUpdate.Enabled = false;
            }
            else
            {
                LblNew.Text = "最新版本：" + AppConfig.NewVersion;
            }
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateHelper.UpdateTool();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppConfig.update = null;
        }
    }
}
