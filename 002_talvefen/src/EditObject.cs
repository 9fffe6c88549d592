using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace talvefen
{
    /// <summary>
    /// Editor of one stored object of class T, in EditTypeSpr's pattern: a new object is created
    /// and saved on load and deleted again on cancel; its fields are bound through cls_zelvrfunc
    /// (the form's Tag names the class, each editor's Tag is "Class.field"); Save writes them and
    /// sets DialogResult OK.
    /// </summary>
    public class EditObject<T> : XtraForm where T : XPObject
    {
        private int _Id;
        private bool _New;
        protected EditObject(int id)
        {
            this.DialogResult = DialogResult.Cancel;
            this._Id = id;
            this._New = id == -1 ? true : false;
        }
        public int Id
        { get { return _Id; }
        }
        /// <summary>
        /// The id the reference combos are filled for: the object's own, or its household's.
        /// </summary>
        protected virtual int ComboId { get { return _Id; } }
        /// <summary>
        /// Sets what a new object must hold before it is first saved (its owner).
        /// </summary>
        protected virtual void InitNew(T o, Session session) { }
        protected void EditObject_Load(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    // A new object is saved at once, so the fields below bind to a stored row;
                    // Cancel deletes it again.
                    if (_New)
                    {
                        T o = (T)Activator.CreateInstance(typeof(T), session);
                        o.SetMemberValue("guid", Guid.NewGuid().ToString());
                        InitNew(o, session);
                        session.Save(o);
                        this._Id = o.Oid;
                    }
                    cls_zelvrfunc func = new cls_zelvrfunc(session);
                    func.FormFillCombo(this, ComboId);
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
        protected void Combo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 1 opens the catalog of the combo's field.
            if (e.Button.Index == 1)
                new cls_zelvrfunc(null).ComboClick(this, (ComboBoxEdit)sender);
        }
        protected void simpleButtonSave_Click(object sender, EventArgs e)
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
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            if (_New)
            {
                try
                {
                    using (Session session = SOLRILIAGlobal.oXpo.Get_Session(""))
                    {
                        session.Delete(session.GetObjectByKey<T>(_Id));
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
