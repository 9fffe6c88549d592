/*
 * Shows a two-level tree of top-level books and their street addresses, a grid of the farms in the
 * focused book or address, and five tabbed grids for the focused farm: people, housing, land
 * sections, vehicles and cattle. Load_Tree and tree clicks feed Load_Grid, which rebuilds the farm
 * grid and then calls Load_Grids for the focused row. Farm focus changes and the edit handlers
 * call Load_Grids or Load_Grid again, and each of these calls opens its own XPO session. Books are
 * added, edited and removed from the tree toolbar, and a local nodes_index parameter keeps a
 * space-separated list of book Oids. A move mode, toggled by btnFarmMove, collects clicked farm
 * row handles in _SelectedRows and highlights them in gridViewFarms_RowStyle; on OK those farms
 * are reassigned to the book chosen in comboBoxBooks.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace talvefen
{
    public partial class Farms : XtraForm
    {
        /// <summary>
        /// _Id is the farm to locate when the form opens, or -1 for none, and is set only in the
        /// constructor. _Farm starts equal to it and then follows each farm row click, so
        /// People_Edit can refocus that farm after a reload. _FocusedNode holds the Id of the tree
        /// node whose farms were last loaded.
        /// </summary>
        int _Id, _Farm, _FocusedNode;
        /// <summary>
        /// Row handles of the farms picked in move mode. They are positions in the current farm
        /// grid, not Oids, so they mean nothing once the grid is reloaded.
        /// </summary>
        List<int> _SelectedRows;

        /// <summary>
        /// id_farm defaults to -1, meaning no preselected farm; otherwise Load_Tree focuses that
        /// farm's book and Load_Grid focuses its row.
        /// </summary>
        public Farms(int id_farm = -1)
        {
            InitializeComponent();
            _Id = id_farm;
            _Farm = id_farm;
            _FocusedNode = 0;
            _SelectedRows = new List<int>();
        }
        /// <summary>
        /// Returns the id passed to the constructor; no shown code reassigns _Id.
        /// </summary>
        public int Id { get { return _Id; } }

        /// <summary>
        /// Runs once when the form loads. It builds the single tree column and fills the tree,
        /// which also loads the farm grid when books exist, then adds the footers. The footers are
        /// added only when that load left a data source on the farm grid, because the account and
        /// people columns exist only then.
        /// </summary>
        private void Farms_Load(object sender, EventArgs e)
        {

            // Подготовка дерева
            treeList1.Columns.Clear();
            // One unbound column is enough because each node holds one value: a Book for a book
            // node or a ComboBoxItem for an address node, shown as its text.
            treeList1.Columns.Add();
            treeList1.Columns[0].Caption = "Наименование";
            treeList1.Columns[0].VisibleIndex = 0;

            // Заполнение дерева
            Load_Tree();

            // Формирование нижних итогов
            if (gridViewFarms.DataSource != null)
            {
                // The account footer counts rows by Oid, so three farms show Кол: 3. The people
                // footer sums the per-farm people values.
                gridViewFarms.Columns["account"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Oid", "Кол: {0}");
                gridViewFarms.Columns["people"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "people", "{0}");
            }

            // Развертывание на весь экран
            WindowState = FormWindowState.Maximized;

            // Установка разделителя
            splitContainerControl2.SplitterPosition = Convert.ToInt32(Math.Round(Convert.ToDecimal(splitContainerControl2.Size.Height * 0.7)));

            // Group footers are left-aligned here, replacing the centred alignment set in the
            // designer.
            gridViewFarms.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        /// <summary>
        /// Rebuilds the tree and the list of target books from the server session. Each book with
        /// no parent becomes a root node, and its street addresses become children sorted by name.
        /// It then focuses the remembered node and reloads the farm grid, so calling it is the full
        /// refresh used after book edits and farm moves.
        /// </summary>
        public void Load_Tree()
        {
            // Начало
            using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(""))
            {
                using (Session ses_temp = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                {
                    // Очистка
                    treeList1.ClearNodes();
                    // The combo box is cleared together with the tree because the same book loop
                    // refills both, adding one item per book with the book Oid as its id.
                    comboBoxBooks.Properties.Items.Clear();

                    // Искомое хозяйство
                    int book = _Id == -1 ? -1 : ses.GetObjectByKey<Farmbase>(_Id).book.Oid;

                    // Книги
                    XPCollection<Book> books = new XPCollection<Book>(ses, new NullOperator("parent"), new SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending));

                    // Адреса
                    XPCollection<BookAdres> adreses = new XPCollection<BookAdres>(ses);

                    // Проспись всср в книгах
                    foreach (Book brow in books.OrderBy(x => x.num == null ? 0 : x.num.Length).ThenBy(x => x.num))
                    {
                        // Комбобокс
                        comboBoxBooks.Properties.Items.Add(new ComboBoxItem(brow.Oid, brow.ToString(), ""));


                        // Книга
                        TreeListNode node = treeList1.AppendNode(new object[] { brow }, -1, 4, 4, 4);

                        // Books are sorted by num length before num, which puts digit strings in
                        // numeric order: nums 10, 2 and 1 come out as 1, 2, 10. A null num counts
                        // as length 0 and sorts first. A book equal to the book of farm _Id
                        // records its node Id so it can be focused below.
                        if (brow.Oid == book)
                            _FocusedNode = node.Id;

                        // Адреса
                        adreses = new XPCollection<BookAdres>(ses, new GroupOperator(GroupOperatorType.And, new BinaryOperator("book.Oid", brow.Oid), new BinaryOperator("type", "street")));

                        // Сортировка адресов а - я
                        foreach (BookAdres arow in adreses.OrderBy(x => x.adres.sname))
                            treeList1.AppendNode(new object[] { new ComboBoxItem(arow.Oid, arow.adres.sname, "") }, node.Id, 5, 5, 5);
                    }

                    // Комбобокс
                    comboBoxBooks.SelectedIndex = 0;

                    // The collections and the session are disposed before Load_Grid runs, and
                    // Load_Grid opens its own session; nothing after this point reads from ses.
                    books.Dispose();
                    adreses.Dispose();

                    ses.Dispose();

                    // Установка фокуса на дерево
                    if (treeList1.Nodes.Count > 0)
                    {
                        // Runs only when at least one book exists. It focuses the node whose Id
                        // equals _FocusedNode: the book of farm _Id when one matched, otherwise
                        // the value left from the last click, or 0 at first open. Load_Grid needs
                        // a focused node because it reads its Level.
                        treeList1.SetFocusedNode(treeList1.FindNodeByID(_FocusedNode));
                        Load_Grid(_Id);
                    }
                }
            }
        }

        /// <summary>
        /// Refills the farm grid for the focused tree node and then the detail grids for the
        /// focused farm. A book node filters farms by book; an address node filters by the same
        /// book and that address. The XPView fetches only Oid and account, and the other columns
        /// are placeholders filled row by row from the Farmbase objects. A focused tree node must
        /// exist.
        /// </summary>
        public void Load_Grid(int id = -1)
        {
            // Начало
            using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(""))
            {
                using (Session ses_temp = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                {
                    // Параметры
                    FParameter p1 = new FParameter();

                    // Очистка
                    gridControlFarms.DataSource = null;
                    // Setting DataSource to null and refreshing drops the previous farm columns,
                    // so the captions and widths below are rebuilt for the new table. The five
                    // detail grids are emptied as well, so they show nothing when the new node has
                    // no farms.
                    gridControlFarms.RefreshDataSource();
                    gridControlPeople.DataSource = gridControlHouse.DataSource = gridControlSection.DataSource = gridControlVehicle.DataSource = gridControlCattle.DataSource = null;
                    // Row handles picked for a move belong to the list being replaced.
                    _SelectedRows = new List<int>();

                    // Книга
                    Book book = new Book(ses);

                    // Адрес
                    Adres adres = new Adres(ses);

                    // Адреса
                    XPCollection<Adres> adreses = new XPCollection<Adres>(ses);

                    // Формирование фильтра

                    // Группа
                    GroupOperator gof = new GroupOperator();

                    // По книге
                    if (treeList1.FocusedNode.Level == 0)
                    {
                        // Книга
                        book = ses.GetObjectByKey<Book>(((Book)treeList1.FocusedNode.GetValue(0)).Oid);

                        // Comparing the book reference property with the Book object keeps only
                        // the farms of that book.
                        CriteriaOperator co_book = new BinaryOperator("book", book);
                        gof = new GroupOperator(GroupOperatorType.And, new CriteriaOperator[] { co_book });
                    }

                    // По адресу
                    if (treeList1.FocusedNode.Level == 1)
                    {
                        // Книга
                        book = ses.GetObjectByKey<Book>(ses.GetObjectByKey<BookAdres>(((ComboBoxItem)treeList1.FocusedNode.GetValue(0)).id).book.Oid);

                        // Адрес
                        adres = ses.GetObjectByKey<Adres>(ses.GetObjectByKey<BookAdres>(((ComboBoxItem)treeList1.FocusedNode.GetValue(0)).id).adres.Oid);

                        // An address node stores a ComboBoxItem whose id is a BookAdres Oid. Its
                        // book and adres give the two conditions, and a farm must meet both.
                        CriteriaOperator co_book = new BinaryOperator("book", book);
                        CriteriaOperator co_adres = new BinaryOperator("adres", adres);
                        gof = new GroupOperator(GroupOperatorType.And, new CriteriaOperator[] { co_book, co_adres });
                    }

                    // Хозяйства
                    XPView pView = new XPView(ses, typeof(Farmbase), "Oid;account", gof);

                    // With no matching farms, the grid stays without a source, no columns are set
                    // up and Load_Grids is not called, so the tabs stay empty.
                    if (pView.Count > 0)
                    {
                        // Сформировать представление
                        pView.AddProperty("adres", "' '");
                        // Each added property is a constant ' ' expression, so the view only gains
                        // a column under each name; the loop below writes the real values into the
                        // DataTable. The last property, named ' ', stays blank and becomes the
                        // final grid column.
                        pView.AddProperty("housen", "' '");
                        pView.AddProperty("buildingn", "' '");
                        pView.AddProperty("flatn", "' '");
                        pView.AddProperty("head", "' '");
                        pView.AddProperty("people", "' '");
                        pView.AddProperty("comment", "' '");
                        pView.AddProperty(" ", "' '");

                        // Сортировка
                        pView.Sorting = new SortingCollection(new SortProperty("account.Length", DevExpress.Xpo.DB.SortingDirection.Ascending), new SortProperty("account", DevExpress.Xpo.DB.SortingDirection.Ascending));

                        // Sorting by account length before account puts shorter account numbers
                        // first, so accounts 9, 10 and 100 appear in numeric order rather than
                        // text order. The grid is bound to a DataTable built from the view, and
                        // the loop below overwrites its cells.
                        gridControlFarms.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(pView);

                        Farmbase farm = new Farmbase();
                        Farmlist flist = new Farmlist();
                        // All Farmlist rows are loaded once here and filtered in memory for each
                        // farm when the people are counted.
                        XPCollection<Farmlist> flists = new XPCollection<Farmlist>(ses);
                        People head = new People();

                        // Глава
                        for (int i = 0; i < gridViewFarms.RowCount; i++)
                        {
                            // Хозяйство
                            farm = ses.GetObjectByKey<Farmbase>(Convert.ToInt32(gridViewFarms.GetRowCellValue(i, "Oid")));

                            // Глава
                            flist = ses.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("farm", farm), new BinaryOperator("head", true)));
                            // The head is the person on the farm's Farmlist entry that is flagged
                            // head; with no such entry, the head cell is blank.
                            head = flist == null ? null : flist.p;

                            // Свойства
                            gridViewFarms.SetRowCellValue(i, "account", farm.account);
                            gridViewFarms.SetRowCellValue(i, "adres", farm.adres == null ? "" : farm.adres.longname);
                            gridViewFarms.SetRowCellValue(i, "housen", farm.housen);
                            gridViewFarms.SetRowCellValue(i, "buildingn", farm.buildingn);
                            gridViewFarms.SetRowCellValue(i, "flatn", farm.flatn);
                            // The head cell joins surname, first name and patronymic with spaces.
                            // The people count that follows takes this farm's entries whose date2
                            // is one of the two empty-date values or still in the future, so a
                            // person whose leaving date has passed is not counted; the count is
                            // stored as text.
                            gridViewFarms.SetRowCellValue(i, "head", head == null ? "" : head.sname + " " + head.fname + " " + head.tname);

                            // Люди
                            gridViewFarms.SetRowCellValue(i, "people", flists.Where(o_fl => o_fl.farm != null && o_fl.farm.Oid == Convert.ToInt32(gridViewFarms.GetRowCellValue(i, "Oid")) && (o_fl.date2 == DateTime.MinValue || o_fl.date2 == new DateTime(1899, 12, 30) || o_fl.date2 > DateTime.Now)).Count().ToString());

                            // Коммент
                            gridViewFarms.SetRowCellValue(i, "comment", farm.comment);
                        }

                        gridViewFarms.Columns["account"].Caption = "№ счета";
                        gridViewFarms.Columns["adres"].Caption = "Адрес";
                        gridViewFarms.Columns["housen"].Caption = "Дом";
                        gridViewFarms.Columns["buildingn"].Caption = "Корпус";
                        gridViewFarms.Columns["flatn"].Caption = "Квартира";
                        gridViewFarms.Columns["head"].Caption = "Глава";
                        gridViewFarms.Columns["people"].Caption = "Кол-во людей";
                        gridViewFarms.Columns["Oid"].Caption = "Номер";
                        gridViewFarms.Columns["comment"].Caption = "Комментарий";

                        // Oid stays in the table for lookups but is hidden from view.
                        gridViewFarms.Columns["Oid"].Visible = false;

                        for (int i = 0; i < gridViewFarms.Columns.Count; i++)
                        {
                            // Every column except the last is sized to its content with BestFit
                            // and then locked with FixedWidth. The trailing blank ' ' column is
                            // the only one left unfixed.
                            if (i != gridViewFarms.Columns.Count - 1)
                            {
                                gridViewFarms.Columns[i].OptionsColumn.FixedWidth = false;
                                gridViewFarms.Columns[i].BestFit();
                                gridViewFarms.Columns[i].OptionsColumn.FixedWidth = true;
                            }

                            // Only column index 1 keeps the ability to take focus; with the view's
                            // column order of Oid, account and so on, that is the account column.
                            if (i != 1)
                                gridViewFarms.Columns[i].OptionsColumn.AllowFocus = false;
                        }

                        // Установка курсора, если задан
                        if (gridViewFarms.RowCount > 0)
                        {
                            // ForceInitialize makes the grid build its rows before LocateByValue
                            // searches for the row whose Oid is _Id. This runs on every reload
                            // while the form was opened for a farm.
                            if (_Id > -1)
                            {
                                gridControlFarms.ForceInitialize();
                                gridViewFarms.FocusedRowHandle = gridViewFarms.LocateByValue("Oid", _Id);
                            }
                            // The detail tabs are filled for the focused row using this same
                            // session.
                            Load_Grids(ses);
                        }
                    }
                    ses.Disconnect();
                }
            }
        }
        /// <summary>
        /// Fills the five detail tabs for the farm in the focused farm row, opening a session
        /// itself when none is given. People, housing, sections and vehicles each use an Oid-only
        /// XPView of the rows belonging to that farm, plus placeholder columns filled from the
        /// objects. Cattle uses a DataTable built here. Building a cattle row can also create and
        /// save a current-year Cattle record.
        /// </summary>
        void Load_Grids(Session sess = null)
        {
            cls_zelvrfunc func = new cls_zelvrfunc(sess);
            // The edit handlers pass no session, so a fresh one is taken here; it is disconnected
            // at the end of the method.
            if (sess == null)
                sess = SOLRILIAGlobal.oXpo.Get_Session("");

            // Люди
            gridControlPeople.DataSource = null;

            // Жилой фонд
            gridControlHouse.DataSource = null;

            // Участки
            gridControlSection.DataSource = null;

            // ТС
            gridControlVehicle.DataSource = null;

            // Скот
            gridControlCattle.DataSource = null;

            // Each tab replaces pView with its own query, and only the last view is disposed at
            // the end.
            XPView pView = new XPView();

            // Выбранное хозяйство
            Farmbase farm = sess.GetObjectByKey<Farmbase>(gridViewFarms.GetFocusedRowCellValue("Oid"));

            // Люди
            pView = new XPView(sess, typeof(Farmlist), "Oid", new BinaryOperator("farm", farm));
            // Farmlist rows link the farm to people. The grid shows one row per link, keyed by the
            // Farmlist Oid.
            if (pView.Count > 0)
            {
                // Сформировать представление
                pView.AddProperty("p", -1);
                pView.AddProperty("sname", "' '");
                pView.AddProperty("fname", "' '");
                pView.AddProperty("tname", "' '");
                pView.AddProperty("sex", "' '");
                pView.AddProperty("bdate", "' '");
                pView.AddProperty("type", "' '");
                pView.AddProperty("date1", "' '");
                pView.AddProperty("date2", "' '");

                gridControlPeople.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(pView);

                Farmlist flist = new Farmlist();
                People people = new People();
                for (int i = 0; i < gridViewPeople.RowCount; i++)
                {
                    // Человек
                    flist = sess.GetObjectByKey<Farmlist>(gridViewPeople.GetRowCellValue(i, "Oid"));
                    people = flist.p;

                    gridViewPeople.SetRowCellValue(i, "p", people == null ? -1 : people.Oid);
                    gridViewPeople.SetRowCellValue(i, "sname", people == null ? "" : people.sname);
                    gridViewPeople.SetRowCellValue(i, "fname", people == null ? "" : people.fname);
                    gridViewPeople.SetRowCellValue(i, "tname", people == null ? "" : people.tname);
                    gridViewPeople.SetRowCellValue(i, "sex", people == null ? "" : people.sex);
                    // Birth, arrival and leaving dates show blank for DateTime.MinValue and for
                    // the other empty-date value, and otherwise use the short date format;
                    // gridViewPeople_RowStyle later parses date2 back from that text.
                    gridViewPeople.SetRowCellValue(i, "bdate", people == null ? "" : (people.bdate == new DateTime(1899, 12, 30) || people.bdate == DateTime.MinValue) ? "" : people.bdate.ToShortDateString());
                    // Registration code В shows as Временная and П as Постоянная; an empty code
                    // shows blank and any other code shows Отсутствует.
                    gridViewPeople.SetRowCellValue(i, "type", flist.type == "" ? "" : flist.type == "В" ? "Временная" : flist.type == "П" ? "Постоянная" : "Отсутствует");
                    gridViewPeople.SetRowCellValue(i, "date1", (flist.date1 == new DateTime(1899, 12, 30) || flist.date1 == DateTime.MinValue) ? "" : flist.date1.ToShortDateString());
                    gridViewPeople.SetRowCellValue(i, "date2", (flist.date2 == new DateTime(1899, 12, 30) || flist.date2 == DateTime.MinValue) ? "" : flist.date2.ToShortDateString());
                }

                gridViewPeople.Columns["Oid"].Caption = "№";
                gridViewPeople.Columns["p"].Visible = false;
                gridViewPeople.Columns["sname"].Caption = "Фамилия";
                gridViewPeople.Columns["fname"].Caption = "Имя";
                gridViewPeople.Columns["tname"].Caption = "Отчество";
                gridViewPeople.Columns["sex"].Caption = "Пол";
                gridViewPeople.Columns["bdate"].Caption = "Дата рождения";
                gridViewPeople.Columns["type"].Caption = "Прописка";
                gridViewPeople.Columns["date1"].Caption = "Дата прибытия";
                gridViewPeople.Columns["date2"].Caption = "Дата выбытия";

                // Ширина всех столбцов авто
                for (int i = 0; i < gridViewPeople.Columns.Count - 1; i++)
                {
                    // The loop stops before the last column, so date2 keeps its default width
                    // while the other columns are fitted and fixed.
                    gridViewPeople.Columns[i].OptionsColumn.FixedWidth = false;
                    gridViewPeople.Columns[i].BestFit();
                    gridViewPeople.Columns[i].OptionsColumn.FixedWidth = true;
                }
            }

            // Жилой фонд
            pView = new XPView(sess, typeof(House), "Oid", new BinaryOperator("farm", farm));
            if (pView.Count > 0)
            {
                // Сформировать представление
                pView.AddProperty("adres", "' '");
                pView.AddProperty("main", "' '");
                pView.AddProperty("year", "' '");
                pView.AddProperty("hbuildingt", "' '");
                pView.AddProperty("fundt", "' '");
                pView.AddProperty("houset", "' '");

                gridControlHouse.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(pView);

                House hous = new House();
                string val = "";
                for (int i = 0; i < gridViewHouse.RowCount; i++)
                {
                    // Жильё
                    hous = sess.GetObjectByKey<House>(Convert.ToInt32(gridViewHouse.GetRowCellValue(i, "Oid")));

                    val = "";
                    // The address cell joins the address text with the house, building and flat,
                    // skipping empty parts. Address text A, house 5, an empty building and flat 12
                    // give 'A, 5, 12'.
                    val = hous.adres == null ? "" : hous.adres.ToString();
                    val += hous.housen == "" ? "" : ", " + hous.housen;
                    val += hous.buildingn == "" ? "" : ", " + hous.buildingn;
                    val += hous.flatn == "" ? "" : ", " + hous.flatn;

                    gridViewHouse.SetRowCellValue(i, "adres", val);
                    // The boolean main is shown as a check or cross mark rather than as true or
                    // false.
                    gridViewHouse.SetRowCellValue(i, "main", hous.main ? "✓" : "❌");
                    gridViewHouse.SetRowCellValue(i, "year", hous.year);
                    gridViewHouse.SetRowCellValue(i, "hbuildingt", hous.hbuildingt == null ? "" : hous.hbuildingt.ToString());
                    gridViewHouse.SetRowCellValue(i, "fundt", hous.fundt == null ? "" : hous.fundt.ToString());
                    gridViewHouse.SetRowCellValue(i, "houset", hous.houset == null ? "" : hous.houset.ToString());
                }
                gridViewHouse.Columns["Oid"].Caption = "№";
                gridViewHouse.Columns["adres"].Caption = "Адрес";
                gridViewHouse.Columns["main"].Caption = "Основной";
                gridViewHouse.Columns["year"].Caption = "Год постройки";
                gridViewHouse.Columns["hbuildingt"].Caption = "Тип строения";
                gridViewHouse.Columns["fundt"].Caption = "Жилой фонд";
                gridViewHouse.Columns["houset"].Caption = "Вид жилья";

                // Ширина всех столбцов авто
                for (int i = 0; i < gridViewHouse.Columns.Count - 1; i++)
                {
                    // As with people, the last column, houset, is left at its default width.
                    gridViewHouse.Columns[i].OptionsColumn.FixedWidth = false;
                    gridViewHouse.Columns[i].BestFit();
                    gridViewHouse.Columns[i].OptionsColumn.FixedWidth = true;
                }
            }

            // Земельные участки
            pView = new XPView(sess, typeof(Section), "Oid", new BinaryOperator("farm", farm));
            if (pView.Count > 0)
            {
                // Сформировать представление
                pView.AddProperty("num", "' '");
                pView.AddProperty("knum", "' '");
                pView.AddProperty("date", "' '");
                pView.AddProperty("main", "' '");
                pView.AddProperty("categoryt", "' '");
                pView.AddProperty("sectiont", "' '");
                pView.AddProperty("formt", "' '");
                pView.AddProperty("aarea", "' '");

                gridControlSection.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(pView);

                Section sect = new Section();
                for (int i = 0; i < gridViewSection.RowCount; i++)
                {
                    // Участок
                    sect = sess.GetObjectByKey<Section>(Convert.ToInt32(gridViewSection.GetRowCellValue(i, "Oid")));

                    gridViewSection.SetRowCellValue(i, "num", sect.num);
                    gridViewSection.SetRowCellValue(i, "knum", sect.knum);
                    // Sections and vehicles show a single space, not an empty string, for a
                    // missing date or reference.
                    gridViewSection.SetRowCellValue(i, "date", sect.date == DateTime.MinValue ? " " : sect.date.ToShortDateString());
                    gridViewSection.SetRowCellValue(i, "main", sect.main ? "✓" : "❌");
                    gridViewSection.SetRowCellValue(i, "categoryt", sect.categoryt == null ? " " : sect.categoryt.ToString());
                    gridViewSection.SetRowCellValue(i, "sectiont", sect.sectiont == null ? " " : sect.sectiont.ToString());
                    gridViewSection.SetRowCellValue(i, "formt", sect.formt == null ? " " : sect.formt.ToString());
                    gridViewSection.SetRowCellValue(i, "aarea", sect.aarea);
                }
                gridViewSection.Columns["Oid"].Visible = false;
                gridViewSection.Columns["num"].Caption = "№";
                gridViewSection.Columns["knum"].Caption = "Кадастровый номер";
                gridViewSection.Columns["date"].Caption = "Регистрация";
                gridViewSection.Columns["main"].Caption = "Основной";
                gridViewSection.Columns["categoryt"].Caption = "Категория земли";
                gridViewSection.Columns["sectiont"].Caption = "Тип участка";
                gridViewSection.Columns["formt"].Caption = "Форма использования";
                gridViewSection.Columns["aarea"].Caption = "Общая площадь";

                // Ширина всех столбцов авто
                for (int i = 0; i < gridViewSection.Columns.Count - 1; i++)
                {
                    // The last column, aarea, is not fitted.
                    gridViewSection.Columns[i].OptionsColumn.FixedWidth = false;
                    gridViewSection.Columns[i].BestFit();
                    gridViewSection.Columns[i].OptionsColumn.FixedWidth = true;
                }
            }

            // Транспорт
            pView = new XPView(sess, typeof(Vehicle), "Oid", new BinaryOperator("farm", farm));
            if (pView.Count > 0)
            {
                // Сформировать представление
                pView.AddProperty("num", "' '");
                pView.AddProperty("modelt", "' '");
                pView.AddProperty("vehiclet", "' '");
                pView.AddProperty("date1", "' '");
                pView.AddProperty("date2", "' '");

                gridControlVehicle.DataSource = SOLRILIAGlobal.oXpo.XPViewToDataTable(pView);

                Vehicle v = new Vehicle();
                for (int i = 0; i < gridViewVehicle.RowCount; i++)
                {
                    // Транспортное средство
                    v = sess.GetObjectByKey<Vehicle>(Convert.ToInt32(gridViewVehicle.GetRowCellValue(i, "Oid")));

                    gridViewVehicle.SetRowCellValue(i, "num", v.num);
                    gridViewVehicle.SetRowCellValue(i, "modelt", v.modelt == null ? " " : v.modelt.ToString());
                    gridViewVehicle.SetRowCellValue(i, "vehiclet", v.vehiclet == null ? " " : v.vehiclet.ToString());
                    gridViewVehicle.SetRowCellValue(i, "date1", v.date1 == DateTime.MinValue ? " " : v.date1.ToShortDateString());
                    gridViewVehicle.SetRowCellValue(i, "date2", v.date2 == DateTime.MinValue ? " " : v.date2.ToShortDateString());
                }
                gridViewVehicle.Columns["Oid"].Visible = false;
                gridViewVehicle.Columns["num"].Caption = "Номер";
                gridViewVehicle.Columns["modelt"].Caption = "Модель";
                gridViewVehicle.Columns["vehiclet"].Caption = "Вид транспортного средства";
                gridViewVehicle.Columns["date1"].Caption = "Дата постановки на учет";
                gridViewVehicle.Columns["date2"].Caption = "Дата снятия с учета";

                // Ширина всех столбцов авто
                for (int i = 0; i < gridViewVehicle.Columns.Count - 1; i++)
                {
                    // The last column, date2, is not fitted.
                    gridViewVehicle.Columns[i].OptionsColumn.FixedWidth = false;
                    gridViewVehicle.Columns[i].BestFit();
                    gridViewVehicle.Columns[i].OptionsColumn.FixedWidth = true;
                }
            }

            // Скот
            DataTable dt = new DataTable();
            // Cattle rows are built by hand. Columns 0 and 1 hold the category and type names, 2
            // to 6 hold the head counts for the four previous years and the current year, and 7
            // holds the Oid of the current-year Cattle record.
            dt.Columns.Add("category");
            dt.Columns.Add("type");
            dt.Columns.Add("year-4");
            dt.Columns.Add("year-3");
            dt.Columns.Add("year-2");
            dt.Columns.Add("year-1");
            dt.Columns.Add("year");
            dt.Columns.Add("Oid");

            Cattle cattle = new Cattle();
            XPCollection<Cattle> cattles = new XPCollection<Cattle>(sess, new BinaryOperator("farm", farm), new SortProperty[] { });
            // Categories and cattle types both come from TypeSpr. A type belongs to a category
            // when its info2 equals that category's info1.
            XPCollection<TypeSpr> cats = new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "CattleCategory"), new SortProperty[] { });
            XPCollection<TypeSpr> cats_list = new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "Cattle"), new SortProperty[] { });

            // Categories are ordered by info1 length and then info1, the same short-first rule
            // used for farm accounts; types within a category are ordered by sname.
            foreach (TypeSpr cat in cats.OrderBy(x => x.info1.Length).ThenBy(x => x.info1))
            {
                foreach (TypeSpr tcat in cats_list.Where(x => x.info2 == cat.info1).OrderBy(x => x.sname))
                {
                    // A type gets a row only when the farm has at least one Cattle record of that
                    // type in some year, so types the farm has never held are left out.
                    if (sess.FindObject<Cattle>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("farm", farm), new BinaryOperator("cattlet.Oid", tcat.Oid))) != null)
                    {
                        DataRow row = dt.NewRow();
                        row[0] = cat.sname;
                        row[1] = tcat.sname;

                        // Пять лет поголовья
                        for (int i = 0; i < 5; i++)
                        {
                            // i runs from 0 to 4 over years now-4 to now. With current year Y, i =
                            // 0 looks up Y-4 and i = 4 looks up Y, and each value lands in column
                            // i + 2, so Y goes to column 6.
                            cattle = sess.FindObject<Cattle>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("farm", farm), new BinaryOperator("cattlet.Oid", tcat.Oid), new BinaryOperator("year", DateTime.Now.Year - 4 + i)));

                            // A missing record or a count of zero leaves the cell empty rather
                            // than showing 0.
                            if (cattle != null && cattle.heads > 0)
                                row[i + 2] = cattle.heads;

                            // For the current year, the record is created and saved when missing,
                            // so every row in the table gets an Oid in column 7.
                            if (i == 4)
                            {
                                if (cattle == null)
                                {
                                    // Запись о скоте
                                    cattle = new Cattle(sess);
                                    cattle.guid = Guid.NewGuid().ToString();
                                    cattle.farm = farm;
                                    cattle.cattlet = tcat;
                                    cattle.cattlecategoryt = cat;
                                    cattle.year = DateTime.Now.Year;
                                    sess.Save(cattle);
                                }
                                row[7] = cattle.Oid;
                            }
                        }
                        dt.Rows.Add(row);
                    }
                }
            }

            gridControlCattle.DataSource = dt;

            gridViewCattle.Columns["Oid"].Visible = false;
            gridViewCattle.Columns[0].Caption = "Группа";
            gridViewCattle.Columns[1].Caption = "Тип скота";

            // Captions use Year - 6 + i because column i holds year Y-4+(i-2): column 2 reads Y-4
            // and column 6 reads Y.
            for (int i = 2; i < gridViewCattle.Columns.Count; i++)
                gridViewCattle.Columns[i].Caption = (DateTime.Now.Year - 6 + i).ToString();

            // Ширина всех столбцов авто
            for (int i = 0; i < gridViewCattle.Columns.Count - 2; i++)
            {
                // The loop stops two columns short, so the current-year column and the hidden Oid
                // column keep their default widths.
                gridViewCattle.Columns[i].OptionsColumn.FixedWidth = false;
                gridViewCattle.Columns[i].BestFit();
                gridViewCattle.Columns[i].OptionsColumn.FixedWidth = true;
            }


            pView.Dispose();
            sess.Disconnect();
        }
        /// <summary>
        /// Opens EditBook for book id, or for a new book when id is -1, then rebuilds the tree. For
        /// a new book, it first makes sure the local nodes_index parameter lists the Oids of the
        /// existing root books, and on OK it appends the new Oid. Any exception is logged and shown
        /// instead of propagating.
        /// </summary>
        private void Tree_Edit(int id)
        {
            try
            {

                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    using (Session ses_temp = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                    {
                        FParameter p = null;

                        if (id == -1)
                        {
                            // The parameter lives in the local session and is found by name. It is
                            // created or filled only when it is missing or empty, so an existing
                            // list is kept as it is.
                            p = ses_temp.FindObject<FParameter>(new BinaryOperator("name", "nodes_index"));
                            if (p == null || p.value == "")
                            {
                                if (p == null)
                                {
                                    // Параметры запроса
                                    p = new FParameter(ses_temp);
                                    p.guid = Guid.NewGuid().ToString();
                                    p.name = "nodes_index";
                                    p.form = "farms";
                                    p.value = "";
                                }

                                // Запись параметров
                                for (int i = 0; i < treeList1.Nodes.Count; i++)
                                    if (treeList1.Nodes[i].Level == 0)
                                        p.value = p.value + ((Book)treeList1.Nodes[i].GetValue(0)).Oid.ToString() + " ";
                                // Each root node's book Oid is appended with a trailing space, so
                                // books 3, 7 and 12 give '3 7 12 '. simpleButton8_Click relies on
                                // this format when it removes an entry.
                                ses_temp.Save(p);
                            }
                        }

                        // Редактирование
                        EditBook fr = new EditBook(id);
                        fr.ShowDialog();

                        // p is non-null only for a new book, so only new Oids are appended;
                        // editing an existing book leaves the list unchanged.
                        if (fr.DialogResult == DialogResult.OK)
                        {
                            id = fr.Id;
                            treeList1.Nodes.Add(ses.GetObjectByKey<Book>(id));
                            if (p != null)
                            {
                                p.value = p.value + id.ToString() + " ";
                                ses_temp.Save(p);
                            }
                        }
                    }
                }
                // The tree is rebuilt whatever the dialog returned, which also replaces the node
                // added above.
                Load_Tree();
            }
            catch (Exception ex)
            {
                // Ошибки
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void BookNew(object sender, EventArgs e)
        {
            Tree_Edit(-1);
        }

        private void BookEdit(object sender, EventArgs e)
        {
            // Used by the edit button and by double-clicking the tree. The cast requires the
            // focused node to be a root book node, whose value is a Book.
            Tree_Edit(((Book)treeList1.FocusedNode.GetValue(0)).Oid);
        }

        private void FarmNew(object sender, EventArgs e)
        {
            Farm_Edit(-1);
        }
        private void FarmEdit(object sender, EventArgs e)
        {
            // Passes the Oid of the focused farm row; this handler is also wired to the farm
            // grid's double-click.
            Farm_Edit(Convert.ToInt32(gridViewFarms.GetFocusedRowCellValue("Oid")));
        }

        /// <summary>
        /// Finds the book of the focused tree node, from the Book itself on a root node or through
        /// the BookAdres on an address node. It then opens EditFarm for farm id, -1 for a new farm,
        /// in that book. Any result other than Cancel reloads the farm grid and focuses the farm id
        /// returned by the dialog.
        /// </summary>
        private void Farm_Edit(int id)
        {
            try
            {

                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    Book book = new Book();
                    if (treeList1.FocusedNode.Level == 0)
                        book = ses.GetObjectByKey<Book>(((Book)treeList1.FocusedNode.GetValue(0)).Oid);
                    else
                        book = ses.GetObjectByKey<Book>(ses.GetObjectByKey<BookAdres>(((ComboBoxItem)treeList1.FocusedNode.GetValue(0)).id).book.Oid);

                    // Редактирование
                    EditFarm fr = new EditFarm(id, book.Oid);
                    fr.ShowDialog();

                    // fr.Id is read back after the dialog closes, so a newly created farm can be
                    // located by its new Oid.
                    id = fr.Id;

                    if (fr.DialogResult != DialogResult.Cancel)
                    {
                        Load_Grid(-1);
                        gridViewFarms.FocusedRowHandle = gridViewFarms.LocateByValue("Oid", id);
                    }

                    ses.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Ошибки
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void PeopleNew(object sender, EventArgs e)
        {
            People_Edit(-1);
        }
        private void PeopleEdit(object sender, EventArgs e)
        {
            // The p column holds the People Oid, not the Farmlist Oid.
            People_Edit(Convert.ToInt32(gridViewPeople.GetFocusedRowCellValue("p")));
        }
        /// <summary>
        /// Opens EditPeople for person id, -1 for a new person, within the focused farm. On OK it
        /// reloads the farm grid, refocuses farm _Farm and the person whose p equals id, and
        /// switches to the people tab. The farm refocus uses _Farm, which the last farm row click
        /// set.
        /// </summary>
        private void People_Edit(int id)
        {
            try
            {

                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    // Редактирование
                    EditPeople fr = new EditPeople(id, Convert.ToInt32(gridViewFarms.GetFocusedRowCellValue("Oid")));
                    fr.ShowDialog();

                    if (fr.DialogResult == DialogResult.OK)
                    {
                        Load_Grid(-1);
                        gridViewFarms.FocusedRowHandle = gridViewFarms.LocateByValue("Oid", _Farm);
                        gridViewPeople.FocusedRowHandle = gridViewPeople.LocateByValue("p", id);
                        xtraTabControl1.SelectedTabPage = xtraTabPage1;
                    }

                    ses.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Ошибки
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the farm grid when the focused tree node changes; unlike treeList1_Click, it
        /// does not update _FocusedNode.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            Load_Grid(-1);
        }

        private void treeList1_Click(object sender, EventArgs e)
        {
            if (treeList1.Nodes.Count > 0)
            {
                // The grid is reloaded only when the clicked node differs from _FocusedNode, so
                // repeated clicks on the same node do not rebuild it.
                if (_FocusedNode != treeList1.FocusedNode.Id)
                {
                    _FocusedNode = treeList1.FocusedNode.Id;
                    Load_Grid(-1);
                }
            }
        }

        private void gridViewFarms_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus change opens a session just for the detail reload, and the session is
            // disposed when Load_Grids returns.
            using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(""))
                Load_Grids(ses);
        }

        /// <summary>
        /// Deletes the focused farm together with all its Farmlist links, purges the deleted
        /// objects and reloads the farm grid.
        /// </summary>
        private void btnDeleteFarm_Click(object sender, EventArgs e)
        {
            using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(""))
            {
                Farmbase farm = ses.GetObjectByKey<Farmbase>(gridViewFarms.GetFocusedRowCellValue("Oid"));
                XPCollection<Farmlist> flists = new XPCollection<Farmlist>(ses, new BinaryOperator("farm", farm), new SortProperty[] { });

                // The links are deleted before the farm itself, and PurgeDeletedObjects then
                // removes the objects marked as deleted.
                ses.Delete(flists);
                ses.Delete(farm);

                ses.PurgeDeletedObjects();

                Load_Grid(-1);
            }
        }

        private void gridViewPeople_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle >= 0)
            {
                // Если человек умер
                string date = view.GetRowCellDisplayText(e.RowHandle, view.Columns["date2"]);
                DateTime Date;

                // Only a 10-character display text in dd.MM.yyyy layout is parsed: the day from
                // characters 0-1, the month from 3-4 and the year from 6-9. Blank date2 cells, as
                // Load_Grids writes them, are skipped, and a date earlier than now colours the
                // row.
                if (date.Length == 10)
                {
                    Date = new DateTime(Convert.ToInt32(date.Substring(6, 4)), Convert.ToInt32(date.Substring(3, 2)), Convert.ToInt32(date.Substring(0, 2)));
                    if (Date < DateTime.Now)
                    {
                        e.Appearance.BackColor = Color.Salmon;
                        e.Appearance.BackColor2 = Color.SeaShell;
                    }
                }
            }
        }
        /// <summary>
        /// Removes the focused book only when it is a root node and has no farms; otherwise it
        /// shows how many farm entries the book holds. On removal, the book's Oid is also taken out
        /// of nodes_index, its BookAdres links are deleted with it, and the tree is rebuilt. An
        /// address node does nothing.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            if (treeList1.FocusedNode.Level == 0)
            {
                // Удаление
                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    using (Session ses_temp = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                    {
                        Book book = ses.GetObjectByKey<Book>(((Book)treeList1.FocusedNode.GetValue(0)).Oid);

                        // Хозяйства
                        XPCollection<Farmbase> farms = new XPCollection<Farmbase>(ses, new BinaryOperator("book", book), new SortProperty[] { });

                        // Адреса
                        XPCollection<BookAdres> adreses = new XPCollection<BookAdres>(ses, new BinaryOperator("book", book), new SortProperty[] { });

                        FParameter p = ses_temp.FindObject<FParameter>(new BinaryOperator("name", "nodes_index"));

                        // This picks the Russian plural from the last digit of the count. 1 gives
                        // "запись" (1, 21) and 2–4 gives "записи" (3, 42). Any other digit, or a
                        // count ending in 11 to 14, leaves st one character long, which becomes
                        // "записей" (5, 10, 12, 17).
                        string st = farms.Count.ToString();
                        st = st.Substring(st.Length - 1, 1);
                        switch (farms.Count % 100 / 10 == 1 ? "" : st)
                        {
                            case "1":
                                st = "запись";
                                break;
                            case "2":
                            case "3":
                            case "4":
                                st = "записи";
                                break;
                            default:
                                break;
                        }
                        if (st.Length == 1)
                            st = "записей";

                        if (farms.Count > 0)
                            XtraMessageBox.Show("Учетная книга \"" + book.name + "\" содержит " + farms.Count.ToString() + " " + st + ".", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else
                        {
                            // Параметры
                            // The Oid is looked up as a whole entry, so 2 is not found inside 12.
                            int pos = p == null ? -1 : (" " + p.value + " ").IndexOf(" " + book.Oid.ToString() + " ");
                            if (pos > -1)
                            {
                                // pos points at the Oid itself in the unpadded value, because the
                                // padding and the leading space of the search text cancel each
                                // other out. Removing book 7 from '3 7 12 ' gives pos 2, and
                                // Remove(2, 2) leaves '3 12 '. Math.Min keeps the length inside
                                // the string when the entry has no trailing space.
                                p.value = p.value.Remove(pos, Math.Min(book.Oid.ToString().Length + 1, p.value.Length - pos));
                                ses_temp.Save(p);
                            }

                            ses.Delete(adreses);
                            ses.Delete(book);

                            ses.PurgeDeletedObjects();

                            Load_Tree();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the move panel. Hiding it clears the picked rows, and RefreshData makes
        /// gridViewFarms_RowStyle repaint the rows with or without the move highlight.
        /// </summary>
        private void btnFarmMove_Click(object sender, EventArgs e)
        {
            try
            {
                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    panelControlFarmMove.Visible = !panelControlFarmMove.Visible;
                    if (!panelControlFarmMove.Visible)
                        _SelectedRows = new List<int>();

                    gridViewFarms.RefreshData();
                }
            }
            catch (Exception ex)
            {
                // Ошибки
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This button can only be reached while the panel is shown, so the toggle hides the panel
        /// and clears the selection.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Отмена
            btnFarmMove_Click(null, null);
        }

        /// <summary>
        /// Moves every picked farm to the book selected in comboBoxBooks, whose items carry the
        /// book Oid as id, saving each farm separately. Load_Tree then rebuilds the tree and the
        /// grid; the reload through Load_Grid empties _SelectedRows, while the panel stays open.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            try
            {

                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    Farmbase farm = new Farmbase();

                    // _SelectedRows holds grid row handles, not Oids; Load_Grid empties it whenever
                    // it reloads the list.
                    for (int i = 0; i < gridViewFarms.RowCount; i++)
                        if (_SelectedRows.Contains(i))
                        {
                            // The farm is fetched by the Oid cell of the picked row.
                            farm = ses.GetObjectByKey<Farmbase>(gridViewFarms.GetRowCellValue(i, gridViewFarms.Columns["Oid"]));
                            farm.book = ses.GetObjectByKey<Book>(((ComboBoxItem)comboBoxBooks.EditValue).id);
                            farm.Save();
                        }

                    Load_Tree();
                }
            }
            catch (Exception ex)
            {
                // Ошибки
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            // Picks every row handle from 0 to RowCount - 1. Unlike a row click, this does not
            // toggle: it replaces the whole selection.
            _SelectedRows = new List<int>();
            for (int i = 0; i < gridViewFarms.RowCount; i++)
                _SelectedRows.Add(i);

            // Обновить таблицу
            gridViewFarms.Focus();
        }

        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            _SelectedRows = new List<int>();

            // Обновить таблицу
            gridViewFarms.Focus();
        }

        private void gridViewPeople_DoubleClick(object sender, EventArgs e)
        {
            People_Edit(Convert.ToInt32(gridViewPeople.GetFocusedRowCellValue("p")));
        }

        /// <summary>
        /// Shared by the housing grid's double-click and the three buttons on the housing tab; the
        /// sender's Tag of New, Edit or Delete chooses the action. The grid's Tag is set to
        /// 'House.' plus the focused farm Oid, for example 'House.42' for farm 42, before the grid
        /// goes to func.Edit; with no focused farm it becomes just 'House.'. Load_Grids then
        /// refreshes all tabs.
        /// </summary>
        private void EditHouse(object sender, EventArgs e)
        {
            gridControlHouse.Tag = "House." + gridViewFarms.GetFocusedRowCellValue("Oid")?.ToString();

            cls_zelvrfunc func = new cls_zelvrfunc(null);

            if (sender is GridView)
                func.Edit(gridControlHouse, ((GridView)sender).Tag.ToString());
            else
                func.Edit(gridControlHouse, ((SimpleButton)sender).Tag.ToString());

            Load_Grids();
        }
        /// <summary>
        /// Same pattern as EditHouse, using the 'Section.' prefix on the sections grid.
        /// </summary>
        private void EditSection(object sender, EventArgs e)
        {
            gridControlSection.Tag = "Section." + gridViewFarms.GetFocusedRowCellValue("Oid")?.ToString();

            cls_zelvrfunc func = new cls_zelvrfunc(null);

            if (sender is GridView)
                func.Edit(gridControlSection, ((GridView)sender).Tag.ToString());
            else
                func.Edit(gridControlSection, ((SimpleButton)sender).Tag.ToString());

            Load_Grids();
        }
        /// <summary>
        /// Same pattern as EditHouse, using the 'Vehicle.' prefix on the vehicles grid.
        /// </summary>
        private void EditVehicle(object sender, EventArgs e)
        {
            gridControlVehicle.Tag = "Vehicle." + gridViewFarms.GetFocusedRowCellValue("Oid")?.ToString();

            cls_zelvrfunc func = new cls_zelvrfunc(null);

            if (sender is GridView)
                func.Edit(gridControlVehicle, ((GridView)sender).Tag.ToString());
            else
                func.Edit(gridControlVehicle, ((SimpleButton)sender).Tag.ToString());

            Load_Grids();
        }
        /// <summary>
        /// Same pattern as EditHouse with the 'Cattle.' prefix. The cattle delete button is hidden
        /// in the designer, so only New and Edit reach here from the toolbar, and the focused row's
        /// hidden Oid is the current-year Cattle record.
        /// </summary>
        private void EditCattle(object sender, EventArgs e)
        {
            gridControlCattle.Tag = "Cattle." + gridViewFarms.GetFocusedRowCellValue("Oid")?.ToString();

            cls_zelvrfunc func = new cls_zelvrfunc(null);

            if (sender is GridView)
                func.Edit(gridControlCattle, ((GridView)sender).Tag.ToString());
            else
                func.Edit(gridControlCattle, ((SimpleButton)sender).Tag.ToString());

            Load_Grids();
        }
        /// <summary>
        /// Passes the Oid column of the focused people row, which is the Farmlist entry's Oid
        /// rather than the People Oid held in p, with 0 as the second argument. With no people
        /// rows, an error message is shown instead.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            if (gridViewPeople.DataRowCount > 0)
            {
                // Отчет по выбранному человеку
                ReportForm fr = new ReportForm(Convert.ToInt32(gridViewPeople.GetFocusedRowCellValue("Oid")), 0);
                fr.ShowDialog();
            }
            else
                XtraMessageBox.Show("Не указано на кого выдавать отчет.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Deletes the Farmlist link of the focused people row, not the People record, then
        /// refreshes the tabs. The unboxing cast needs the Oid cell to hold an int, so an empty
        /// grid ends in the catch.
        /// </summary>
        private void btnDeletePeople_Click(object sender, EventArgs e)
        {
            try
            {
                // Начало
                using (Session ses = SOLRILIAGlobal.oXpo.Get_Session(""))
                {

                    int oid = (int)((GridView)gridControlPeople.MainView).GetFocusedRowCellValue("Oid");
                    Farmlist list = ses.GetObjectByKey<Farmlist>(oid);

                    ses.Delete(list);

                    ses.PurgeDeletedObjects();

                    Load_Grids();
                }
            }
            catch (Exception ex)
            {
                // Ошибки
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Records the clicked farm in _Farm and, in move mode, toggles the clicked row handle in
        /// _SelectedRows.
        /// </summary>
        private void gridViewFarms_RowClick(object sender, RowClickEventArgs e)
        {
            _Farm = Convert.ToInt32(gridViewFarms.GetFocusedRowCellValue("Oid"));
            if (panelControlFarmMove.Visible)
            {
                // Активация / деактивация выбранных строк
                if (_SelectedRows.Contains(e.RowHandle))
                    _SelectedRows.Remove(e.RowHandle);
                else
                    _SelectedRows.Add(e.RowHandle);
            }

            // Moving the focus one row away and back fires focus changes, which reload the detail
            // tabs and repaint the row styles. Row 0 steps down first because it has no row above
            // it.
            if (gridViewFarms.FocusedRowHandle == 0)
            {
                gridViewFarms.FocusedRowHandle++;
                gridViewFarms.FocusedRowHandle--;
            }
            else
            {
                gridViewFarms.FocusedRowHandle--;
                gridViewFarms.FocusedRowHandle++;
            }
        }

        /// <summary>
        /// Applies only in move mode. HighPriority lets these colours override the grid's own
        /// focused and selected row look; picked rows get selected_color and all other rows plain
        /// white. Outside move mode, the grid's default row look is kept.
        /// </summary>
        private void gridViewFarms_RowStyle(object sender, RowStyleEventArgs e)
        {
            Color selected_color = System.Drawing.ColorTranslator.FromHtml("#FFEFBA");

            if (panelControlFarmMove.Visible)
            {
                e.HighPriority = true;

                if (_SelectedRows.Contains(e.RowHandle))
                {
                    e.Appearance.BackColor = selected_color;
                    e.Appearance.BackColor2 = Color.White;
                }
                else
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.BackColor2 = Color.White;
                }
            }
        }
    }
}
