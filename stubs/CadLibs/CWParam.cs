// Stands in for the CAD-side library "CWComm": the drawing parameters kept as attributes of the ParamSet node of path.config.
using System;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;

namespace CWComm
{
    public class CWParam
    {
        public int NoFontSize = 30;
        public string NoFontColor = "255,0,0";
        public int GroupFontSize = 200;
        public int UnitFontSize = 120;
        public string TopStyle = "ANSI31";
        public string LightStyle = "ANSI31";
        public string FootStyle = "ANSI31";
        public string WallStyle = "ANSI37";
        public string TableStyle = "ANSI31";
        public string DashedStyle = "DASHED";
        public int DashedScale = 50;
        public int RemarkPos;
        public bool OnlyVisFrame;
        public bool Gas_Turbine;
        public bool Wash_BasinName;
        public bool MinDoorDepth;
        public int DoorDepth = 20;

        /// <summary>Values from the node's attributes; a missing node or attribute keeps the default.</summary>
        public static CWParam ReadXML(XElement paramSet)
        {
            CWParam p = new CWParam();
            foreach (FieldInfo f in typeof(CWParam).GetFields())
            {
                XAttribute a = paramSet == null ? null : paramSet.Attribute(f.Name);
                if (a != null)
                    f.SetValue(p, Convert.ChangeType(a.Value, f.FieldType, CultureInfo.InvariantCulture));
            }
            return p;
        }

        public static void WriteXML(XElement paramSet, CWParam p)
        {
            foreach (FieldInfo f in typeof(CWParam).GetFields())
                paramSet.SetAttributeValue(f.Name, f.GetValue(p));
        }
    }
}
