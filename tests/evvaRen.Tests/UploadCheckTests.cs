/*
 * Checks InspectHelper.InspectExcel's sheet and folder rules and UploadModel's quota check, and
 * holds the helpers the other test classes use to make a temporary folder, an .xls sheet and a
 * model folder. InspectExcel's result depends on the static GlobalVariable.UserType and
 * UploadType, so each test sets both before calling it; an empty error list is the passing case.
 */
using System.Collections.Generic;
using System.IO;
using _evvaRen;
using _evvaRen.Class;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace evvaRen.Tests
{
    /// <summary>
    /// The sheet and folder checks that run before an upload starts.
    /// </summary>
    public class UploadCheckTests
    {
        internal static string NewFolder()
        {
            // Each call gets a new random folder under evvaRenTests in the temp path, so tests do
            // not see each other's files.
            string dir = Path.Combine(Path.GetTempPath(), "evvaRenTests", Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        internal static string WriteSheet(string dir, string[] header, params string[][] rows)
        {
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // Row 0 is the header and the data rows follow from index 1, each cell written as a
            // string; the file is always upload.xls in dir, so a second call in the same folder
            // replaces the first sheet.
            string[][] all = new string[rows.Length + 1][];
            all[0] = header;
            rows.CopyTo(all, 1);
            for (int r = 0; r < all.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < all[r].Length; c++)
                    row.CreateCell(c).SetCellValue(all[r][c]);
            }
            string path = Path.Combine(dir, "upload.xls");
            using (var stream = File.Create(path))
                book.Write(stream);
            return path;
        }

        /// <summary>One model folder: SVJ/name with a .3vj and .size, 3AR/name with a .3ar.</summary>
        internal static void WriteModel(string root, string name)
        {
            Directory.CreateDirectory(Path.Combine(root, "SVJ", name));
            Directory.CreateDirectory(Path.Combine(root, "3AR", name));
            File.WriteAllText(Path.Combine(root, "SVJ", name, name + ".3vj"), "model");
            File.WriteAllText(Path.Combine(root, "SVJ", name, name + ".size"), "100,200,300");
            File.WriteAllText(Path.Combine(root, "3AR", name, name + ".3AR"), "render");
        }

        static readonly string[] ShopModelHeader = { "素材名称", "文件夹名称", "放置规则", "长", "宽", "高" };

        [Fact]
        public void ShopModelSheetMatchingItsFoldersPasses()
        {
            string root = NewFolder();
            WriteModel(root, "chair");
            string sheet = WriteSheet(root, ShopModelHeader, new[] { "椅子", "chair", "落地", "500", "500", "900" });
            GlobalVariable.UserType = UserTypeEnum.Shop;
            GlobalVariable.UploadType.Type = UploadTypeEnum.Model;

            List<string> errors = InspectHelper.InspectExcel(sheet, root);

            Assert.Empty(errors);
            // The one data row must be read into ExcelDt; the header is not counted.
            Assert.Equal(1, InspectHelper.ExcelDt.Rows.Count);
        }

        [Fact]
        public void ShopModelChecksReportMissingColumnsFoldersAndBadNumbers()
        {
            string root = NewFolder();
            WriteModel(root, "chair");
            // chair loses its 3AR folder, desk gets a second .3vj, one row has a non-numeric
            // length and one an empty folder cell, and the sheet lacks a required column. Row
            // numbers in the messages count the header as row 1: the chair row is 2, the
            // empty-folder row is 4.
            Directory.Delete(Path.Combine(root, "3AR", "chair"), true);
            WriteModel(root, "desk");
            File.WriteAllText(Path.Combine(root, "SVJ", "desk", "extra.3vj"), "second");
            string sheet = WriteSheet(root, new[] { "素材名称", "文件夹名称", "长" },
                new[] { "椅子", "chair", "abc" }, new[] { "桌子", "desk", "1" }, new[] { "空", "", "1" });
            GlobalVariable.UserType = UserTypeEnum.Shop;
            GlobalVariable.UploadType.Type = UploadTypeEnum.Model;

            List<string> errors = InspectHelper.InspectExcel(sheet, root);

            Assert.Contains("第[2]行,[长]的值不正确。", errors);
            Assert.Contains("excel表格缺少必须的列【放置规则】，请检查表格。", errors);
            Assert.Contains("3AR文件夹中缺少文件夹【chair】，请检查上传目录！", errors);
            Assert.Contains(errors, e => e.Contains("存在多个.3vj格式文件"));
            Assert.Contains("第[4]行,[文件夹名称]的值为空。", errors);
        }

        [Fact]
        public void FactoryMapSheetNeedsItsFlagColumnAndFolder()
        {
            string root = NewFolder();
            Directory.CreateDirectory(Path.Combine(root, "SVJ", "wood"));
            GlobalVariable.UserType = UserTypeEnum.Factory;
            GlobalVariable.UploadType.Type = UploadTypeEnum.Map;

            Assert.Contains("excel格式不正确,不包含[标志]列,请检查后再上传。",
                InspectHelper.InspectExcel(WriteSheet(root, new[] { "所在文件夹" }, new[] { "wood" }), root));
            // All three sheets go to the same upload.xls; with the flag column present the wood
            // folder passes, and a row naming stone fails because SVJ has no such folder.
            Assert.Empty(InspectHelper.InspectExcel(WriteSheet(root, new[] { "所在文件夹", "标志" }, new[] { "wood", "普通" }), root));
            Assert.Contains("SVJ文件夹中缺少文件夹【stone】，请检查上传目录！",
                InspectHelper.InspectExcel(WriteSheet(root, new[] { "所在文件夹", "标志" }, new[] { "stone", "普通" }), root));
        }

        [Fact]
        public void QuotaCheckAllowsExactlyTheRemainingCount()
        {
            // Map uploads compare Count with ChartletSurplus and MAX uploads with ModelSurplus: 5
            // of 5 passes, 6 of 5 fails, and 6 with ModelSurplus 6 passes, so using up exactly the
            // remaining count is allowed.
            var quota = new UploadModel { Type = UploadTypeEnum.Map, ChartletSurplus = 5, ModelSurplus = 0, Count = 5 };
            Assert.True(quota.Check());
            quota.Count = 6;
            Assert.False(quota.Check());
            quota.Type = UploadTypeEnum.MAX;
            quota.ModelSurplus = 6;
            Assert.True(quota.Check());
        }
    }
}
