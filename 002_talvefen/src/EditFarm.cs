using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace talvefen
{
    public partial class EditFarm : XtraForm
    {
        private int _Id;
        private int _Book;
        private bool _New;
        public EditFarm(int id, int book)
        {
            InitializeComponent();
            this.DialogResult = DialogResult.Cancel;
            this._Id = id;
            this._Book = book;
            this._New = id == -1 ? true : false;
        }
        public int Id
        { get { return _Id; }
        }
        private void EditFarm_Load(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    // A new Farmbase is saved at once, so the fields below bind to a stored row;
                    // Cancel deletes it again.
                    if (_New)
                    {
                        Farmbase o = new Farmbase(session);
                        o.guid = Guid.NewGuid().ToString();
                        o.book = session.GetObjectByKey<Book>(_Book);
                        o.housen = "";
                        o.buildingn = "";
                        o.flatn = "";
                        session.Save(o);
                        this._Id = o.Oid;
                    }
                    cls_zelvrfunc func = new cls_zelvrfunc(session);
                    func.FormFillCombo(this, _Id);
                    func.FormSetValues(this, new int[] { _Id });
                    session.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void Combo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 1 opens the catalog of the combo's field.
            if (e.Button.Index == 1)
                new cls_zelvrfunc(null).ComboClick(this, (ComboBoxEdit)sender);
        }
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    new cls_zelvrfunc(session).FormGetValues(this, new int[] { _Id });
                    this.DialogResult = DialogResult.OK;
                    session.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_New)
            {
                try
                {
                    using (Session session = SOLRILIAGlobal.oXpo.Get_Session(""))
                    {
                        session.Delete(session.GetObjectByKey<Farmbase>(_Id));
                        session.PurgeDeletedObjects();
                    }
                }
                catch (Exception ex)
                {
                    SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
    }
}
