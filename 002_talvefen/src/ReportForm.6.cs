using System.Data;
using DevExpress.Xpo;

namespace talvefen
{
    public partial class ReportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Placeholder until the population lists (mode 1) are written: adds no tables.
        /// </summary>
        private void FillListTables(string code, Session sess, DataSet ds)
        {
        }
    }
}
