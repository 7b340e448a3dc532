using CWComm;
using LayeredSkin.Forms;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace _evvaRen
{
    public partial class SettingForm:LayeredForm
    {
        /// <summary>
        /// Static, so every SettingForm instance shares this counter, starting at one.
        /// </summary>
        private static int index = 1;

    
    }
}
