/*
 * Copies persistent XPO objects into DevExpress form editors and back, fills combo lists and
 * grids, and keeps references consistent. All of this is driven by the set_BaseStructure table.
 * Each row of that table says that field fieldname of class objectclass points to class
 * fieldclass, and for TypeSpr targets param names the list. SetBaseStructure rebuilds that table.
 * FindObject and ClearLinks read it to find or null out references before Edit deletes an object,
 * and the form helpers read it to tell reference fields from plain values. Editors and grids are
 * bound through their Tag, written as "Class.field". Combo choices travel as ComboBoxItem entries
 * that carry an Oid, which FormGetValues turns back into objects.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml.XPath;
using System.Web;
using DevExpress.Xpo.DB;

namespace talvefen
{
    class cls_zelvrfunc
    {
        /// <summary>
        /// Session used for every lookup, edit and save in this class except FormFillGrids.
        /// </summary>
        private Session _sess;

        /// <summary>
        /// With no argument the global session is used; a caller that passes its own session gets
        /// all lookups, edits and saves of the other methods in that session.
        /// </summary>
        public cls_zelvrfunc(Session sess = null)
        {
            // на данный момент используется сессия SOLRILIAGlobal.oXpo.Get_Session("", false)
            if (sess == null)
                this._sess = SOLRILIAGlobal.oXpo.Get_Session("", false);
            else
                this._sess = sess;
        }

        /// <summary>
        /// Returns true if any object still refers to the object with the given Oid through a field
        /// listed in set_BaseStructure for this type. A non-empty param limits the check to rows
        /// with that param, e.g. one TypeSpr list; rows without a param always count.
        /// </summary>
        public bool FindObject(Type type, int id, string param = "")
        {
            // The loop does not stop at the first hit: every matching structure row is queried,
            // and the result turns true once any of those collections is non-empty.
            bool _return = false;
            XPCollection o_XPCollection = new XPCollection();
            // Selects the structure rows whose fieldclass equals the type's short name, that is
            // every known field of any class that can point at this type.
            XPCollection<set_BaseStructure> s = new XPCollection<set_BaseStructure>(_sess, new BinaryOperator("fieldclass", type.Name));

            foreach (set_BaseStructure q in s)
                if (param == "" || q.param == null || q.param == param)
                    {
                        // The criterion follows the reference and compares its key. For the row
                        // "Document People p" and id 12, this loads every Document whose p has Oid
                        // 12. The class name is resolved inside the talvefen namespace.
                        o_XPCollection = new XPCollection(_sess, Type.GetType("talvefen." + q.objectclass), new BinaryOperator(q.fieldname + ".Oid", id));
                        if (o_XPCollection.Count > 0)
                            _return = true;
                    }

            return _return;
        }

        /// <summary>
        /// Uses the same row selection and param rule as FindObject, but sets the referring field
        /// to null on each object found and saves them. This lets the target object be deleted
        /// without leaving references to it; Edit calls it just before Delete.
        /// </summary>
        public void ClearLinks(Type type, int id, string param = "")
        {
            XPCollection o_XPCollection = new XPCollection();
            XPCollection<set_BaseStructure> s = new XPCollection<set_BaseStructure>(_sess, new BinaryOperator("fieldclass", type.Name));

            foreach (set_BaseStructure q in s)
                if (param == "" || q.param == null || q.param == param)
                {
                    o_XPCollection = new XPCollection(_sess, Type.GetType("talvefen." + q.objectclass), new BinaryOperator(q.fieldname + ".Oid", id));

                    foreach (XPObject oc in o_XPCollection)
                        oc.SetMemberValue(q.fieldname, null);

                    // The whole collection is saved once per structure row, after all of its
                    // objects have been changed in memory.
                    _sess.Save(o_XPCollection);
                }
        }

        /// <summary>
        /// Collects every control nested anywhere under the form, breadth first: the direct
        /// children, then their children, and so on. The form itself is not included. Example: a
        /// form holding a panel with two edits yields [panel, edit1, edit2].
        /// </summary>
        public List<Control> GetFormControls(XtraForm frm)
        {
            List<Control> _return = new List<Control>();
            List<Control> v = new List<Control>();
            List<Control> o_Controls;

            foreach (Control c in frm.Controls)
                v.Add(c);

            o_Controls = new List<Control>();

            // Each pass adds the current level to the result and gathers the next level into
            // o_Controls. The loop ends after a pass whose level had no children at all.
            do
            {
                o_Controls.Clear();

                foreach (Control c in v)
                {
                    _return.Add(c);
                  
                    foreach (Control c2 in c.Controls)
                        o_Controls.Add(c2);
                }

                // v is refilled from o_Controls rather than pointed at it, because o_Controls is
                // cleared at the start of the next pass.
                v.Clear();

                foreach (Control c in o_Controls)
                    v.Add(c);
            }
            while (o_Controls.Count > 0);


            return _return;
        }

        /// <summary>
        /// Loads one object per id and copies its field values into the form's editors. The form
        /// Tag holds space-separated class names paired by position with ids. Tag "People Document"
        /// with ids {5, 9} loads People 5 and Document 9. ids must not be longer than that list.
        /// </summary>
        public void FormSetValues(XtraForm frm, int[] ids)
        {
            string s = "";
            List<Control> v = GetFormControls(frm);
            string[] rt = ((string)frm.Tag).Split(' ');
            List<object> o = new List<object>();
            Type t = null;
            int c = 0;
            
            for (int i = 0; i < ids.Length; i++)
            {
                t = Type.GetType("talvefen." + rt[i]);
                // An id with no stored row puts null into o at that position.
                o.Add(_sess.GetObjectByKey(t, ids[i]));
            }

            foreach (Control q in v)
            {
                // Controls without a Tag, grids and buttons are skipped; every other control must
                // have a Tag of the form "Class.field".
                if (q.Tag == null || q is DevExpress.XtraGrid.GridControl || q is SimpleButton)
                    continue;

                // Finds the loaded object this control belongs to by matching the Tag's class part
                // against the form's class list. With a repeated class name the last position
                // wins; with no match, c keeps the index from the previous control.
                for (int j = 0; j < rt.Length; j++)
                    if (rt[j] == ((string)q.Tag).Split('.')[0])
                        c = j;

                if (!((string)q.Tag).Contains('.'))
                    s = (string)q.Tag;

                // d is dynamic, so the later assignments to DateTime and the bool cast are
                // resolved at run time. A null field leaves the editor as it is.
                dynamic d = ((XPObject)o[c]).GetMemberValue(((string)q.Tag).Split('.')[1]);
                if (d != null)
                    switch (q.GetType().Name)
                    {
                        case "TextEdit":
                            ((TextEdit)q).EditValue = d;
                            break;
                        case "ComboBoxEdit":
                            // A structure row for this Class.field marks the field as a reference.
                            // The combo then gets a ComboBoxItem with the referenced object's Oid
                            // and its ToString text, the same shape FormFillCombo puts in the
                            // list. Without a row, the raw value is shown.
                            if (_sess.FindObject<set_BaseStructure>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("objectclass", ((string)q.Tag).Split('.')[0]), new BinaryOperator("fieldname", ((string)q.Tag).Split('.')[1]))) != null)
                                ((ComboBoxEdit)q).EditValue = new ComboBoxItem(Convert.ToInt32(((XPObject)d).GetMemberValue("Oid")), d.ToString(), "");
                            else
                                ((ComboBoxEdit)q).EditValue = d;
                            break;
                        case ("MemoEdit"):
                            ((MemoEdit)q).Text = d.ToString();
                            break;
                        case ("DateEdit"):
                            ((DateEdit)q).DateTime = d;
                            break;
                        case ("CheckEdit"):
                            ((CheckEdit)q).EditValue = (bool)d;
                            break;
                    }
            }
        }

        /// <summary>
        /// Reverse of FormSetValues, with the same Tag and ids layout. Reads each bound editor back
        /// into the field named by its Tag, then saves every loaded object, including objects that
        /// no editor touched.
        /// </summary>
        public void FormGetValues(XtraForm frm, int[] ids)
        {
            List<Control> v = GetFormControls(frm);
            string[] rt = ((string)frm.Tag).Split(' ');
            List<object> o = new List<object>();
            Type t = null;
            int c = 0;

            for (int i = 0; i < ids.Length; i++)
            {
                t = Type.GetType("talvefen." + rt[i]);
                o.Add(_sess.GetObjectByKey(t, ids[i]));
            }

            foreach (Control q in v)
            {
                if (q.Tag == null || q is DevExpress.XtraGrid.GridControl || q is SimpleButton)
                    continue;

                for (int j = 0; j < rt.Length; j++)
                    if (rt[j] == ((string)q.Tag).Split('.')[0])
                        c = j;

                switch (q.GetType().Name)
                {
                    case ("TextEdit"):
                        // Text is converted to the type of the field's current value, or kept as a
                        // string when that value is null. For example, a field holding int 3 and
                        // text "7" becomes int 7; text that cannot be converted makes
                        // Convert.ChangeType throw.
                        if (((TextEdit)q).EditValue != null)
                            ((XPBaseObject)o[c]).SetMemberValue(((string)q.Tag).Split('.')[1], Convert.ChangeType(((TextEdit)q).EditValue, (((XPBaseObject)o[c]).GetMemberValue(((string)q.Tag).Split('.')[1]) == null ? typeof(string) : ((XPBaseObject)o[c]).GetMemberValue(((string)q.Tag).Split('.')[1]).GetType())));
                        else
                            ((XPBaseObject)o[c]).SetMemberValue(((string)q.Tag).Split('.')[1], null);
                        break;
                    case ("ComboBoxEdit"):
                        // The structure row tells whether the combo holds a reference. If it does,
                        // the ComboBoxItem's id is loaded as an object of the row's fieldclass and
                        // stored; otherwise the EditValue itself is stored. An empty combo stores
                        // null either way.
                        set_BaseStructure s = _sess.FindObject<set_BaseStructure>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("objectclass", ((string)q.Tag).Split('.')[0]), new BinaryOperator("fieldname", ((string)q.Tag).Split('.')[1])));

                        if (((ComboBoxEdit)q).EditValue != null)
                            if (s != null)
                                ((XPBaseObject)o[c]).SetMemberValue(((string)q.Tag).Split('.')[1], _sess.GetObjectByKey(Type.GetType("talvefen." + s.fieldclass), ((ComboBoxItem)((ComboBoxEdit)q).EditValue).id));
                            else
                                ((XPBaseObject)o[c]).SetMemberValue(((string)q.Tag).Split('.')[1], ((ComboBoxEdit)q).EditValue);
                        else
                            ((XPBaseObject)o[c]).SetMemberValue(((string)q.Tag).Split('.')[1], null);
                        break;
                    case ("MemoEdit"):
                        ((XPBaseObject)o[c]).SetMemberValue(((string)q.Tag).Split('.')[1], ((MemoEdit)q).Text);
                        break;
                    case ("DateEdit"):
                        ((XPBaseObject)o[c]).SetMemberValue(((string)q.Tag).Split('.')[1], ((DateEdit)q).DateTime);
                        break;
                    case ("CheckEdit"):
                        ((XPBaseObject)o[c]).SetMemberValue(((string)q.Tag).Split('.')[1], (bool)((CheckEdit)q).EditValue);
                        break;
                }
            }

            // Saving happens only after every control has been read, once per loaded object, in
            // the order of the form Tag.
            for (int i = 0; i < o.Count; i++)
                _sess.Save(o[i]);
        }

        /// <summary>
        /// Refills the list of every tagged ComboBoxEdit with the objects its field may point to,
        /// as ComboBoxItem entries carrying Oid and display text. id is the owner key that narrows
        /// lists belonging to one record, such as one person's documents or one farm's houses.
        /// </summary>
        public void FormFillCombo(XtraForm frm, int id)
        {
            List<Control> v = GetFormControls(frm);
            XPCollection<set_BaseStructure> o = new XPCollection<set_BaseStructure>(_sess);
            Type t = null;
            CriteriaOperator c = null;
            SortProperty p = null;

            foreach (Control q in GetFormControls(frm))
                if (q is ComboBoxEdit && q.Tag != null)
                {
                    ((ComboBoxEdit)q).Properties.Items.Clear();
                    // Reads the structure rows for this combo's Class.field. A combo with no row
                    // ends up with an empty list, and several rows would append their lists one
                    // after another.
                    o = new XPCollection<set_BaseStructure>(_sess, new GroupOperator(GroupOperatorType.And, new BinaryOperator("objectclass", ((string)q.Tag).Split('.')[0]), new BinaryOperator("fieldname", ((string)q.Tag).Split('.')[1])));

                    foreach (set_BaseStructure ob in o)
                    {
                        t = Type.GetType("talvefen." + ob.fieldclass);
                        // Each case picks the filter and sort for the referenced class. Document
                        // rows are limited to p == id, House and Section rows to farm == id, and
                        // TypeSpr rows to the list named by the row's param (e.g. Job). DType and
                        // People are loaded unfiltered, and any other class is unfiltered and
                        // unsorted.
                        switch (ob.fieldclass)
                        {
                            case "Document":
                                c = new BinaryOperator("p", id);
                                p = new SortProperty("dtype", DevExpress.Xpo.DB.SortingDirection.Ascending);
                                break;
                            case "DType":
                                c = null;
                                p = new SortProperty("sname", DevExpress.Xpo.DB.SortingDirection.Ascending);
                                break;
                            case "House":
                                c = new BinaryOperator("farm", id);
                                p = new SortProperty("adres", DevExpress.Xpo.DB.SortingDirection.Ascending);
                                break;
                            case "People":
                                c = null;
                                p = new SortProperty("sname", DevExpress.Xpo.DB.SortingDirection.Ascending);
                                break;
                            case "Section":
                                c = new BinaryOperator("farm", id);
                                p = new SortProperty("knum", DevExpress.Xpo.DB.SortingDirection.Ascending);
                                break;
                            case "TypeSpr":
                                c = new BinaryOperator("type", ob.param);
                                p = new SortProperty("fname", DevExpress.Xpo.DB.SortingDirection.Ascending);
                                break;
                            default:
                                c = null;
                                p = null;
                                break;
                        }

                        // The untyped collection takes its class from t; a null c or p means no
                        // filter or no sort.
                        foreach (object oq in new XPCollection(_sess, t, c, p))
                            ((ComboBoxEdit)q).Properties.Items.Add(new ComboBoxItem(Convert.ToInt32(((XPBaseObject)oq).GetMemberValue("Oid")), oq.ToString(), ""));
                    }
            }
        }

        /// <summary>
        /// Fills every tagged GridControl on the form with rows of the class named by the Tag's
        /// first part, filtered through the per-class switch and given readable captions. The
        /// default id of -1 is passed into the filters unchanged.
        /// </summary>
        public void FormFillGrids(XtraForm frm, int id = -1)
        {
            // Reads through a session fetched from the global object rather than _sess.
            Session s = SOLRILIAGlobal.oXpo.Get_Session("", false);
            List<Control> v = GetFormControls(frm);
            XPCollection<set_BaseStructure> o = new XPCollection<set_BaseStructure>(s);
            XPView o_XPView = null;
            Type t = null;
            CriteriaOperator c = null;
            string sort = "Oid";
            string[] f = new string[0];
            string[] f2 = new string[0];
            DataTable dt = null;
            dynamic d = null;
            dynamic d2 = null;

            foreach (Control q in GetFormControls(frm))
                if (q is DevExpress.XtraGrid.GridControl && q.Tag != null)
                {
                    t = Type.GetType("talvefen." + ((string)q.Tag).Split('.')[0]);
                    sort = "Oid";

                    // Each case sets c (which rows), f (member paths shown as columns, where
                    // dotted paths follow references) and f2 (captions, paired with f by
                    // position). A class without a case keeps c, f and f2 from the previous grid
                    // in this loop.
                    switch (t.Name)
                    {
                        case "BookAdres":
                            // Only the book's address rows of type "town" are listed.
                            c = new GroupOperator(GroupOperatorType.And, new BinaryOperator("book", id), new BinaryOperator("type", "town"));
                            f = new string[] { "adres" };
                            f2 = new string[] { "Населенный пункт" };
                            break;
                        case "Business":
                            c = new BinaryOperator("p", id);
                            f = new string[] { "p", "type", "date1", "date2", "education_organizationt", "profile_jobt", "colleget" };
                            f2 = new string[] { " ", "Занятость", "Начало", "Окончание", "Вид образования/организация", "Профиль образования.должность", "Учебное заведение" };
                            break;
                        case "Cattle":
                            // Cattle rows are limited to the current calendar year as well as to
                            // the farm.
                            c = new GroupOperator(GroupOperatorType.And, new BinaryOperator("year", DateTime.Now.Year), new BinaryOperator("farm", id));
                            f = new string[] { "cattlet", "heads" };
                            f2 = new string[] { "Тип скота", "Количество голов" };
                            break;
                        case "Crop":
                            c = new BinaryOperator("section", id);
                            f = new string[] { "culturet", "area" };
                            f2 = new string[] { "Посевная культура", "Площадь" };
                            break;
                        case "Document":
                            c = new BinaryOperator("p", id);
                            f = new string[] { "dtype.sname", "series", "num", "given" }; ;
                            f2 = new string[] { "Тип документа", "Серия", "Номер", "Кем выдан" };
                            break;
                        case "DType":
                            c = null;
                            f = new string[] { "sname", "fname" };
                            f2 = new string[] { "Краткое наименовнаие", "Полное наименование" };
                            break;
                        case "Duty":
                            c = new BinaryOperator("section", id);
                            f = new string[] { "p", "dutyt", "text" };
                            f2 = new string[] { "Накладывается на", "Тип ограничения", "Содержание" };
                            break;
                        case "Family":
                            c = new BinaryOperator("p1", id);
                            f = new string[] { "p1", "p2", "p2.bdate", "relationt" };
                            f2 = new string[] { " ", "Имя", "Дата рождения", "Родственное отношение" };
                            break;
                        case "Farmlist":
                            c = new BinaryOperator("p", id);
                            f = new string[] { "p", "farm" };
                            f2 = new string[] { "Проживающий", "Адрес хозяйства" };
                            break;
                        case "HRight":
                            c = new BinaryOperator("house", id);
                            f = new string[] { "p", "rightt", "part", "date" };
                            f2 = new string[] { "Владелец", "Тип права", "Доля владения", "Дата выдачи документа" };
                            break;
                        case "Land":
                            c = new BinaryOperator("section", id);
                            f = new string[] { "landt", "area" };
                            f2 = new string[] { "Тип сельхозугодия", "Площадь" };
                            break;
                        case "Mark":
                            c = new BinaryOperator("p", id);
                            f = new string[] { "p", "date", "type", "come" }; ;
                            f2 = new string[] { " ", "Дата", "Статус", "Место убытия/прибытия" };
                            break;
                        case "Medical":
                            c = new BinaryOperator("p", id);
                            f = new string[] { "p", "date1", "commissary", "admit", "clause" };
                            f2 = new string[] { " ", "Дата освидетельствования", "Комиссия", "Признан", "По статье" };
                            break;
                        case "Mobilization":
                            c = new BinaryOperator("p", id);
                            f = new string[] { "p", "date1", "date2" }; ;
                            f2 = new string[] { " ", "Начало", "Окончание" };
                            break;
                        case "Move":
                            c = new BinaryOperator("p", id);
                            f = new string[] { "p", "type", "date", "adres", "farm1", "mpurposet" }; ;
                            f2 = new string[] { " ", "Статус", "Дата", "Адрес", "Хозяйство", "Основание" };
                            break;
                        case "Organization":
                            c = null;
                            f = new string[] { "inn", "sname" };
                            f2 = new string[] { "ИНН", "Краткое наименование" };
                            break;
                        case "People":
                            c = null;
                            f = new string[] { "sname", "fname", "tname", "bdate" };
                            f2 = new string[] { "Фамилия", "Имя", "Отчество", "Дата рождения" };
                            sort = "sname";
                            break;
                        case "Restriction":
                            c = new BinaryOperator("section", id);
                            f = new string[] { "restrictiont", "text" };
                            f2 = new string[] { "Тип ограничения", "Содержание" };
                            break;
                        case "Section":
                            c = new BinaryOperator("farm", id);
                            f = new string[] { "main", "knum", "categoryt", "sectiont", "formt", "aarea" };
                            f2 = new string[] { "Основной", "Кадастровый номер", "Категория", "Тип", "Форма пользования", "Площадь" };
                            break;
                        case "Service":
                            c = new BinaryOperator("p", id);
                            f = new string[] { "p", "unit", "jobt", "date1", "date2" };
                            f2 = new string[] { " ", "Военная часть", "Должность", "Начало", "Окончание" };
                            break;
                        case "SRight":
                            c = new BinaryOperator("section", id);
                            f = new string[] { "p", "rightt", "part", "date" }; ;
                            f2 = new string[] { "Владелец", "Тип права", "Доля владения", "Дата выдачи документа" };
                            break;
                        case "Training":
                            c = new BinaryOperator("p", id);
                            f = new string[] { "p", "unit", "jobt", "date1", "date2" };
                            f2 = new string[] { " ", "Военная часть", "Должность", "Начало", "Окончание" };
                            break;
                        case "TypeSpr":
                            // TypeSpr grids take the list name from the Tag's second part; Tag
                            // "TypeSpr.Job" lists entries of type Job.
                            c = new BinaryOperator("type", ((string)q.Tag).Split('.')[1]);
                            f = new string[] { "sname", "fname" };
                            f2 = new string[] { "Краткое наименовнаие", "Полное наименование" };
                            break;
                        case "Vehicle":
                            c = new BinaryOperator("farm", id);
                            f = new string[] { "date1", "date2", "vehiclet", "modelt", "num" };
                            f2 = new string[] { "Постановка", "Снятие", "Тип транспортного средства", "Модель/марка", "Гос.номер" };
                            break;
                        case "ZAGS":
                            c = new BinaryOperator("p1", id);
                            f = new string[] { "p1", "code", "dseries", "ddate" };
                            f2 = new string[] { " ", "Тип документа", "Серия, номер", "Дата выдачи" };
                            break;
                    }

                    // The view loads only Oid for rows matching c; every displayed value is read
                    // later from the full object.
                    o_XPView = new XPView(s, t, "Oid", c);

                    // Business grids are always emptied here, as are grids with no matching rows.
                    if (o_XPView.Count > 0 && t.Name != "Business")
                    {
                        // The first DataTable column holds the Oid, read as int below. One column
                        // per f entry is appended after it, so column i shows f[i - 1].
                        dt = SOLRILIAGlobal.oXpo.XPViewToDataTable(o_XPView);
                        for (int i = 0; i < f.Length; i++)
                            dt.Columns.Add(f[i]);

                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            d = s.GetObjectByKey(t, (int)dt.Rows[j][0]);
                            for (int i = 1; i < dt.Columns.Count; i++)
                            {
                                string f3 = f[i - 1];
                                d2 = ((XPBaseObject)d).GetMemberValue(f3.Split('.')[0]);
                                // Walks a dotted path one member at a time: for "dtype.sname" it
                                // reads dtype, then sname from that object. A null link along the
                                // way leaves the cell null instead of reading further.
                                while (f3.IndexOf('.') > -1 && d2 != null)
                                {
                                    f3 = f3.Remove(0, f3.IndexOf('.') + 1);
                                    d2 = ((XPBaseObject)d2).GetMemberValue(f3.Split('.')[0]);
                                }
                                dt.Rows[j][i] = d2;
                                // DateTime values are replaced by their short date text.
                                if (d2 != null && d2.GetType() == typeof(DateTime))
                                    dt.Rows[j][i] = ((DateTime)d2).ToShortDateString();
                                d2 = null;
                            }
                            d = null;
                        }

                        ((DevExpress.XtraGrid.GridControl)q).DataSource = null;
                        ((DevExpress.XtraGrid.GridControl)q).DataSource = dt;
                        ((GridView)((DevExpress.XtraGrid.GridControl)q).MainView).Columns[0].Visible = false;

                        // Column 0 (the Oid) is hidden just above. Columns from 1 on take captions
                        // from f2 with the same i - 1 offset.
                        for (int i = 1; i < ((GridView)((DevExpress.XtraGrid.GridControl)q).MainView).Columns.Count; i++)
                        {
                            ((GridView)((DevExpress.XtraGrid.GridControl)q).MainView).Columns[i].Caption = f2[i - 1];

                            // Every column but the last is best-fitted with FixedWidth briefly
                            // off, then fixed at the fitted width.
                            if (i < ((GridView)((DevExpress.XtraGrid.GridControl)q).MainView).Columns.Count - 1)
                            {
                                ((GridView)((DevExpress.XtraGrid.GridControl)q).MainView).Columns[i].OptionsColumn.FixedWidth = false;
                                ((GridView)((DevExpress.XtraGrid.GridControl)q).MainView).Columns[i].BestFit();
                                ((GridView)((DevExpress.XtraGrid.GridControl)q).MainView).Columns[i].OptionsColumn.FixedWidth = true;
                            }

                            // The column name without its first three characters, the prefix of
                            // automatically created grid columns, is looked up in f; columns not
                            // found there are hidden.
                            if (System.Array.IndexOf(f, ((GridView)((DevExpress.XtraGrid.GridControl)q).MainView).Columns[i].Name.Remove(0, 3)) < 0)
                                ((GridView)((DevExpress.XtraGrid.GridControl)q).MainView).Columns[i].Visible = false;
                        }

                        ((GridView)((DevExpress.XtraGrid.GridControl)q).MainView).Columns[sort].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    }
                    else
                        ((DevExpress.XtraGrid.GridControl)q).DataSource = null;
                }
        }

        /// <summary>
        /// Opens the Catalog dialog for the class a combo refers to. After a pick or a change, it
        /// refills the form's combos and selects the picked item. The combo Tag must be
        /// "Class.field" or "Class.field.param", so that one of the two lookups below sets s.
        /// </summary>
        public void ComboClick(XtraForm frm, ComboBoxEdit combobox)
        {
            set_BaseStructure s = null;

            if ((combobox).Tag.ToString().Count(os => os == '.') == 1)
                s = _sess.FindObject<set_BaseStructure>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("objectclass", combobox.Tag.ToString().Split('.')[0]), new BinaryOperator("fieldname", combobox.Tag.ToString().Split('.')[1])));

            if ((combobox).Tag.ToString().Count(os => os == '.') == 2)
                s = _sess.FindObject<set_BaseStructure>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("objectclass", combobox.Tag.ToString().Split('.')[0]), new BinaryOperator("fieldname", combobox.Tag.ToString().Split('.')[1]), new BinaryOperator("param", combobox.Tag.ToString().Split('.')[2])));

            // The catalog key is fieldclass, a dot, and either the TypeSpr list name
            // ("TypeSpr.Job") or the form's Id value ("House.42"). The form type must expose a
            // public Id property for the reflection lookup.
            string _class = s.fieldclass + ".";

            if (_class == "TypeSpr.")
                _class += s.param;
            else
                _class += ((PropertyInfo)frm.GetType().GetMember("Id")[0]).GetValue(frm, null).ToString();

            Catalog o_Catalog = new Catalog(_class);
            o_Catalog.ShowDialog();

            // Change lets the lists refresh even when the dialog closed without a pick, so entries
            // edited inside the catalog show up.
            if (o_Catalog.DialogResult == DialogResult.OK || o_Catalog.Change)
            {
                combobox.Properties.Items.Clear();
                // The refill covers all combos on the form, not only this one, with the form's Id
                // as owner key.
                FormFillCombo(frm, Convert.ToInt32(((PropertyInfo)frm.GetType().GetMember("Id")[0]).GetValue(frm, null)));

                // Only on OK is the picked id selected, with its text taken from the loaded
                // object's ToString.
                if (o_Catalog.DialogResult == DialogResult.OK)
                    combobox.EditValue = new ComboBoxItem(o_Catalog.Id, _sess.GetObjectByKey(Type.GetType("talvefen." + s.fieldclass), o_Catalog.Id).ToString(), "");
            }
        }

        /// <summary>
        /// Handles "New", "Delete" and any other mode (open for editing) for the focused row of a
        /// grid whose Tag is "Class.extra", with a third part for Move. After a delete or an OK
        /// edit, the form's grids are refilled with its Id, except on a form type named Farms.
        /// </summary>
        public void Edit(DevExpress.XtraGrid.GridControl og, string mode)
        {
            // The first set_License row's date gates every action except on a grid tagged
            // "Organization.-1". Once that date has passed, a message is shown and nothing else
            // runs.
            set_License l = _sess.FindObject<set_License>(null);

            if (l.date < DateTime.Now && og.Tag.ToString() != "Organization.-1")
            {
                XtraMessageBox.Show("Незарегистрированная версия программы имеет ограниченный функционал. \n Для продления лицензии обратитесь по номеру: \n 8 (000) 000-00-00 (добавочный код 00)", " Сообщение", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // New uses key -1, so o is null unless a row with Oid -1 exists; other modes take the
            // key from the focused row's Oid cell.
            int row = (mode == "New" ? -1 : Convert.ToInt32(((GridView)og.MainView).GetFocusedRowCellValue("Oid")));
            XPObject o = (XPObject)_sess.GetObjectByKey(Type.GetType("talvefen." + ((string)og.Tag).Split('.')[0]), row);

            if (mode == "Delete")
            {
                // Deletes without asking when nothing refers to the object, and otherwise only
                // after the user answers Yes. The Tag's second part is the param that narrows the
                // reference check. ClearLinks runs before Delete so referring rows are nulled
                // first, and the purge removes the deleted row for good.
                if (o != null && (!FindObject(o.GetType(), o.Oid, ((string)og.Tag).Split('.')[1]) || XtraMessageBox.Show("Элемент справочника \"" + o.ToString() + "\" используется в других объектах. Вы действительно хотите его удалить?", " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                {
                    ClearLinks(o.GetType(), o.Oid, ((string)og.Tag).Split('.')[1]);
                    _sess.Delete(o);
                    _sess.PurgeDeletedObjects();
                }

                if (og.FindForm().GetType().Name != "Farms")
                    FormFillGrids((XtraForm)og.FindForm(), Convert.ToInt32(((PropertyInfo)og.FindForm().GetType().GetMember("Id")[0]).GetValue(og.FindForm(), null)));
            }
            else
            {
                dynamic d;

                // Builds the editor's constructor arguments, always the row key first.
                // Organization gets nothing more and People gets -1. TypeSpr gets the list name,
                // House, Section, Cattle, Vehicle and Farmlist get an owner key parsed from the
                // Tag, and Move gets two Tag numbers. Every other class gets the form's Id.
                switch (((string)og.Tag).Split('.')[0])
                {
                    case "Organization":
                        d = new object[] { row };
                        break;
                    case "People":
                        d = new object[] { row, -1 };
                        break;
                    case "TypeSpr":
                        d = new object[] { row, ((string)og.Tag).Split('.')[1] };
                        break;
                    case "Cattle":
                    case "House":
                    case "Section":
                    case "Vehicle":
                    case "Farmlist":
                        d = new object[] { row, Convert.ToInt32(((string)og.Tag).Split('.')[1]) };
                        break;
                    case "Move":
                        d = new object[] { row, Convert.ToInt32(((string)og.Tag).Split('.')[1]), Convert.ToInt32(((string)og.Tag).Split('.')[2]) };
                        break;
                    default:
                        d = new object[] { row, Convert.ToInt32(((PropertyInfo)og.FindForm().GetType().GetMember("Id")[0]).GetValue(og.FindForm(), null)) };
                        break;
                }

                // The editor class is talvefen.Edit plus the class name. Tag "House.7" creates
                // EditHouse with (row, 7), so its constructor must accept exactly these arguments.
                dynamic o_dyn = Activator.CreateInstance(Type.GetType("talvefen.Edit" + ((string)og.Tag).Split('.')[0]), d);
                o_dyn.ShowDialog();

                // The dialog is modal, so the grids are refreshed only after it closes, and only
                // with OK.
                if (o_dyn.DialogResult == DialogResult.OK && og.FindForm().GetType().Name != "Farms")
                    FormFillGrids((XtraForm)og.FindForm(), Convert.ToInt32(((PropertyInfo)og.FindForm().GetType().GetMember("Id")[0]).GetValue(og.FindForm(), null)));
            }
        }

        /// <summary>
        /// Rebuilds the set_BaseStructure table from the fixed list below, which the reference
        /// checks, combos and grids of this class read.
        /// </summary>
        public void SetBaseStructure()
        {
            try
            {
                // Each entry is "objectclass fieldclass fieldname"; TypeSpr entries add a fourth
                // token, the list name stored as param. "Business TypeSpr jobt Job" means
                // Business.jobt refers to TypeSpr entries of list Job.
                string[] st = new string[]
                {
                    "Adres TypeSpr adrest Adres",
                    "Attribute TypeSpr taxpayer_taxt Tax",
                    "Attribute TypeSpr taxpayer_taxt Taxpayer",
                    "Book TypeSpr bookt Book",
                    "Book Book parent",
                    "BookAdres Adres adres",
                    "BookAdres Book book",
                    "Building TypeSpr buildingt Building",
                    "Building Section section",
                    "Building Farmbase farm",
                    "Business People p",
                    "Business TypeSpr educationt Education",
                    "Business TypeSpr organizationt Organization",
                    "Business TypeSpr profilet Profile",
                    "Business TypeSpr jobt Job",
                    "Business TypeSpr pensiont Pension",
                    "Business TypeSpr colleget College",
                    "Cattle Farmbase farm",
                    "Cattle TypeSpr cattlet Cattle",
                    "Cattle TypeSpr cattlecategoryt CattleCategory",
                    "Crop Section section",
                    "Crop TypeSpr culturet Culture",
                    "DGroup DType dtype",
                    "DGroup TypeSpr dgroupt Dgroup",
                    "Document People p",
                    "Document DType dtype",
                    "Document TypeSpr given Given",
                    "Document TypeSpr purposet Purpose",
                    "Duty Section section",
                    "Duty People p",
                    "Duty TypeSpr dutyt Duty",
                    "Family People p1",
                    "Family People p2",
                    "Family TypeSpr relationt Relation",
                    "Farmbase Book book",
                    "Farmbase Adres adres",
                    "Farmlist People p",
                    "Farmlist Farmbase farm",
                    "Farmlist TypeSpr headt Relation",
                    "House Farmbase farm",
                    "House TypeSpr hbuildingt Hbuilding",
                    "House TypeSpr fundt Fund",
                    "House TypeSpr houset House",
                    "House Section section",
                    "House TypeSpr wmaterialt Wmaterial",
                    "House TypeSpr rmaterialt Rmaterial",
                    "House TypeSpr foundationt Foundation",
                    "House TypeSpr electricityt Electricity",
                    "House TypeSpr watert Water",
                    "House TypeSpr gast Gas",
                    "House TypeSpr heatt Heat",
                    "House Adres adres",
                    "HRight House house",
                    "HRight People p",
                    "HRight TypeSpr rightt Right",
                    "HRight DType dtype",
                    "HRight TypeSpr given Given",
                    "Land Section section",
                    "Land TypeSpr landt Land",
                    "Mark People p",
                    "Medical People p",
                    "Military People p",
                    "Military TypeSpr conflictt Conflict",
                    "Military Document military",
                    "Military Document certificate",
                    "Military TypeSpr rankt Rank",
                    "Military TypeSpr reservet Reserve",
                    "Military TypeSpr groupt Group",
                    "Military TypeSpr structuret Structure",
                    "Military TypeSpr jobt Job",
                    "Military TypeSpr specialityt Speciality",
                    "Military TypeSpr abilityt Ability",
                    "Move Farmbase farm1",
                    "Move People p",
                    "Move TypeSpr mpurposet Mpurpose",
                    "Move Adres adres",
                    "People TypeSpr citizent Citizen",
                    "People TypeSpr nationt Nation",
                    "People Document passport",
                    "People Document idocument",
                    "People Document pdocument",
                    "People Document ldocument",
                    "People TypeSpr statust Status",
                    "People Adres badres",
                    "Registration House house",
                    "Registration People p",
                    "Report Book book",
                    "Report People p",
                    "Restriction Section section",
                    "Restriction TypeSpr restrictiont Restriction",
                    "Section Farmbase farm",
                    "Section TypeSpr categoryt Category",
                    "Section TypeSpr sectiont Section",
                    "Section TypeSpr formt Form",
                    "Service People p",
                    "Service TypeSpr jobt Job",
                    "Service TypeSpr specialityt Speciality",
                    "SRight Section section",
                    "SRight People p",
                    "SRight TypeSpr rightt Right",
                    "SRight DType dtype",
                    "SRight TypeSpr given Given",
                    "SRight TypeSpr taxt Tax",
                    "SRight TypeSpr taxpayert Taxpayer",
                    "Training People p",
                    "Training TypeSpr jobt Job",
                    "Training TypeSpr specialityt Speciality",
                    "Vehicle Farmbase farm",
                    "Vehicle TypeSpr vehiclet Vehicle",
                    "Vehicle TypeSpr vehiclecategoryt VehicleCategory",
                    "Vehicle TypeSpr modelt Model",
                    "ZAGS People p1",
                    "ZAGS TypeSpr citizent Citizen",
                    "ZAGS TypeSpr nationt Nation",
                    "ZAGS Adres bplace",
                    "ZAGS People p2"
                };

                string s = "";

                // All existing rows are deleted and purged first, so running this again does not
                // duplicate entries.
                _sess.Delete(new XPCollection<set_BaseStructure>(_sess));
                _sess.PurgeDeletedObjects();

                set_BaseStructure o = new set_BaseStructure();

                for (int i = 0; i < st.Length; i++)
                {
                    s = st[i];
                    // Each entry becomes a new row in _sess with a fresh Guid string in g_id.
                    o = new set_BaseStructure(_sess);
                    o.g_id = Guid.NewGuid().ToString();
                    // Tokens are cut at each space. A TypeSpr entry with fewer than four tokens
                    // makes IndexOf return -1 and Substring throw, which ends up in the catch.
                    o.objectclass = s.Substring(0, s.IndexOf(" "));
                    s = s.Remove(0, s.IndexOf(" ") + 1);
                    o.fieldclass = s.Substring(0, s.IndexOf(" "));
                    s = s.Remove(0, s.IndexOf(" ") + 1);
                    if (o.fieldclass == "TypeSpr")
                    {
                        o.fieldname = s.Substring(0, s.IndexOf(" "));
                        s = s.Remove(0, s.IndexOf(" ") + 1);
                        o.param = s;
                    }
                    else
                        o.fieldname = s;

                    _sess.Save(o);
                }
            }
            catch (Exception e)
            {
                // A failure is logged with message and stack trace and shown to the user. The
                // delete and any rows saved before the failure are not rolled back here.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", e.Message, e.StackTrace));
                XtraMessageBox.Show(e.Message);
            }
        }

    }
}
