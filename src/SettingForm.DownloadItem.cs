using CWComm;
using LayeredSkin.Forms;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace _evvaRen
{
    public partial class SettingForm:LayeredForm
    {
        /// <summary>
        /// The lbPlug row whose download link the download picture stands in for: 1 for the 3ds Max
        /// plug-in, 6 for the CAD 2014 one. Static, so every SettingForm shares it.
        /// </summary>
        private static int downloadItemIndex = 1;

    
    }
}
