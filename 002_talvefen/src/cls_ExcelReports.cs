using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Linq;

using System.Text.RegularExpressions;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using OfficeOpenXml;
using OfficeOpenXml.Style;
namespace talvefen
{
    /// <summary>
    /// Fills a spreadsheet template: SetParam replaces &lt;Name&gt; placeholders and saves and
    /// opens the result, LoadTables expands tagged table areas from a DataSet.
    /// </summary>
    class cls_ExcelReports
    {
        private string outName;
        private string outDirectory;
        private OfficeOpenXml.ExcelPackage excel = null;
        private OfficeOpenXml.ExcelRangeBase[] formatcells = null;
        /// <summary>
        /// Создание рабочей книги для отчетов
        /// </summary>
        /// <param name="templateName"> Имя файла(шаблона)</param>
        public cls_ExcelReports(
            string templateName, 
            DateTime date,
            string templateDirectory, 
            string outDirectory,
            string outName)
        {
            this.outDirectory = outDirectory;
            this.outName = outName;
            // Paths are joined by plain concatenation, so templateDirectory must end with a
            // separator.
            FileInfo Book = new FileInfo(templateDirectory + templateName);
            excel = new ExcelPackage(Book);
        }
        public void SetParam(ReportForm frm, Session sess)
        {
            
            // Matches the shortest run of non-space characters between < and >, so <A><B> gives
            // two matches; a cell may hold several placeholders.
            string pattern = @"<\S*?>";
            string res = "";
            foreach (ExcelWorksheet sheet in this.excel.Workbook.Worksheets)
            {
                // Only columns A to DA are scanned; placeholders further right stay as they are.
                var selectedcells = from cell in sheet.Cells["A:DA"] where cell.Value != null && Regex.IsMatch (cell.Value.ToString(), pattern ) select cell;
                foreach (var cell in selectedcells)
                {
                    // Читайте следующие строки не забывая что в линку параметрами могут идти названия заменяемых переменных, начинаются со знака <
                    foreach (Match match in Regex.Matches(cell.Value.ToString(), pattern))
                    {
                        // The angle brackets are stripped before the lookup: "<Номер>" becomes
                        // "Номер".
                        res = match.Value;
                        //строку вида <Номер> меняем на  $НОМЕР1$ - СИ-НОМЕР 
                        cell.Value = cell.Value.ToString().Replace(res, frm.GetParam(res.Substring(1,res.Length-2), sess));
                    }
                }
            }
            // Saving happens here, so any LoadTables call has to come before SetParam to reach the
            // saved file.
            excel.SaveAs(new System.IO.FileInfo(outDirectory + outName));
            excel.Dispose();
            Process.Start(outDirectory + outName);
        }
        /// <summary>
        /// Puts the picture at the top of the first sheet, in rows inserted above the template.
        /// </summary>
        public void SetHeader(string picture)
        {
            ExcelWorksheet sheet = this.excel.Workbook.Worksheets.First();
            // Read through a stream: the file is opened by the framework, not by GDI+.
            using (FileStream stream = File.OpenRead(picture))
            using (System.Drawing.Image image = System.Drawing.Image.FromStream(stream))
            {
                // A default row is 20 pixels high.
                sheet.InsertRow(1, image.Height / 20 + 1);
                sheet.Drawings.AddPicture("Header", image).SetPosition(0, 0, 0, 0);
            }
        }
        public void LoadTables(DataSet ds)
        {
            string tag;
            DataTable dt;
            int table = 0;
            foreach (ExcelWorksheet sheet in this.excel.Workbook.Worksheets)
            {

                // Slots 1 to 9 cache the template row of each <FormatLineN> marker; a FormatLine
                // value of 10 or more overflows this array.
                formatcells = new ExcelRangeBase[10];
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    table = i;
                    dt = ds.Tables[i];
                    // Table 0 uses the tag "<TableName>=" and table 3 uses "<TableName3>="; the
                    // cell must hold the tag exactly.
                    tag = "<TableName" + (table == 0 ? "" : table.ToString()) + ">=";
                    var selectedcells = from cell in sheet.Cells["A:AA"] where cell.Value != null && cell.Value.ToString() == tag select cell;
                    // The query is rerun after each fill because FillDatatable overwrites the tag
                    // cell, so every copy of the tag on the sheet gets filled.
                    while (selectedcells.Count() > 0)
                    {
                        sheet.Select(selectedcells.First());
                        FillDatatable(dt, sheet);
                        selectedcells = from cell in sheet.Cells["A:AA"] where cell.Value != null && cell.Value.ToString() == tag select cell;
                    }
                }
                //Похерим все строки с форматами высот строк, которые были выброшены, снизу вверх: удаление сдвигает нижние строки
                foreach (ExcelRangeBase cell in formatcells.Where(c => c != null).OrderByDescending(c => c.Start.Row)) sheet.DeleteRow(cell.Start.Row);
                
            }
        }
        /// <summary>
        /// Writes rows starting at the selected cell; that cell and the two template rows below it
        /// are reused as data rows.
        /// </summary>
        public void FillDatatable(DataTable dt, ExcelWorksheet worksheet)
        {
            DataRow dr;
            int rc = dt.Rows.Count;
            int cc = dt.Columns.Count;
            int row = worksheet.SelectedRange.Start.Row;
            int col = worksheet.SelectedRange.Start.Column;
            int format = 0;
            ExcelRangeBase selectedrange = worksheet.SelectedRange;
            if (dt.Rows.Count > 0)
            {
                /** Вставим строки, количеством равными разности количества загружаемых в строке шаблона,
                    и количества ячеек в таблице.*/
                if (rc > 3)
                {
                    worksheet.InsertRow(row + 2, rc - 3);
                    //Скопируем вторую строку шаблона в новые вставленные. 
                    for (int i = 2; i < rc -1 ; i++)
                        worksheet.Cells[row + 1, 1, row + 1, col + cc].Copy(worksheet.Cells[row + i, 1, row + i, col + cc]);
                }
                for (int i = 0; i < rc; i++)
                {
                    dr = dt.Rows[i];
                    // Выведем высоту строки
                    format = (dr["FormatLine"] is DBNull) ? 0 : Convert.ToInt32(dr["FormatLine"]);
                    if (format > 0)
                    {
                        if (formatcells[format] == null) 
                            formatcells[format] = worksheet.Cells["A:AA"].Where(cell => cell.Value != null && cell.Value.ToString() == "<FormatLine" + format.ToString() + ">").First();
                        worksheet.Cells[formatcells[format].Start.Row, 1, formatcells[format].Start.Row, col + cc].Copy(worksheet.Cells[row + i, 1, row + i, col + cc]);
                    }
                    // The last column is not written, so FormatLine is expected to be the final
                    // column.
                    for (int j = 0; j < dt.Columns.Count - 1; j++)
                    {
                        worksheet.SelectedRange.Value = dr[j];
                        worksheet.Select(worksheet.SelectedRange.Offset(0, 1));
                    }
                    // Moving from the saved start range keeps each row aligned no matter how many
                    // columns were written.
                    worksheet.Select(selectedrange.Offset(i+1 , 0));
                }
            }
            else selectedrange.Value = null;
        }
    }

}
