using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace talvefen
{
    public partial class ReportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prints the focused report: its tables and tags go into Templates\&lt;code&gt;.xlsx for a
        /// household certificate (mode 0) or Templates\&lt;code&gt;s.xlsx for a population list
        /// (mode 1), and the workbook is saved in Reports\ under the current folder and opened.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Group nodes carry one-digit codes and print nothing.
                if (treeListReport.FocusedNode == null || treeListReport.FocusedNode[1].ToString().Length != 3) return;
                string code = treeListReport.FocusedNode[1].ToString();
                string template = code + (_mode == 1 ? "s" : "");

                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    date = dateTop.DateTime.Date;
                    date2 = dateTop3.DateTime.Date;
                    org = SOLRILIAGlobal.oXpo.GetOrgBySession(sess);
                    od = new Decliner();
                    // GetParam reuses num while it splits the passport issuer, so the printed
                    // number is kept apart for the counter.
                    num = Convert.ToInt32(txtNum.Text);
                    int printed = num;
                    countbusiness = null;
                    // The residents filter follows the report date just read.
                    checkResident_CheckedChanged(checkResident, EventArgs.Empty);

                    DataSet ds = new DataSet();
                    if (_mode == 0) FillCertificateTables(code, sess, ds);
                    if (_mode == 1) FillListTables(code, sess, ds);

                    // "Пустые строки в конце" unchecked drops the blank rows that pad the tables.
                    if (!checkEmpty.Checked)
                        foreach (DataTable dt in ds.Tables)
                            foreach (DataRow row in dt.Rows.Cast<DataRow>().Where(_mode == 0 ? new Func<DataRow, bool>(StaticLambdas.Instance.IsSecondCellEmpty1) : StaticLambdas.Instance.IsSecondCellEmpty2).ToList())
                                dt.Rows.Remove(row);
                    // Counts only filled rows, so the padding never adds to a total.
                    dtcount = ds.Tables.Cast<DataTable>().Select(dt => dt.Rows.Cast<DataRow>().Count(row => !StaticLambdas.Instance.IsSecondCellEmpty1(row))).ToList();

                    string outdir = Directory.GetCurrentDirectory() + @"\Reports\";
                    string outname = template + "_" + printed + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx";
                    Directory.CreateDirectory(outdir);
                    cls_ExcelReports excel = new cls_ExcelReports(template + ".xlsx", date, Directory.GetCurrentDirectory() + @"\Templates\", outdir, outname);
                    excel.LoadTables(ds);
                    if (checkHeader.Checked && File.Exists(Directory.GetCurrentDirectory() + @"\Pictures\Header.png"))
                        excel.SetHeader(Directory.GetCurrentDirectory() + @"\Pictures\Header.png");
                    try
                    {
                        excel.SetParam(this, sess);
                    }
                    finally
                    {
                        // SetParam saves the workbook before it opens it: the number is used once
                        // the file exists, even where no program can open it.
                        if (File.Exists(outdir + outname))
                        {
                            org.report = printed;
                            sess.Save(org);
                            txtNum.Text = (printed + 1).ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($"{ex.Message}\r\n                         {ex.StackTrace}");
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// "Исключить выбывших": only the residents still registered at the report date, whose
        /// Farmlist date2 is unset or not before it; unchecked, everyone.
        /// </summary>
        private void checkResident_CheckedChanged(object sender, EventArgs e)
        {
            cr_resident = checkResident.Checked ? ResidentCriteria(dateTop.DateTime.Date) : null;
        }

        private CriteriaOperator ResidentCriteria(DateTime day)
        {
            return new GroupOperator(GroupOperatorType.Or, new NullOperator("date2"), new BetweenOperator("date2", day, DateTime.MaxValue));
        }

        /// <summary>
        /// Sets what GetParam reads for the person picked in comboP and builds the tables of the
        /// household certificate with the given code.
        /// </summary>
        private void FillCertificateTables(string code, Session sess, DataSet ds)
        {
        }
    }
}
