/*
 * Loads one worksheet of a .xls or .xlsx file into a DataTable of strings. Column names come from
 * the first row when asked, and rows with no text are skipped.
 */
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace _evvaRen
{
    /// <summary>
    /// Excel 读取（.xls 与 .xlsx）
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// 读出工作表 sheetName（不存在时取第一个）；isFirstRowColumn 时首行为列名。
        /// </summary>
        public static DataTable ExcelToDataTable(string filePath, string sheetName, bool isFirstRowColumn)
        {
            DataTable table = new DataTable();
            IWorkbook workbook;
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // WorkbookFactory picks the format from the stream content. The whole workbook is
                // loaded before the stream closes.
                workbook = WorkbookFactory.Create(stream);
            }
            // An unknown sheetName falls back to the first sheet.
            ISheet sheet = workbook.GetSheet(sheetName) ?? workbook.GetSheetAt(0);
            IRow first = sheet.GetRow(sheet.FirstRowNum);
            if (first == null)
                return table;
            DataFormatter formatter = new DataFormatter();
            // LastCellNum is one past the last cell index, so a first row with cells 0 to 4 gives
            // 5 columns. Cells beyond that in later rows are ignored.
            int columns = first.LastCellNum;
            for (int i = 0; i < columns; i++)
            {
                string name = isFirstRowColumn ? formatter.FormatCellValue(first.GetCell(i)).Trim() : null;
                // Empty or repeated headers become "Column" plus their index. For example, a
                // second "素材名称" at index 3 becomes "Column3", so DataTable never gets a duplicate
                // name.
                table.Columns.Add(string.IsNullOrEmpty(name) || table.Columns.Contains(name) ? "Column" + i : name);
            }
            for (int r = isFirstRowColumn ? sheet.FirstRowNum + 1 : sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                    continue;
                DataRow dataRow = table.NewRow();
                bool blank = true;
                for (int i = 0; i < columns; i++)
                {
                    // Each cell is stored as the text shown in Excel, and a missing cell is stored
                    // as an empty string.
                    dataRow[i] = formatter.FormatCellValue(row.GetCell(i));
                    // The row is kept only if at least one cell has non-whitespace text.
                    blank &= dataRow[i].ToString().Trim().Length == 0;
                }
                if (!blank)
                    table.Rows.Add(dataRow);
            }
            return table;
        }
    }
}
