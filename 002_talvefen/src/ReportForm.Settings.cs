/*
 * When the form closes, the header and resident checkbox states are written to their named local
 * settings rows.
 */
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace talvefen
{
    public partial class ReportForm : XtraForm
    {
        private void ReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            using (Session local_session = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
            {
                // The setting row must already exist, because FindObject returns null when no row
                // has this name.
                set_LocalSettings set_setting = local_session.FindObject<set_LocalSettings>(new BinaryOperator("Name", "report_header"));
                // The value is stored as text, so a checked box gives "True" and an unchecked one
                // "False".
                set_setting.Value1 = checkHeader.Checked.ToString();
                local_session.Save(set_setting);

                set_setting = local_session.FindObject<set_LocalSettings>(new BinaryOperator("Name", "report_resident"));
                set_setting.Value1 = checkResident.Checked.ToString();
                local_session.Save(set_setting);
            }
        }
    }
}
