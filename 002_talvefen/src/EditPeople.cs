using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace talvefen
{
    public partial class EditPeople : XtraForm
    {
        private int _Id;
        private int _Farm;
        private int _List;
        private bool _New;
        public EditPeople(int id, int farm)
        {
            InitializeComponent();
            this.DialogResult = DialogResult.Cancel;
            this._Id = id;
            this._Farm = farm;
            this._List = -1;
            this._New = id == -1 ? true : false;
        }
        public int Id
        { get { return _Id; }
        }
        private void EditPeople_Load(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    People p = session.GetObjectByKey<People>(_Id);
                    if (_New)
                    {
                        p = new People(session);
                        p.guid = Guid.NewGuid().ToString();
                        session.Save(p);
                        this._Id = p.Oid;
                    }
                    // With a farm the form also edits the person's Farmlist there; a new person
                    // gets one. Without a farm (the population list) only People is bound.
                    if (_Farm > 0)
                    {
                        Farmbase farm = session.GetObjectByKey<Farmbase>(_Farm);
                        Farmlist fl = session.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("p", p), new BinaryOperator("farm", farm)));
                        if (fl == null)
                        {
                            fl = new Farmlist(session);
                            fl.guid = Guid.NewGuid().ToString();
                            fl.p = p;
                            fl.farm = farm;
                            fl.type = "П";
                            fl.resident = true;
                            session.Save(fl);
                        }
                        this._List = fl.Oid;
                    }
                    else
                    {
                        this.Tag = "People";
                        panelControl3.Visible = false;
                        foreach (Control c in panelControl3.Controls)
                            c.Tag = null;
                    }
                    cls_zelvrfunc func = new cls_zelvrfunc(session);
                    func.FormFillCombo(this, _Id);
                    FillFixed();
                    func.FormSetValues(this, Ids());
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
        private int[] Ids()
        {
            return _List == -1 ? new int[] { _Id } : new int[] { _Id, _List };
        }
        /// <summary>
        /// The combos with fixed values; FormFillCombo empties them, so they are filled after it.
        /// </summary>
        private void FillFixed()
        {
            comboSex.Properties.Items.Clear();
            comboSex.Properties.Items.Add("Мужской");
            comboSex.Properties.Items.Add("Женский");
            comboType.Properties.Items.Clear();
            comboType.Properties.Items.Add("П");
            comboType.Properties.Items.Add("В");
        }
        private void Combo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 1 opens the catalog of the combo's field.
            if (e.Button.Index == 1)
            {
                new cls_zelvrfunc(null).ComboClick(this, (ComboBoxEdit)sender);
                FillFixed();
            }
        }
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    new cls_zelvrfunc(session).FormGetValues(this, Ids());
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
                        if (_List != -1)
                            session.Delete(session.GetObjectByKey<Farmlist>(_List));
                        session.Delete(session.GetObjectByKey<People>(_Id));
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
