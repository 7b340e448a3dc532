// Stands in for the CAD-side drawing parsers (PlaneComm, Wardrobe1, Wardrobe2V2, Cabinet1, Cabinet2, SystemCabinet2):
// each turns the job's cabinet XML into drawing content for the CAD program, here one text line per element.
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace PlaneComm
{
    public abstract class ParseCAD
    {
        public virtual string ParseToCAD(string xml, string serviceUrl, string authCode, string dwgSize)
        {
            return Draw(GetType().Name, xml, dwgSize);
        }

        /// <summary>A heading line, then one line per element that has attributes: its name and its attributes (name, sizes, ...).</summary>
        public static string Draw(string parser, string xml, string dwgSize)
        {
            XElement root = XElement.Parse(xml);
            var sb = new StringBuilder();
            sb.AppendLine(parser + " " + root.Name.LocalName + " DwgSize=" + dwgSize);
            foreach (XElement e in root.DescendantsAndSelf().Where(e => e.HasAttributes))
                sb.AppendLine(e.Name.LocalName + " " + string.Join(" ", e.Attributes().Select(a => a.Name.LocalName + "=" + a.Value)));
            return sb.ToString();
        }
    }
}

namespace Wardrobe2V2
{
    public class ParseW2V2 : PlaneComm.ParseCAD { }
}

namespace Cabinet2
{
    public class ParseC2 : PlaneComm.ParseCAD { }
}

namespace SystemCabinet2
{
    public class ParseS2V2 : PlaneComm.ParseCAD { }
}

namespace Cabinet1
{
    public class ParseC1
    {
        public string ParseToCAD(string xml, string dwgSize)
        {
            return PlaneComm.ParseCAD.Draw("ParseC1", xml, dwgSize);
        }
    }
}

namespace Wardrobe1
{
    public class ParseW1
    {
        public string ParseToCAD(string xml)
        {
            return PlaneComm.ParseCAD.Draw("ParseW1", xml, "");
        }
    }
}
