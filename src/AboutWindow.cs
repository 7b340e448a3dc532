/*
 * Shows the program name and current version in a small skinned window. The version comes from
 * AppConfig.CurrentVersion and is read from the local version.ini only while that value is still
 * empty. Closing the window clears AppConfig.about.
 */
using System;
using System.Windows.Forms;
using LayeredSkin.Forms;

namespace _evvaRen
{
    /// <summary>
    /// 关于：程序名称与当前版本
    /// </summary>
    public partial class AboutWindow : LayeredForm
    {
        public AboutWindow()
        {
            InitializeComponent();
            // The version is read once and cached in the shared static, so later windows skip the
            // file. When the file, section or key is missing, IniHelper returns an empty string
            // and the label shows only its prefix.
            if (string.IsNullOrEmpty(AppConfig.CurrentVersion))
            {
                AppConfig.CurrentVersion = IniHelper.staticReadValue("General", "version", AppConfig.LocalVersionFile, 100);
            }
            LblVersion.Text = "当前版本：" + AppConfig.CurrentVersion;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AboutWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the shared reference to this window once it has closed.
            AppConfig.about = null;
        }
    }
}
