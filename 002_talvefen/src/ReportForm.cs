/*
 * Drives a report-selection dialog that runs in one of two modes chosen by the constructor.
 * ReportForm_Load fills the filter controls from the database, and LoadTree builds a two-level
 * tree of report groups and reports whose hidden second column holds a code. Mode 0 offers
 * household-level reports with a person picker for the Farmlist passed in; mode 1 offers list
 * reports with book, town and street filters. Focusing a report in the tree toggles the extra
 * filter panels, loads a preview PDF named after the code and reloads the stored header flag. The
 * book, town and street combos cascade, each change clearing and refilling the lists below it,
 * while the date pair and the day count in the date panel keep each other in step through their
 * change handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPdfViewer;
namespace talvefen
{
    public partial class ReportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key of the Farmlist row the form opens on; ReportForm_Load reads it only in mode 0,
        /// where it selects the household and the preselected person.
        /// </summary>
        private int _fl;
        /// <summary>
        /// 0 builds the first report tree together with the name/date/number panel; 1 builds the
        /// second tree together with the book, town and street filters. LoadTree adds no nodes for
        /// any other value.
        /// </summary>
        private int _mode;
        People op = null;
        Farmlist ofl = null;
        House oh = null;
        Section os = null;
        Family ofam = null;
        Business ob = null;
        HRight ohr = null;
        SRight osr = null;
        Cattle oc = null;
        Cattle ocold = null;

        Move om = null;
        Mobilization omob = null;
        Document odoc = null;
        TypeSpr ot = null;
        List<Adres> adreslist = new List<Adres>();
        List<object> list = null;
        List<int> nums = new List<int>(); 
        List<People> ps = null;
        Adres oa = null;
        XPCollection<Business> coll_business = null;
        XPCollection<Business> coll_businesscount = null;
        XPCollection<Farmbase> coll_fb = null;
        XPCollection<Farmlist> coll_fl = null;
        XPCollection<Family> coll_fam = null;
        XPCollection<Cattle> coll_cattle = null;
        XPCollection<Cattle> coll_cattleold = null;
        XPCollection<Vehicle> coll_vehicle = null;
        XPCollection<Vehicle> coll_vehicleold = null;
        XPCollection<Section> coll_section = null;
        XPCollection<Move> coll_move = null;
        XPCollection<TypeSpr> coll_typecattle = null;
        XPCollection<TypeSpr> coll_typevehicle = null;
        XPCollection<House> coll_house = null;
        XPCollection<Military> coll_mil = null;
        XPCollection<Farmlist> coll_fl_raw = null;
        XPCollection<Cattle> coll_cattle_raw = null;

        CriteriaOperator cr_book = null;
        CriteriaOperator cr_town = null;
        CriteriaOperator cr_street = null;
        CriteriaOperator cr_resident = null;
        CriteriaOperator cr_date = null;

        Organization org = null;
        Decliner od = null;
        int num = 0;
        List<int> dtcount = new List<int>();
        int[] countbusiness = null;
        /// <summary>
        /// Set by LoadTree to the node it focuses after filling the tree.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode _focusednode;

        DateTime date;
        DateTime date2;
        double aarea;
        double larea;

        string text = "";
        string text_cattle = "";
        string text_hsc = "";
        string text_adres = "";
        string text_work = "";
        string text_study = "";

        /// <summary>
        /// Only stores the arguments; all data loading waits for the Load event.
        /// </summary>
        public ReportForm(int fl, int mode=0)
        {
            InitializeComponent();
            _fl = fl;
            _mode = mode;
        }

        /// <summary>
        /// Opens a main session for report data and a local session for the settings table; both
        /// are disposed when the method ends. Any exception is logged at debug level and shown in a
        /// message box, and the form stays open with whatever was filled before the failure.
        /// </summary>
        private void ReportForm_Load(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    using (Session s = SOLRILIAGlobal.oXpo.Get_SessionLocal())
                    {
                        // LoadTree must run first: setting dateTop2 below fires
                        // dateTop2_EditValueChanged, which reads the focused tree node.
                        LoadTree();
                        dateTop.DateTime = DateTime.Now.Date;
                        dateTop2.DateTime = DateTime.Now.Date;
                        // dateTop3 is set after dateTop2 because its change handler measures the
                        // day count back to dateTop2; with both dates at today, the count in
                        // textEdit1 becomes 0 instead of the designer's 14.
                        dateTop3.DateTime = DateTime.Now.Date;
                        // Starts unchecked on every open, whatever the designer value.
                        checkRefresh.Checked = false;

                        // Without a "report_resident" row in the local settings the box starts
                        // unchecked.
                        set_LocalSettings oresident = s.FindObject<set_LocalSettings>(new BinaryOperator("Name", "report_resident"));
                        checkResident.Checked = oresident != null && Convert.ToBoolean(oresident.Value1);

                        if (_mode == 0)
                        {
                            panelControl3.Visible = false;

                            ofl = session.GetObjectByKey<Farmlist>(_fl);
                            // Takes every Farmlist row of the same farm, so comboP offers each
                            // member of that household. Each item's id is the person's Oid, not
                            // the Farmlist Oid.
                            XPCollection<Farmlist> xfl = new XPCollection<Farmlist>(session, new BinaryOperator("farm.Oid", ofl.farm.Oid));
                            ComboBoxItem cbi = new ComboBoxItem();
                            foreach (Farmlist fl in xfl)
                            {
                                cbi = new ComboBoxItem(fl.p.Oid, fl.p.ToString());
                                comboP.Properties.Items.Add(cbi);
                                // The entry whose Farmlist key equals _fl becomes the selection.
                                // The designer sets Sorted, so the list order follows the display
                                // text, not the loop order.
                                if (fl.Oid == _fl) comboP.SelectedItem = cbi;
                            }
                        }
                        else
                        {
                            panelControl1.Visible = false;
                            // The report date goes beside "по состоянию на" among the list filters.
                            panelControl3.Controls.Add(dateTop);
                            // Placed 6 pixels to the right of labelControl4, on the same row as
                            // dateTop2.
                            dateTop.Location = new System.Drawing.Point(labelControl4.Right + 6, dateTop2.Top);

                            List<ComboBoxItem> listtown = new List<ComboBoxItem>();
                            List<ComboBoxItem> liststreet = new List<ComboBoxItem>();
                            // Only books with no parent are offered.
                            XPCollection<Book> books = new XPCollection<Book>(session, new NullOperator("parent")); foreach (Book o in books) comboBook.Properties.Items.Add(new ComboBoxItem(o.Oid, o.ToString()));

                            // At first, towns and streets come from all BookAdres rows. Each list
                            // keeps one entry per Adres Oid, labelled with the address type's
                            // sname plus the address fname, and is then sorted by that label.
                            foreach (BookAdres o in new XPCollection<BookAdres>(session))
                            {
                                if (o.type == "town" && listtown.Where(x => x.id == o.adres.Oid).Count() == 0) listtown.Add(new ComboBoxItem(o.adres.Oid, o.adres.adrest.sname + " " + o.adres.fname));
                                if (o.type == "street" && liststreet.Where(x => x.id == o.adres.Oid).Count() == 0) liststreet.Add(new ComboBoxItem(o.adres.Oid, o.adres.adrest.sname + " " + o.adres.fname));
                            }
                            foreach (ComboBoxItem o in listtown.OrderBy(x => x.name)) comboTown.Properties.Items.Add(o);
                            foreach (ComboBoxItem o in liststreet.OrderBy(x => x.name)) comboStreet.Properties.Items.Add(o);
                        }


                        // comboSex gets two plain string options, and the age boxes default to a
                        // range of 0 to 64.
                        comboSex.Properties.Items.Add("Мужской");
                        comboSex.Properties.Items.Add("Женский");
                        textAge1.Text = "0";
                        textAge2.Text = "64";

                        // Proposes the next report number as the organization's stored report
                        // counter plus one; e.g. a counter of 41 gives "42".
                        txtNum.Text = (SOLRILIAGlobal.oXpo.GetOrgBySession(session).report+1).ToString();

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
        /// Clearing the columns first lets the tree be rebuilt without duplicate columns. Column 0
        /// shows the name; column 1 is hidden and holds the code that the other handlers key on.
        /// </summary>
        private void LoadTree()
        {
            try
            {
                treeListReport.Columns.Clear();
                treeListReport.Columns.Add();
                treeListReport.Columns[0].Caption = "Наименование";
                treeListReport.Columns[0].VisibleIndex = 0;
                treeListReport.Columns.Add();
                treeListReport.Columns[1].Caption = "";
                treeListReport.Columns[1].Visible = false;

                // Node data is {name, code}. Groups get a one-character code and reports a
                // three-digit code, and treeListReport_FocusedNodeChanged tells them apart by that
                // length.
                object[] grup = new object[]
                {
                    new object[] { "Справки о составе семьи", "1" },
                    new object[] { "Справки о жилом фонде", "2" },
                    new object[] { "Скот, техника", "3" },
                    new object[] { "Выписки", "4" },
                    new object[] { "Адресные листки", "5" },
                    new object[] { "Справки о регистрации", "6" }
                };
                // reports[i] lists the children of grup[i], so the two arrays must stay the same
                // length and in the same order. The tree shows reports in array order, not code
                // order; e.g. "035" sits after "022".
                object[][] reports = new object[][]
                {
                       new object[] {
                        new object[] { "Основная", "001" },
                        new object[] { "Новая", "002" },
                        new object[] { "Новая с датой регистрации", "004" },
                        new object[] { "Подсобное хозяйство", "003" },
                        new object[] { "Сокур", "005" },
                        new object[] { "Иждивенцы", "006" },
                        new object[] { "Соц.защита", "007" },
                        new object[] { "Соц.защита 2", "008" },
                        new object[] { "Справка 4", "009" }
                    },
                    new object[] {
                        new object[] { "БТИ", "010" },
                        new object[] { "Отдел лесных отношений", "011" }
                    },
                    new object[] {
                        new object[] { "О наличии подсобного хозяйства", "012" },
                        new object[] { "О наличии подсобного хозяйства 2", "013" },
                        new object[] { "Собственность хозяйства", "032" }

                    },
                    new object[] {
                        new object[] { "Из похозяйственной книги", "014" },
                        new object[] { "Из похозяйственной книги 2 (домовой)", "015" },
                        new object[] { "Из похозяйственной книги 2 (новая)", "016" },
                        new object[] { "О правах на земельный участок", "017" },
                        new object[] { "Из похозяйственной книги (земля, скот, техника)", "018" },
                        new object[] { "Из домовой книги", "019" },
                        new object[] { "Из домовой книги 2", "020" },
                        new object[] { "Из домовой книги 3", "021" },
                        new object[] { "Из домовой книги 4", "022" },
                        new object[] { "Из домовой книги 2022", "035" },
                        new object[] { "Из лицевого счета", "033" }
                    },
                    new object[] {
                        new object[] {"Убытие", "023" },
                        new object[] {"Убытие 2", "024" },
                        new object[] { "Прибытие", "025" },
                        new object[] { "Прибытие 2", "026" },
                        new object[] { "Справка о снятых с учета", "027" },
                        new object[] { "Справка о зарегистрированных в хозяйстве", "028" }
                    },
                    new object[] {
                        new object[] {"Поквартирная карточка", "029" },
                        new object[] {"Основная", "030" },
                        new object[] {"С отоплением", "036" },
                        new object[] { "О проживающих с умершим", "031" },
                        new object[] { "С места жительства", "034" }
                    }

                };

                // gr and rep pair up by index in the same way for mode 1. Their codes repeat those
                // of mode 0 (both contain "001"), so preview files carry a mode suffix to keep
                // them apart.
                object[] gr = new object[]
                {
                    new object[] { "Списки населения", "1"},
                    new object[] { "Занятость населения", "5"},
                    new object[] { "Жилой фонд", "2" },
                    new object[] { "Перемещение граждан", "3" },
                    new object[] { "Земля, скот, техника", "4" },
                    new object[] { "Военный учет", "6" }
                    
                };

                object[][] rep = new object[][]
                {
                    new object[] {
                        new object[] { "Список населения по МО", "001" },
                        new object[] { "Список населенных пунктов", "002" },
                        new object[] { "Список населения по возрасту", "003" },
                        new object[] { "Список трудоспособного населения", "004" },
                        new object[] { "Численность населения по возрастам", "005" },
                        new object[] { "Статистика населения по МО", "006" },
                        new object[] { "Возрастная структура населения", "034" },
                        new object[] { "Список глав хозяйств", "007" },
                        new object[] { "Список избирателей", "009" },
                        new object[] { "Список детей", "010" },
                        new object[] { "Список хозяйств", "033" }
                    },
                    new object[] {
                        new object[] { "Список людей с высшим образованием", "008" },
                        new object[] { "Список работающих", "024" },
                        new object[] { "Список работающих по организациям", "023" },
                        new object[] { "Статистика занятости населения", "025" },
                        new object[] { "Список пенсионеров", "026" }
                    },
                    new object[] {
                        new object[] { "Адресные хозяйства", "011" },
                        new object[] { "Жилой фонд", "012" },
                        new object[] { "Информация о площади жилья и количестве человек", "013" },
                        new object[] { "Статистика по жилому фонду", "014" },
                        new object[] { "Сведения о жилищном фонде", "015" },
                        new object[] { "Сведения о домах", "016" },
                        new object[] { "Список жилого фонда", "017" },
                        new object[] { "Список домов с жильцами", "018" },
                        new object[] { "Сведения об объектах строительства", "029" }
                    },
                    new object[] {
                        new object[] { "Список прибывших", "019" },
                        new object[] { "Список выбывших", "020" }
                    },
                    new object[] {
                        new object[] { "Статистика по скоту и технике", "021" },
                        new object[] { "Список скота, являющего собственностью хозяйств", "022" },
                        new object[] { "Список по учету земель, скота и птицы", "027" },
                        new object[] { "Список по учету скота", "028" },
                        new object[] { "Сведения о земельных участках", "030" }
                        
                    },
                    new object[] {
                        new object[] { "Статистика по военнообязанным", "031" },
                        new object[] { "Список мобилизированных", "032" }
                    }

                };
                
                

                DevExpress.XtraTreeList.Nodes.TreeListNode nodegrup = null;
                // Root nodes use parent id -1 and image index 3; each report is appended under its
                // group's Id with image index 4.
                if (_mode == 0)
                {
                    for (int i = 0; i < grup.Length; i++)
                    {
                        nodegrup = treeListReport.AppendNode(grup[i], -1, 3, 3, 3);
                        if (reports[i].Length > 0)
                        {
                            for (int j = 0; j < reports[i].Length; j++) treeListReport.AppendNode(reports[i][j], nodegrup.Id, 4, 4, 4);
                        }
                    }
                }

                if (_mode == 1)
                {
                    for (int i = 0; i < gr.Length; i++)
                    {
                        nodegrup = treeListReport.AppendNode(gr[i], -1, 3, 3, 3);
                        if (rep[i].Length > 0)
                        {
                            for (int j = 0; j < rep[i].Length; j++) treeListReport.AppendNode(rep[i][j], nodegrup.Id, 4, 4, 4);
                        }
                    }
                }
                // For a mode other than 0 or 1 the tree stays empty and nothing is focused.
                // Otherwise focus goes to the first group, so FocusedNode is set before
                // ReportForm_Load changes dateTop2.
                if (treeListReport.Nodes.Count > 0)
                {
                    treeListReport.SetFocusedNode(treeListReport.Nodes[0]);
                    _focusednode = treeListReport.FocusedNode;
                    treeListReport.ExpandAll();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($"{ex.Message}\r\n                         {ex.StackTrace}");
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a Russian long date: the day padded to two digits and wrapped in quotes, the
        /// month name in the genitive with its own surrounding spaces, then the year and " г.".
        /// E.g. 5 March 2024 gives "05" марта 2024 г.
        /// </summary>
        private string DateToString(DateTime date)
        {
            string vTemp = "\"" + (date.Day.ToString().Length == 1 ? "0" + date.Day.ToString() : date.Day.ToString()) + "\"";
            string[] months = new string[12] { " января ", " февраля ", " марта ", " апреля ", " мая ", " июня ", " июля ", " августа ", " сентября ", " октября ", " ноября ", " декабря " };
            vTemp = vTemp + months[date.Month - 1] + date.Year.ToString() + " г.";
            return vTemp;
        }

        /// <summary>
        /// Counts whole years from dt1 to dt2. Returns -1 when dt1 is DateTime.MinValue or when dt2
        /// is not in a later calendar year than dt1, so two dates in the same year give -1, not 0.
        /// </summary>
        private int FullYears(System.DateTime dt1, System.DateTime dt2)
        {
            if (dt2.Year <= dt1.Year || dt1 == DateTime.MinValue) return -1;
            int years = dt2.Year - dt1.Year;
            // Subtracts one when the birthday has not yet come this year; e.g. 10 June 1990 to 1
            // March 2024 gives 34 - 1 = 33.
            if (dt1.AddYears(years) > dt2) years -= 1;
            return years;
        }

        /// <summary>
        /// Resets and refills the town and street lists for the selected book, or from every
        /// BookAdres row when the book is cleared.
        /// </summary>
        private void comboBook_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    // When comboTown held a value, nulling it fires comboTown_EditValueChanged,
                    // which fills comboStreet. The Clear just below discards that list before this
                    // method rebuilds it.
                    comboTown.EditValue = null;
                    comboStreet.EditValue = null;
                    comboTown.Properties.Items.Clear();
                    comboStreet.Properties.Items.Clear();

                    List<ComboBoxItem> listtown = new List<ComboBoxItem>();
                    List<ComboBoxItem> liststreet = new List<ComboBoxItem>();

                    // Rows are filtered by book Oid in the database query; deduplication and
                    // labels work as in ReportForm_Load.
                    if ((ComboBoxItem)comboBook.EditValue != null)
                    {
                        CriteriaOperator crit = new BinaryOperator("book.Oid", ((ComboBoxItem)comboBook.EditValue).id);
                        foreach (BookAdres o in new XPCollection<BookAdres>(session, crit))
                        {
                            if (o.type == "town" && listtown.Where(x => x.id == o.adres.Oid).Count() == 0) listtown.Add(new ComboBoxItem(o.adres.Oid, o.adres.adrest.sname + " " + o.adres.fname));
                            if (o.type == "street" && liststreet.Where(x => x.id == o.adres.Oid).Count() == 0) liststreet.Add(new ComboBoxItem(o.adres.Oid, o.adres.adrest.sname + " " + o.adres.fname));
                        }
                    }
                    else
                    {
                        foreach( BookAdres o in new XPCollection<BookAdres>(session))
                        {
                            if (o.type == "town" && listtown.Where(x => x.id == o.adres.Oid).Count() == 0) listtown.Add(new ComboBoxItem(o.adres.Oid, o.adres.adrest.sname + " " + o.adres.fname));
                            if (o.type == "street" && liststreet.Where(x => x.id == o.adres.Oid).Count() == 0) liststreet.Add(new ComboBoxItem(o.adres.Oid, o.adres.adrest.sname + " " + o.adres.fname));
                        }
                    }
                    foreach (ComboBoxItem o in listtown.OrderBy(x => x.name)) comboTown.Properties.Items.Add(o);
                    foreach (ComboBoxItem o in liststreet.OrderBy(x => x.name)) comboStreet.Properties.Items.Add(o);
;                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($"{ex.Message}\r\n                         {ex.StackTrace}");
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A chosen town limits the streets to addresses whose parent_guid equals the town's guid,
        /// taken from all books. The book choice is consulted only when no town is chosen.
        /// </summary>
        private void comboTown_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    comboStreet.EditValue = null;
                    comboStreet.Properties.Items.Clear();

                    List<ComboBoxItem> liststreet = new List<ComboBoxItem>();

                    XPCollection<BookAdres> collbookadres = new XPCollection<BookAdres>(session);

                    Adres adres = null;
                    
                    if ((ComboBoxItem)comboTown.EditValue != null)
                    {
                        adres = session.GetObjectByKey<Adres>(((ComboBoxItem)comboTown.EditValue).id);

                        foreach (BookAdres o in collbookadres)
                        {
                            if (o.type == "street" && o.adres.parent_guid == adres.guid && liststreet.Where(x => x.id == o.adres.Oid).Count() == 0) liststreet.Add(new ComboBoxItem(o.adres.Oid, o.adres.adrest.sname + " " + o.adres.fname));
                        }
                    }
                    else
                    {
                        if ((ComboBoxItem)comboBook.EditValue != null)
                        {
                            CriteriaOperator crit = new BinaryOperator("book.Oid", ((ComboBoxItem)comboBook.EditValue).id);
                            foreach (BookAdres o in new XPCollection<BookAdres>(session, crit))
                            {
                                if (o.type == "street" && liststreet.Where(x => x.id == o.adres.Oid).Count() == 0) liststreet.Add(new ComboBoxItem(o.adres.Oid, o.adres.adrest.sname + " " + o.adres.fname));
                            }
                        }
                        else
                        {
                            foreach (BookAdres o in new XPCollection<BookAdres>(session))
                            {
                                if (o.type == "street" && liststreet.Where(x => x.id == o.adres.Oid).Count() == 0) liststreet.Add(new ComboBoxItem(o.adres.Oid, o.adres.adrest.sname + " " + o.adres.fname));
                            }
                        }

                    }

                    foreach (ComboBoxItem o in liststreet.OrderBy(x => x.name)) comboStreet.Properties.Items.Add(o);
                    ;
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($"{ex.Message}\r\n                         {ex.StackTrace}");
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared by comboBook, comboTown and comboStreet. Button 1 is the clear glyph the designer
        /// adds after the dropdown button (index 0). For comboBook and comboTown, nulling the value
        /// fires their EditValueChanged, so the lists below them are reset too.
        /// </summary>
        private void comboTown_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1) ((ComboBoxEdit)sender).EditValue = null;
        }

        /// <summary>
        /// Moves the "from" date back from the "to" date by the day count; e.g. 20 March with a
        /// count of 14 gives 6 March. Convert.ToInt32 reads a null count as 0. The write is skipped
        /// when dateTop2 already holds that date, which ends the round trip through
        /// dateTop2_EditValueChanged.
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            DateTime dt = (dateTop3.EditValue == null ? DateTime.MinValue : (DateTime)dateTop3.EditValue).AddDays(-Convert.ToInt32(textEdit1.EditValue));
            if (dateTop2.EditValue == null || (DateTime)dateTop2.EditValue != dt) dateTop2.EditValue = dt;
        }

        private void dateTop3_EditValueChanged(object sender, EventArgs e)
        {
            // Recomputes the day count from the two dates; e.g. 6 March to 20 March gives 14. An
            // empty "from" date counts as DateTime.MinValue.
            double days = (dateTop3.EditValue == null ? (DateTime.MinValue - Convert.ToDateTime(dateTop2.EditValue)).TotalDays : ((DateTime)dateTop3.EditValue - Convert.ToDateTime(dateTop2.EditValue)).TotalDays);
            // Writing only when the value differs stops the loop: textEdit1_EditValueChanged then
            // computes the same dateTop2 and leaves it alone.
            if (Convert.ToDouble(textEdit1.EditValue) != days) textEdit1.EditValue = days;
        }

        private void dateTop2_EditValueChanged(object sender, EventArgs e)
        {
            // Only the arrival and departure lists, the two reports that show panelControl5, keep
            // the count in step with dateTop2.
            if (new string[] { "Список прибывших", "Список выбывших" }.Contains(treeListReport.FocusedNode[0].ToString()))
            {
                // With no "from" date the span is measured from DateTime.MinValue, which yields a
                // very large count; an empty "to" date counts as DateTime.MinValue.
                double days = (dateTop2.EditValue == null ? (Convert.ToDateTime(dateTop3.EditValue) - DateTime.MinValue).TotalDays : (Convert.ToDateTime(dateTop3.EditValue) - (DateTime)dateTop2.EditValue).TotalDays);
                if (Convert.ToDouble(textEdit1.EditValue) != days) textEdit1.EditValue = days;
            }
        }

        /// <summary>
        /// Copies the chosen file to Pictures\Header.png under the current working directory,
        /// overwriting any existing file. Cancelling the dialog changes nothing; copy errors, such
        /// as a missing Pictures folder, are logged and shown.
        /// </summary>
        private void btnHeader_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                File.Copy(openFileDialog1.FileName, Directory.GetCurrentDirectory() + @"\Pictures\Header.png", true);
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($"{ex.Message}\r\n                         {ex.StackTrace}");
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void treeListReport_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // A code of length 3 marks a report. Focusing a group node skips the panel and preview
            // updates but still reloads the header flag below.
            if(treeListReport.FocusedNode[1].ToString().Length == 3)
            {
                string mode = "";
                if (_mode == 1) mode += "s";
                string[] rep = new string[3] { "Список населения по возрасту", "Список трудоспособного населения", "Список детей" };
                string[] rep2 = new string[2] { "Список прибывших", "Список выбывших" };
         
                // panelControl4 (sex and age range) appears only for the three age-based lists;
                // panelControl5 (the date span) appears only for the arrival and departure lists.
                if (rep.Contains(treeListReport.FocusedNode[0].ToString())) panelControl4.Visible = true; else panelControl4.Visible = false;
                if (rep2.Contains(treeListReport.FocusedNode[0].ToString())) panelControl5.Visible = true; else panelControl5.Visible = false;

                // The preview path is Pictures\Preview\ + code + mode suffix + .pdf; e.g. code
                // "003" in mode 1 gives 003s.pdf. If no such file exists, the viewer is emptied so
                // no stale preview remains.
                if (File.Exists(Directory.GetCurrentDirectory() + @"\Pictures\Preview\" + treeListReport.FocusedNode[1] + mode + @".pdf"))
                    pdfViewer1.LoadDocument(Directory.GetCurrentDirectory() + @"\Pictures\Preview\" + treeListReport.FocusedNode[1] + mode + @".pdf");
                else pdfViewer1.CloseDocument();

            }

            // Runs on every focus change. A missing "report_header" setting is created with
            // "False" and saved in the local session, so the box then starts unchecked despite the
            // designer default. Any change the user made to checkHeader is replaced by the stored
            // value each time focus moves.
            using (Session session = SOLRILIAGlobal.oXpo.Get_SessionLocal())
            {
                set_LocalSettings oheader = session.FindObject<set_LocalSettings>(new BinaryOperator("Name", "report_header"));
                if (oheader == null)
                {
                    oheader = new set_LocalSettings(session)
                    {
                        g_id = Guid.NewGuid().ToString(),
                        Name = "report_header",
                        Value1 = false.ToString()
                    };
                    session.Save(oheader);
                }
                checkHeader.Checked = Boolean.Parse(oheader.Value1);
            }
        }
    }
}
