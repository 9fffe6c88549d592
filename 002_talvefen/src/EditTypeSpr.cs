/*
 * Edits one record of a shared TypeSpr reference table in a dialog, where the type string chosen
 * by the caller decides which extra fields appear and how they map onto the record's info1 and
 * info2 columns. The constructor stores the key and type. The Load handler opens an XPO session
 * and shows the code text box and/or the choice box. It fills the choices from fixed lists or from
 * other TypeSpr rows, then loads the record or, when the key is not found, creates and saves a
 * blank one at once and keeps its key in _Id. Saving writes the names and the type-specific fields
 * back, sets DialogResult to OK and closes. The cancel handler, also wired to FormClosed, deletes
 * the blank row made on load when the dialog ends without a successful save; each handler opens
 * its own session, so no session is kept between events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace talvefen
{
    public partial class EditTypeSpr : XtraForm
    {
        /// <summary>
        /// Type name of the reference entries being edited; it selects the visible panels, the
        /// choice list, the columns written on save and the caption.
        /// </summary>
        private string _Type;
        /// <summary>
        /// Key of the edited TypeSpr row; it starts as the constructor argument and is replaced by
        /// the new row's Oid when Load has to create one.
        /// </summary>
        private int _Id;
        /// <summary>
        /// True only while a row created by Load may still need deleting; the cancel handler clears
        /// it after its first run.
        /// </summary>
        private bool _New;
        /// <summary>
        /// Pass -1 as id to add a new entry; any other value is treated as the key of an existing
        /// row. Example: new EditTypeSpr(-1, "Heat") marks the dialog as new, and Load then creates
        /// the row.
        /// </summary>
        public EditTypeSpr(int id, string type)
        {
            InitializeComponent();
            // Starting at Cancel means any close that does not pass through a successful save
            // counts as unsaved, which the cancel handler checks before deleting a new row.
            this.DialogResult = DialogResult.Cancel;
            this._Id = id;
            this._Type = type;
            // The flag depends only on the id being -1; an id other than -1 that has no row still
            // gets a row created on load, but that row is not deleted on cancel.
            this._New = id == -1 ? true : false;
        }
        /// <summary>
        /// After Load has created a new row this returns that row's key rather than -1, so a caller
        /// can read it once the dialog returns OK.
        /// </summary>
        public int Id
        { get { return _Id; }
        }
        /// <summary>
        /// Sets up the extra fields for the type first and then fills them from the record, because
        /// selecting a choice by id needs the choice list to be built already.
        /// </summary>
        private void EditTypeSpr_Load(object sender, EventArgs e)
        {
            try
            {
                // The session is opened only for this handler and disposed at the end of the using
                // block.
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    // Types here show only the code text box (panelControl3); the label text below
                    // names what the code means for each type.
                    List<string> type1 = new List<string> { "Category", "CattleCategory", "Nation", "Rank", "Section" };
                    // Types here show only the choice box (panelControl4), with choices either
                    // listed in code or read from other TypeSpr rows.
                    List<string> type2 = new List<string> { "College", "Dgroup", "Fund", "Hbuilding", "Heat", "Model", "Mpurpose", "Organization", "Water" };
                    // Types here show both the code text box and the choice box; a type in none of
                    // the three lists shows only the two name boxes. No name appears in more than
                    // one list, so at most one of the blocks below runs.
                    List<string> type3 = new List<string> { "Cattle", "Education", "Relation", "Status", "Vehicle" };
                    XPCollection collection = new XPCollection();
                    if (type1.Contains(_Type))
                    {
                        // The panel is hidden in the designer and is shown only for the listed
                        // types.
                        panelControl3.Visible = true;
                        switch (_Type)
                        {
                            case "Category":
                            case "CattleCategory":
                                {
                                    labelControl3.Text = "Код";
                                    break;
                                }
                            case "Rank":
                            case "Nation":
                                {
                                    labelControl3.Text = "ОКИН";
                                    break;
                                }
                            case "Section":
                                {
                                    labelControl3.Text = "Тип";
                                    break;
                                }
                        }
                    }
                    if (type2.Contains(_Type))
                    {
                        panelControl4.Visible = true;
                        switch (_Type)
                        {
                            case "College":
                                {
                                    labelControl4.Text = "Расположен";
                                    // Each ComboBoxItem pairs the number that Save stores with the
                                    // text shown; the number, not the position in the list, is
                                    // what gets saved, so ids must stay the same if items are
                                    // reordered.
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(1, "В данном населенном пункте", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(2, "В другом населенном пункте", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(3, "За пределами района", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(4, "За пределами области", ""));
                                    break;
                                }
                            case "Dgroup":
                                {
                                    labelControl4.Text = "Тип";
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(1, "Удостоверения личности", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(2, "Документы ЗАГСа", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(3, "Документы воинского учета", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(4, "Выдаваемые органами социальной защиты", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(5, "Выдаваемые образовательными учреждениями", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(6, "Права собственности", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(7, "Прочие", ""));
                                    break;
                                }
                            case "Fund":
                                {
                                    labelControl4.Text = "Тип";
                                    // Fund choices come from TypeSpr rows of type FundType: each
                                    // row's info1, converted to an integer, becomes the choice id
                                    // and its fname the shown text. A row whose info1 is not
                                    // numeric makes Convert.ToInt32 throw, which ends Load in the
                                    // catch below.
                                    collection = new XPCollection(session, typeof(TypeSpr), new BinaryOperator("type", "FundType"), new SortProperty[] { });
                                    foreach (TypeSpr item in collection)
                                        comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(Convert.ToInt32(item.info1), item.fname, ""));
                                    break;
                                }
                            case "Hbuilding":
                                {
                                    labelControl4.Text = "Тип";
                                    // Same pattern as Fund, reading the HbuildingType rows.
                                    collection = new XPCollection(session, typeof(TypeSpr), new BinaryOperator("type", "HbuildingType"), new SortProperty[] { });
                                    foreach (TypeSpr item in collection)
                                        comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(Convert.ToInt32(item.info1), item.fname, ""));
                                    break;
                                }
                            case "Heat":
                                {
                                    labelControl4.Text = "Тип";
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(1, "Центральное", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(2, "Автономное", ""));
                                    break;
                                }
                            case "Model":
                                {
                                    labelControl4.Text = "Тип";
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(1, "Грузовые автомобили", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(2, "Легковые автомобили", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(3, "Мотоциклы", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(4, "Плавсредства", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(5, "Прицепы и полуприцепы", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(6, "Сельхозтехника", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(7, "Тракторы", ""));
                                    break;
                                }
                            case "Mpurpose":
                                {
                                    labelControl4.Text = "Причина (для статистики)";
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(1, "В связи с учебой", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(2, "В связи с работой", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(3, "Возвращение к прежнему месту жительства", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(4, "Из-за обострения межнациональных отношений", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(5, "Из-за обострения криминогенной обстановки", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(6, "Экологическое неблагополучие", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(7, "Несоответствие природно-экологическим условиям", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(8, "Причины личного семейного характера", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(10, "В связи с переменой места работы супруга(и)", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(11, "В связи с вступлением в брак", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(12, "К детям", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(13, "К родителям", ""));
                                    // Id 9 is added after 13, so it appears last in the list while
                                    // still storing the number 9.
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(9, "Иные причины", ""));
                                    break;
                                }
                            case "Organization":
                                {
                                    labelControl4.Text = "Расположен";
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(1, "В данном населенном пункте", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(2, "В другом населенном пункте", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(3, "За пределами района", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(4, "За пределами области", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(5, "Бюджетники", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(6, "Хозяйство", ""));
                                    break;
                                }
                            case "Water":
                                {
                                    labelControl4.Text = "Тип";
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(1, "В помещении", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(2, "Не в помещении", ""));
                                    break;
                                }
                        }
                    }
                    if (type3.Contains(_Type))
                    {
                        // Both panels become visible, so these types carry a code in info1 and a
                        // choice in info2.
                        panelControl3.Visible = true;
                        panelControl4.Visible = true;
                        switch (_Type)
                        {
                            case "Cattle":
                                {
                                    labelControl3.Text = "Порядковый номер";
                                    labelControl4.Text = "Тип группы";
                                    // Cattle choices are the CattleCategory rows, whose info1
                                    // codes are edited through the first block; that info1 becomes
                                    // the choice id.
                                    collection = new XPCollection(session, typeof(TypeSpr), new BinaryOperator("type", "CattleCategory"), new SortProperty[] { });
                                    foreach (TypeSpr item in collection)
                                        comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(Convert.ToInt32(item.info1), item.fname, ""));
                                    break;
                                }
                            case "Education":
                                {
                                    labelControl3.Text = "ОКИН";
                                    labelControl4.Text = "Категория учеников";
                                    // Education ids start at 2; Save stores the chosen id in info2
                                    // and Load finds it again by number.
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(2, "Дошкольник", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(3, "Учащийся", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(4, "Студент", ""));
                                    break;
                                }
                            case "Relation":
                            case "Status":
                                {
                                    labelControl3.Text = "ОКИН";
                                    labelControl4.Text = "Пол";
                                    // Relation and Status store only the first letter of the
                                    // chosen name, so these two names must start with different
                                    // letters.
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(2, "Мужской", ""));
                                    comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(3, "Женский", ""));
                                    break;
                                }
                            case "Vehicle":
                                {
                                    labelControl3.Text = "Порядковый номер";
                                    labelControl4.Text = "Тип трансп-го средства";
                                    // Vehicle choices are read from the VehicleCategory rows in
                                    // the same way as the Cattle categories.
                                    collection = new XPCollection(session, typeof(TypeSpr), new BinaryOperator("type", "VehicleCategory"), new SortProperty[] { });
                                    foreach (TypeSpr item in collection)
                                        comboBoxEdit1.Properties.Items.Add(new ComboBoxItem(Convert.ToInt32(item.info1), item.fname, ""));
                                    break;
                                }
                        }
                    }
                    // Looks up the row by primary key; with an _Id of -1 for a new entry no row is
                    // found and the else branch creates one.
                    TypeSpr ts = session.GetObjectByKey<TypeSpr>(_Id);
                    if (ts != null)
                    {
                        textEdit1.Text = ts.sname;
                        textEdit2.Text = ts.fname;
                        // Each type reads back the columns that Save writes for it; types outside
                        // the three lists match no case and only the name boxes are filled.
                        switch (_Type)
                        {
                            case "Category":
                            case "CattleCategory":
                            case "Nation":
                            case "Rank":
                            case "Section":
                                {
                                    textEdit3.Text = ts.info1;
                                    break;
                                }
                            case "Cattle":
                                {
                                    // Cattle keeps the chosen category code in info2, so the match
                                    // is the CattleCategory row whose info1 equals it. A new
                                    // ComboBoxItem is built from that row and set as the value; if
                                    // no row matches, the box stays empty.
                                    TypeSpr ts2 = session.FindObject<TypeSpr>(new GroupOperator(
                                        new BinaryOperator("info1", ts.info2),
                                        new BinaryOperator("type", "CattleCategory")));
                                    if (ts2 != null) comboBoxEdit1.EditValue = new ComboBoxItem(Convert.ToInt32(ts2.info1), ts2.fname, "");
                                    textEdit3.Text = ts.info1;
                                    break;
                                }
                            case "Education":
                                {
                                    foreach (ComboBoxItem item in comboBoxEdit1.Properties.Items)
                                    {
                                        // Convert.ToInt32 turns a null info2 into 0, which matches
                                        // no Education item, so nothing is selected; a non-numeric
                                        // value throws and is handled by the catch.
                                        if (Convert.ToInt32(ts.info2) == item.id) comboBoxEdit1.EditValue = item;
                                    }
                                    textEdit3.Text = ts.info1;
                                    break;
                                }
                            case "Fund":
                                {
                                    // Fund stores the choice code in info1, so the FundType row
                                    // whose info1 equals the record's info1 supplies the selected
                                    // item.
                                    TypeSpr ts2 = session.FindObject<TypeSpr>(new GroupOperator(
                                        new BinaryOperator("info1", ts.info1),
                                        new BinaryOperator("type", "FundType")));
                                    if (ts2 != null) comboBoxEdit1.EditValue = new ComboBoxItem(Convert.ToInt32(ts2.info1), ts2.fname, "");
                                    break;
                                }
                            case "College":
                            case "Dgroup":
                            case "Heat":
                            case "Model":
                            case "Mpurpose":
                            case "Organization":
                            case "Water":
                                {
                                    // These types store the chosen id in info1, and the loop
                                    // selects the list item with the same number. Example: a Heat
                                    // record with info1 "2" selects the item with id 2.
                                    foreach (ComboBoxItem item in comboBoxEdit1.Properties.Items)
                                    {
                                        if (Convert.ToInt32(ts.info1) == item.id) comboBoxEdit1.EditValue = item;
                                    }
                                    break;
                                }
                            case "Hbuilding":
                                {
                                    // Hbuilding follows the Fund lookup, matching info1 against
                                    // the HbuildingType rows.
                                    TypeSpr ts2 = session.FindObject<TypeSpr>(new GroupOperator(
                                        new BinaryOperator("info1", ts.info1),
                                        new BinaryOperator("type", "HbuildingType")));
                                    if (ts2 != null) comboBoxEdit1.EditValue = new ComboBoxItem(Convert.ToInt32(ts2.info1), ts2.fname, "");
                                    break;
                                }
                            case "Relation":
                            case "Status":
                                {
                                    foreach (ComboBoxItem item in comboBoxEdit1.Properties.Items)
                                    {
                                        // info2 holds only the first character of the chosen name,
                                        // so matching is by prefix: an info2 of "М" selects
                                        // "Мужской". The null check is needed because StartsWith
                                        // throws on a null argument.
                                        if (ts.info2 != null && item.name.StartsWith(ts.info2)) comboBoxEdit1.EditValue = item;
                                    }
                                    textEdit3.Text = ts.info1;
                                    break;
                                }
                            case "Vehicle":
                                {
                                    // Vehicle keeps the category code in info2, as Cattle does,
                                    // and looks it up among the VehicleCategory rows.
                                    TypeSpr ts2 = session.FindObject<TypeSpr>(new GroupOperator(
                                        new BinaryOperator("info1", ts.info2),
                                        new BinaryOperator("type", "VehicleCategory")));
                                    if (ts2 != null) comboBoxEdit1.EditValue = new ComboBoxItem(Convert.ToInt32(ts2.info1), ts2.fname, "");
                                    textEdit3.Text = ts.info1;
                                    break;
                                }
                        }

                    }
                    else
                    {

                        // No row has key _Id, so a blank TypeSpr with a fresh guid and this type
                        // is saved at once. This gives Save a row to load by key, and the cancel
                        // handler deletes it again if the dialog ends without a save.
                        ts = new TypeSpr(session);
                        ts.guid = Guid.NewGuid().ToString();
                        ts.type = _Type;
                        session.Save(ts);
                        // From here on _Id and the Id property refer to the saved row's Oid
                        // instead of -1.
                        this._Id = ts.Oid;

                    }

                    // For a type missing from Form_Name the caption becomes an empty string,
                    // replacing the designer's caption.
                    this.Text = Form_Name(_Type);
                    session.Disconnect();

                }
            }
            catch (Exception ex)
            {
                // The message and stack trace are logged at Debug level and the message is shown;
                // the form stays open with whatever was filled before the error.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Re-reads the row by _Id in a new session, copies the edited values into it and saves,
        /// then always closes the form.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    // _Id is the key that Load read or created, so a new entry is updated here
                    // rather than inserted a second time.
                    TypeSpr ts = session.GetObjectByKey<TypeSpr>(_Id);
                    ComboBoxItem item = null;
                    // EditValue is null when nothing was chosen; item then stays null and the
                    // branches below leave the choice column unchanged.
                    if (comboBoxEdit1.EditValue != null) item = (ComboBoxItem)comboBoxEdit1.EditValue;
                    ts.sname = textEdit1.Text;
                    ts.fname = textEdit2.Text;
                    // Types outside the three lists match no case, so only the two names are saved
                    // for them.
                    switch (_Type)
                    {
                        case "Category":
                        case "CattleCategory":
                        case "Nation":
                        case "Rank":
                        case "Section":
                            {
                                ts.info1 = textEdit3.Text;
                                break;
                            }
                        case "Cattle":
                        case "Education":
                        case "Vehicle":
                            {
                                // Cattle, Education and Vehicle keep the code in info1 and the
                                // choice id in info2. Example: choosing a Vehicle category whose
                                // info1 is "3" stores "3" in info2, which Load later looks up as
                                // that category's info1.
                                if (item != null) ts.info2 = item.id.ToString();
                                ts.info1 = textEdit3.Text;
                                break;
                            }
                        case "College":
                        case "Dgroup":
                        case "Fund":
                        case "Heat":
                        case "Hbuilding":
                        case "Model":
                        case "Mpurpose":
                        case "Organization":
                        case "Water":
                            {
                                // These types have no code box, so the choice id goes to info1;
                                // for Fund and Hbuilding that id is the info1 of the chosen
                                // FundType or HbuildingType row.
                                if (item != null) ts.info1 = item.id.ToString();
                                break;
                            }
                        case "Relation":
                        case "Status":
                            {
                                // Only the first character of the shown name is stored, so
                                // "Женский" gives "Ж", and Load restores the choice by prefix;
                                // First needs the name to be non-empty.
                                if (item != null) ts.info2 = item.name.First().ToString();
                                ts.info1 = textEdit3.Text;
                                break;
                            }
                    }
                    session.Save(ts);
                    // Setting OK before Close tells the cancel handler, which also runs on
                    // FormClosed, that a new row must be kept. If any step above throws, this line
                    // is skipped and the result stays Cancel.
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
            // Close runs whether or not saving succeeded; after a failure the result is still
            // Cancel, so a new entry is then deleted by the FormClosed handler.
            this.Close();
        }
        /// <summary>
        /// Handles both the Cancel button and FormClosed; after a button click it runs again when
        /// the form closes, so the flag guards the delete.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Also runs when the window closes: a new entry that was not saved is removed once.
            if (_New && this.DialogResult != DialogResult.OK)
            {
                // The flag is cleared before the delete, so the second call from FormClosed does
                // nothing even when the delete below fails.
                _New = false;
                try
                {
                    using (Session session = SOLRILIAGlobal.oXpo.Get_Session(""))
                    {
                        TypeSpr ts = session.GetObjectByKey<TypeSpr>(_Id);
                        session.Delete(ts);
                        // Delete alone may only mark the object as deleted, as XPO does for types
                        // with deferred deletion; PurgeDeletedObjects removes marked objects from
                        // the database.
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
        /// <summary>
        /// Maps the type name to the window caption. It covers more type names than the three lists
        /// in Load; those extra types get a caption but only the two name fields.
        /// </summary>
        private string Form_Name(string type)
        {
            switch (type)
            {
                case "Ability":
                    {
                        return "Редактирование категории годности";
                    }
                case "Adres":
                    {
                        return "Редактирование типа географического объекта";
                    }
                case "Book":
                    {
                        return "Редактирование типа книги";
                    }
                case "Building":
                    {
                        return "Редактирование типа постройки";
                    }
                case "Category":
                    {
                        return "Редактирование категории земли";
                    }
                case "Cattle":
                    {
                        return "Редактирование вида скота";
                    }
                case "Citizen":
                    {
                        return "Редактирование гражданства";
                    }
                case "College":
                    {
                        return "Редактирование учебного заведения";
                    }
                case "Conflict":
                    {
                        return "Редактирование военного конфликта";
                    }
                case "Culture":
                    {
                        return "Редактирование посевной культуры";
                    }
                case "Dgroup":
                    {
                        return "Редактирование группы документов";
                    }
                case "Duty":
                    {
                        return "Редактирование типа обременения";
                    }
                case "Education":
                    {
                        return "Редактирование вида обрзования";
                    }
                case "Electricity":
                    {
                        return "Редактирование типа электроснабжения";
                    }
                case "Form":
                    {
                        return "Редактирование формы пользования";
                    }
                case "Foundation":
                    {
                        return "Редактирование типа фундамента";
                    }
                case "Fund":
                    {
                        return "Редактирование жилого фонда";
                    }
                case "Gas":
                    {
                        return "Редактирование типа газоснабжения";
                    }
                case "Group":
                    {
                        return "Редактирование рода войск";
                    }
                case "Hbuilding":
                    {
                        return "Редактирование типа строения";
                    }
                case "Heat":
                    {
                        return "Редактирование типа отопления";
                    }
                case "House":
                    {
                        return "Редактирование вида жилья";
                    }
                case "Job":
                    {
                        return "Редактирование должности";
                    }
                case "Land":
                    {
                        return "Редактирование типа сельхозугодия";
                    }
                case "Mesure":
                    {
                        return "Редактирование единицы измерения";
                    }
                case "Model":
                    {
                        return "Редактирование модели/марки";
                    }
                case "Mpurpose":
                    {
                        return "Редактирование основания переезда";
                    }
                case "Nation":
                    {
                        return "Редактирование национальности";
                    }
                case "Organization":
                    {
                        return "Редактирование организации";
                    }
                case "Pension":
                    {
                        return "Редактирование типа пенсии";
                    }
                case "Profile":
                    {
                        return "Редактирование профиля образования";
                    }
                case "Purpose":
                    {
                        return "Редактирование причины замены документа";
                    }
                case "Rank":
                    {
                        return "Редактирование воинское звание";
                    }
                case "Relation":
                    {
                        return "Редактирование родственных отношений";
                    }
                case "Reserve":
                    {
                        return "Редактирование категории запаса";
                    }
                case "Restriction":
                    {
                        return "Редактирование типа ограничения";
                    }
                case "Right":
                    {
                        return "Редактирование права собственности";
                    }
                case "Rmaterial":
                    {
                        return "Редактирование материала крова";
                    }
                case "Section":
                    {
                        return "Редактирование типа участка";
                    }
                case "Speciality":
                    {
                        return "Редактирование специальности";
                    }
                case "Status":
                    {
                        return "Редактирование семейного положения";
                    }
                case "Structure":
                    {
                        return "Редактирование состава (профиля)";
                    }
                case "Tax":
                    {
                        return "Редактирование типа налога";
                    }
                case "Taxpayer":
                    {
                        return "Редактирование категории налогоплательщиков";
                    }
                case "Vehicle":
                    {
                        return "Редактирование типа транспортного средства";
                    }
                case "Water":
                    {
                        return "Редактирование типа водоснабжения";
                    }
                case "Wmaterial":
                    {
                        return "Редактирование материала стен";
                    }
                default:
                    // Unknown types give an empty string, which Load sets as the caption.
                    return "";
            }
        }
    }
}
