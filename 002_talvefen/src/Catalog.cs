using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace talvefen
{
    public partial class Catalog : XtraForm
    {
        private int _Id;
        private bool _Change;
        public Catalog(string _class)
        {
            InitializeComponent();
            this.DialogResult = DialogResult.Cancel;
            // "Class.number" limits the grid to one owner, e.g. "Document.12" the documents of
            // person 12; "TypeSpr.Relation" or "Organization.-1" leave the Id at -1.
            gridControl1.Tag = _class;
            if (_class.IndexOf('.') < 0 || !int.TryParse(_class.Substring(_class.IndexOf('.') + 1), out _Id))
                _Id = -1;
            _Change = false;
        }
        public int Id
        { get { return _Id; }
        }
        public bool Change
        { get { return _Change; }
        }
        private void Catalog_Load(object sender, EventArgs e)
        {
            try
            {
                new cls_zelvrfunc(null).FormFillGrids(this, _Id);
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's Tag ("New", "Edit" or "Delete") is the mode; Edit refreshes the grid.
                _Change = true;
                new cls_zelvrfunc(null).Edit(gridControl1, ((SimpleButton)sender).Tag.ToString());
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.btnEdit.PerformClick();
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Выбрать: the focused row's Oid is the answer.
            if (gridView1.GetFocusedRowCellValue("Oid") != null)
            {
                _Id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("Oid"));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
