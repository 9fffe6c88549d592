using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using talvefen;
using Xunit;

namespace Tests
{
    /// <summary>Households and catalogs: Farms, the editors, Catalog, ClearTypeSpr, cls_zelvrfunc.</summary>
    public class FarmsTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);

        /// <summary>Runs a private event handler, as a click on sender would.</summary>
        static void Handle(object form, string handler, object sender = null) =>
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { sender, EventArgs.Empty });

        /// <summary>Loads a form as showing it would, through its Load handlers.</summary>
        static void Load(Form form) => typeof(Form).GetMethod("OnLoad", Any).Invoke(form, new object[] { EventArgs.Empty });

        static Session Sess() => SOLRILIAGlobal.oXpo.Get_Session("", true);

        /// <summary>The program's start on a fresh database in the test's folder; its licence row then gets the given date.</summary>
        static void Start(DateTime licence)
        {
            Program.Start();
            using (Session s = Sess())
            {
                set_License l = s.FindObject<set_License>(null);
                l.date = licence;
                s.Save(l);
            }
        }

        static T Add<T>(Session s, T o) where T : XPObject { s.Save(o); return o; }

        static void Focus(GridView view, int oid) => view.FocusedRowHandle = view.LocateByValue("Oid", oid);

        /// <summary>
        /// Runs call while handing every modal window it opens to answer, which must close it;
        /// returns those windows.
        /// </summary>
        static List<Form> Answer(Action call, Action<Form> answer)
        {
            using (var closer = new DialogCloser(answer))
            {
                call();
                return closer.Shown;
            }
        }

        /// <summary>Chooses the combo's item of that name.</summary>
        static void Pick(ComboBoxEdit combo, string name) => combo.EditValue = combo.Properties.Items.Cast<ComboBoxItem>().Single(x => x.name == name);

        /// <summary>
        /// The catalog's Добавить: the editor it opens is handed to fill, then saved; returns that editor.
        /// </summary>
        static Form AddInCatalog(string kind, Action<Form> fill)
        {
            var catalog = new Catalog(kind);
            Handle(catalog, "Catalog_Load");
            return Answer(() => Handle(catalog, "btnEdit_Click", Get<SimpleButton>(catalog, "btnAdd")), f => { fill(f); Handle(f, "simpleButtonSave_Click"); }).Single();
        }

        [Fact]
        public void Farms_LoadsBooksFarmsMembersCattle_StreetNarrows_MovesCheckedFarms()
        {
            using (new TempFolder())
            {
                Start(DateTime.MinValue);
                int year = DateTime.Now.Year;
                Farmbase farm, other;
                Book book2;
                TypeSpr cow;
                People gone;
                using (Session s = Sess())
                {
                    // A person out of the household, so that people and their links differ in Oid.
                    Add(s, new People(s) { sname = "Сидоров" });
                    Book book = Add(s, new Book(s) { num = "1", name = "Ивановка" });
                    book2 = Add(s, new Book(s) { num = "2", name = "Петровка" });
                    Adres street = Add(s, new Adres(s) { sname = "Ленина", longname = "ул Ленина" });
                    Add(s, new BookAdres(s) { book = book, adres = street, type = "street" });
                    farm = Add(s, new Farmbase(s) { book = book, account = "7", adres = street, housen = "5", buildingn = "", flatn = "" });
                    other = Add(s, new Farmbase(s) { book = book, account = "8", housen = "", buildingn = "", flatn = "" });
                    People head = Add(s, new People(s) { sname = "Иванов", fname = "Иван", tname = "Петрович", sex = "Мужской" });
                    Add(s, new Farmlist(s) { p = head, farm = farm, head = true, type = "П" });
                    gone = Add(s, new People(s) { sname = "Петров", fname = "Пётр" });
                    Add(s, new Farmlist(s) { p = gone, farm = farm, type = "В", date2 = new DateTime(2024, 12, 14) });
                    TypeSpr cat = Add(s, new TypeSpr(s) { type = "CattleCategory", sname = "КРС", info1 = "1" });
                    cow = Add(s, new TypeSpr(s) { type = "Cattle", sname = "Коровы", info2 = "1" });
                    Add(s, new Cattle(s) { farm = farm, cattlet = cow, cattlecategoryt = cat, heads = 3, year = year - 1 });
                }

                var form = new Farms(farm.Oid);
                Handle(form, "Farms_Load");
                var tree = Get<DevExpress.XtraTreeList.TreeList>(form, "treeList1");
                var farms = Get<GridView>(form, "gridViewFarms");
                var people = Get<GridView>(form, "gridViewPeople");
                var cattle = Get<GridView>(form, "gridViewCattle");
                Assert.Equal(new[] { "1-Ивановка", "2-Петровка" }, Enumerable.Range(0, tree.Nodes.Count).Select(i => tree.Nodes[i].GetValue(0).ToString()));
                Assert.Equal(2, farms.RowCount);
                Assert.Equal("Иванов Иван Петрович", farms.GetFocusedRowCellValue("head"));
                Assert.Equal("1", farms.GetFocusedRowCellValue("people"));
                Assert.Equal(2, people.RowCount);
                // The departure date reads as a Russian user reads it, its day over 12.
                Assert.Equal("14.12.2024", people.GetRowCellValue(1, "date2"));
                // The departed member's row is coloured, the head's is not.
                var styles = new[] { new RowStyleEventArgs(0), new RowStyleEventArgs(1) };
                foreach (var e in styles)
                    form.GetType().GetMethod("gridViewPeople_RowStyle", Any).Invoke(form, new object[] { people, e });
                Assert.Equal(new[] { false, true }, styles.Select(e => e.Appearance.BackColor == System.Drawing.Color.Salmon));
                Assert.Equal("3", cattle.GetRowCellValue(0, "year-1").ToString());
                using (Session s = Sess())
                {
                    Cattle now = s.FindObject<Cattle>(new DevExpress.Data.Filtering.GroupOperator(new DevExpress.Data.Filtering.BinaryOperator("farm", farm.Oid), new DevExpress.Data.Filtering.BinaryOperator("year", year)));
                    Assert.Equal(now.Oid.ToString(), cattle.GetRowCellValue(0, "Oid").ToString());
                }

                // The member edited and saved is focused again.
                people.FocusedRowHandle = 1;
                Answer(() => Handle(form, "PeopleEdit"), f => Handle(f, "simpleButtonSave_Click"));
                Assert.Equal(gone.Oid, Convert.ToInt32(people.GetFocusedRowCellValue("p")));

                // A book without farms shows no farm and no member of the farm seen before.
                tree.SetFocusedNode(tree.Nodes[1]);
                form.Load_Grid(-1);
                Assert.Equal(0, farms.RowCount + people.RowCount);

                // The street under the book lists only the farms on it.
                tree.SetFocusedNode((DevExpress.XtraTreeList.Nodes.TreeListNode)tree.Nodes[0].Nodes[0]);
                form.Load_Grid(-1);
                Assert.Equal(1, farms.RowCount);
                Assert.Equal("7", farms.GetRowCellValue(0, "account"));

                // Moving the checked farm into the second book.
                tree.SetFocusedNode(tree.Nodes[0]);
                form.Load_Grid(-1);
                Handle(form, "btnFarmMove_Click");
                Get<List<int>>(form, "_SelectedRows").Add(farms.LocateByValue("Oid", other.Oid));
                Get<ComboBoxEdit>(form, "comboBoxBooks").EditValue = new ComboBoxItem(book2.Oid, book2.ToString());
                Handle(form, "simpleButtonSave_Click");
                using (Session s = Sess())
                    Assert.Equal(book2.Oid, s.GetObjectByKey<Farmbase>(other.Oid).book.Oid);

                // A row picked in one book moves nothing once the user turns to another book.
                Get<List<int>>(form, "_SelectedRows").Add(0);
                tree.SetFocusedNode(tree.Nodes[1]);
                form.Load_Grid(-1);
                Get<ComboBoxEdit>(form, "comboBoxBooks").EditValue = new ComboBoxItem(farm.book.Oid, "");
                Handle(form, "simpleButtonSave_Click");
                using (Session s = Sess())
                    Assert.Equal(book2.Oid, s.GetObjectByKey<Farmbase>(other.Oid).book.Oid);
            }
        }

        [Theory]
        [InlineData("EditBook"), InlineData("EditFarm"), InlineData("EditPeople"), InlineData("EditHouse")]
        [InlineData("EditSection"), InlineData("EditVehicle"), InlineData("EditCattle"), InlineData("EditOrganization")]
        public void Editor_SavesWhatItsControlsHold_CancelledNewIsGone(string editor)
        {
            using (new TempFolder())
            {
                Start(DateTime.MinValue);
                int book, farm;
                using (Session s = Sess())
                {
                    // One entry in every catalog a combo of the editor can offer.
                    foreach (set_BaseStructure r in new XPCollection<set_BaseStructure>(s))
                        if (r.fieldclass == "TypeSpr")
                            Add(s, new TypeSpr(s) { type = r.param, sname = r.param, fname = r.param });
                    Add(s, new Adres(s) { sname = "Ленина", longname = "ул Ленина" });
                    book = Add(s, new Book(s) { num = "1", name = "Ивановка" }).Oid;
                    farm = Add(s, new Farmbase(s) { book = s.GetObjectByKey<Book>(book), account = "1" }).Oid;
                }
                Type type = typeof(Farms).Assembly.GetType("talvefen." + editor);
                Func<XtraForm> make = () => (XtraForm)(type.GetConstructors()[0].GetParameters().Length == 1
                    ? Activator.CreateInstance(type, -1) : Activator.CreateInstance(type, -1, editor == "EditFarm" ? book : farm));
                Type main = typeof(Farms).Assembly.GetType("talvefen." + make().Tag.ToString().Split(' ')[0]);
                Func<XtraForm, int> id = f => (int)type.GetProperty("Id").GetValue(f);

                XtraForm cancelled = make();
                Load(cancelled);
                Assert.True(id(cancelled) > 0);
                Handle(cancelled, "btnCancel_Click");
                using (Session s = Sess())
                    Assert.Null(s.GetObjectByKey(main, id(cancelled)));

                XtraForm form = make();
                Load(form);
                var expected = new List<Tuple<string, object>>();
                foreach (Control c in new cls_zelvrfunc(null).GetFormControls(form).Where(c => c.Tag != null && !(c is SimpleButton)))
                {
                    string tag = c.Tag.ToString();
                    FieldInfo field = typeof(Farms).Assembly.GetType("talvefen." + tag.Split('.')[0]).GetField(tag.Split('.')[1]);
                    if (c is TextEdit && !(c is ComboBoxEdit) && !(c is DateEdit))
                        expected.Add(Tuple.Create(tag, (object)(((TextEdit)c).EditValue = field.FieldType == typeof(string) ? "x" + field.Name : (object)(field.FieldType == typeof(double) ? "64,5" : "7"))));
                    if (c is DateEdit)
                        expected.Add(Tuple.Create(tag, (object)(((DateEdit)c).DateTime = new DateTime(2020, 1, 2))));
                    if (c is CheckEdit)
                        expected.Add(Tuple.Create(tag, (((CheckEdit)c).EditValue = true)));
                    if (c is ComboBoxEdit && ((ComboBoxEdit)c).Properties.Items.Count > 0)
                    {
                        object item = ((ComboBoxEdit)c).EditValue = ((ComboBoxEdit)c).Properties.Items[((ComboBoxEdit)c).Properties.Items.Count - 1];
                        expected.Add(Tuple.Create(tag, item is ComboBoxItem ? ((ComboBoxItem)item).id : item));
                    }
                }
                Handle(form, "simpleButtonSave_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(expected.Count >= 4);
                using (Session s = Sess())
                {
                    var saved = (XPBaseObject)s.GetObjectByKey(main, id(form));
                    foreach (var e in expected)
                    {
                        // EditPeople with a farm also writes the person's Farmlist there.
                        XPBaseObject o = e.Item1.StartsWith("Farmlist.") ? s.FindObject<Farmlist>(new DevExpress.Data.Filtering.BinaryOperator("p", saved)) : saved;
                        object value = o.GetMemberValue(e.Item1.Split('.')[1]);
                        Assert.Equal(e.Item2.ToString(), value is XPObject ? ((XPObject)value).Oid.ToString() : Convert.ToString(value));
                    }
                }
            }
        }

        [Fact]
        public void Edit_RefusesWithoutLicence_OpensEditorsWithOne_OrganizationCatalogAlwaysOpen()
        {
            using (new TempFolder())
            {
                Start(DateTime.MinValue);
                int farm;
                using (Session s = Sess())
                    farm = Add(s, new Farmbase(s) { account = "1" }).Oid;
                var grid = new GridControl { Tag = "House." + farm };
                // Only the licence message shows, and no house is made.
                var shown = Answer(() => new cls_zelvrfunc(null).Edit(grid, "New"), f => f.Close());
                Assert.IsNotType<EditHouse>(shown.Single());

                // The organization catalog: Edit opens EditOrganization, what it saves is listed, Выбрать answers it.
                var catalog = new Catalog("Organization.-1");
                Handle(catalog, "Catalog_Load");
                shown = Answer(() => Handle(catalog, "btnEdit_Click", Get<SimpleButton>(catalog, "btnEdit")), f =>
                {
                    Get<TextEdit>(f, "textSname").EditValue = "Администрация";
                    Handle(f, "simpleButtonSave_Click");
                });
                Assert.IsType<EditOrganization>(shown.Single());
                Assert.True(catalog.Change);
                Assert.Equal("Администрация", Get<GridView>(catalog, "gridView1").GetRowCellValue(0, "sname"));
                Handle(catalog, "btnSelect_Click");
                Assert.Equal(DialogResult.OK, catalog.DialogResult);
                Assert.Equal(SOLRILIAGlobal.oXpo.Org.Oid, catalog.Id);

                // With a licence the house editor opens; cancelling it leaves no house.
                using (Session s = Sess())
                {
                    set_License l = s.FindObject<set_License>(null);
                    l.date = DateTime.Now.AddDays(1);
                    s.Save(l);
                }
                shown = Answer(() => new cls_zelvrfunc(null).Edit(grid, "New"), f => { Handle(f, "btnCancel_Click"); f.Close(); });
                Assert.IsType<EditHouse>(shown.Single());
                using (Session s = Sess())
                    Assert.Empty(new XPCollection<House>(s));
            }
        }

        [Fact]
        public void ClearTypeSpr_MergeMovesReferences_DeleteClearsThem()
        {
            using (new TempFolder())
            {
                Start(DateTime.Now.AddDays(1));
                TypeSpr a, b, c, relation;
                House h1, h2;
                People p1, p2;
                Farmlist fl;
                using (Session s = Sess())
                {
                    a = Add(s, new TypeSpr(s) { type = "Hbuilding", sname = "A" });
                    b = Add(s, new TypeSpr(s) { type = "Hbuilding", sname = "B" });
                    c = Add(s, new TypeSpr(s) { type = "Hbuilding", sname = "C" });
                    h1 = Add(s, new House(s) { hbuildingt = a });
                    h2 = Add(s, new House(s) { hbuildingt = c });
                    p1 = Add(s, new People(s) { sname = "Иванов" });
                    fl = Add(s, new Farmlist(s) { p = p1, farm = Add(s, new Farmbase(s) { account = "1", book = Add(s, new Book(s) { num = "1" }) }) });
                    p2 = Add(s, new People(s) { sname = "Петров" });
                    Add(s, new Farmlist(s) { p = p2, farm = fl.farm });
                    // A relation saved without a gender.
                    relation = Add(s, new TypeSpr(s) { type = "Relation", sname = "Сын" });
                }
                var form = new ClearTypeSpr();
                Handle(form, "ClearTypeSpr_Load");
                var kinds = Get<ComboBoxEdit>(form, "comboBoxEdit1");
                Pick(kinds, "Строение");
                GridView left = Get<GridView>(form, "gridView1"), right = Get<GridView>(form, "gridView2");
                Focus(left, a.Oid);
                Focus(right, b.Oid);
                Assert.Empty(Answer(() => Handle(form, "btnIntegrate_Click"), f => f.Close()));
                using (Session s = Sess())
                    Assert.Equal(b.Oid, s.GetObjectByKey<House>(h1.Oid).hbuildingt.Oid);
                // Both lists lose the merged-away entry.
                Assert.Equal(new[] { "B", "C" }, new[] { left, right }.SelectMany(g => Enumerable.Range(0, g.RowCount).Select(i => g.GetRowCellValue(i, "sname"))).Distinct());
                Assert.Equal(4, left.RowCount + right.RowCount);

                // C is used by a house: the delete asks first and clears the link.
                Focus(left, c.Oid);
                var asked = Answer(() => Handle(form, "btnDelete_Click", Get<SimpleButton>(form, "btnDelete")), f => f.DialogResult = DialogResult.Yes);
                Assert.Single(asked);

                // The population list deletes a person and clears the links to them.
                kinds.EditValue = new ComboBoxItem(-1, "Население", "People");
                Focus(left, p1.Oid);
                Handle(form, "btnDelete_Click", Get<SimpleButton>(form, "btnDelete"));
                using (Session s = Sess())
                {
                    Assert.Null(s.GetObjectByKey<TypeSpr>(a.Oid));
                    Assert.Null(s.GetObjectByKey<TypeSpr>(c.Oid));
                    Assert.Null(s.GetObjectByKey<House>(h2.Oid).hbuildingt);
                    Assert.Null(s.GetObjectByKey<People>(p1.Oid));
                    Assert.Null(s.GetObjectByKey<Farmlist>(fl.Oid).p);
                }

                // "Хозяйство" closes every window open in the main one and shows the person's household there.
                using (var main = new Main())
                {
                    main.Show();
                    new Stats { MdiParent = main }.Show();
                    new Stats { MdiParent = main }.Show();
                    form.Owner = main;
                    Focus(left, p2.Oid);
                    Handle(form, "btnIntegrate_Click");
                    Assert.IsType<Farms>(Assert.Single(main.MdiChildren));
                }

                // The relation opens with its name; a new entry closed unsaved is gone.
                var editor = new EditTypeSpr(relation.Oid, "Relation");
                Assert.Empty(Answer(() => Load(editor), f => f.Close()));
                Assert.Equal("Сын", Get<TextEdit>(editor, "textEdit1").Text);
                var added = new EditTypeSpr(-1, "Relation");
                added.Show();
                added.Close();
                using (Session s = Sess())
                    Assert.Null(s.GetObjectByKey<TypeSpr>(added.Id));
            }
        }

        [Fact]
        public void CattleGroupMadeInTheProgram_ShowsOnTheCattleTab()
        {
            using (new TempFolder())
            {
                Start(DateTime.Now.AddDays(1));
                AddInCatalog("TypeSpr.CattleCategory", f => { Get<TextEdit>(f, "textEdit1").EditValue = Get<TextEdit>(f, "textEdit2").EditValue = "КРС"; Get<TextEdit>(f, "textEdit3").EditValue = "1"; });
                AddInCatalog("TypeSpr.Cattle", f =>
                {
                    Get<TextEdit>(f, "textEdit1").EditValue = "Коровы";
                    Pick(Get<ComboBoxEdit>(f, "comboBoxEdit1"), "КРС");
                });
                int farm;
                using (Session s = Sess())
                {
                    farm = Add(s, new Farmbase(s) { account = "1", book = Add(s, new Book(s) { num = "1" }) }).Oid;
                    Add(s, new Cattle(s) { farm = s.GetObjectByKey<Farmbase>(farm), cattlet = s.FindObject<TypeSpr>(new DevExpress.Data.Filtering.BinaryOperator("type", "Cattle")), heads = 4, year = DateTime.Now.Year });
                }
                var form = new Farms(farm);
                Handle(form, "Farms_Load");
                var cattle = Get<GridView>(form, "gridViewCattle");
                Assert.Equal(new[] { "КРС", "Коровы", "4" }, new[] { "category", "type", "year" }.Select(x => cattle.GetRowCellValue(0, x)?.ToString()));
            }
        }

        [Fact]
        public void Farms_DeletesHouseSectionVehicle_ShowsTheFocusedFarm()
        {
            using (new TempFolder())
            {
                Start(DateTime.Now.AddDays(1));
                int farm;
                using (Session s = Sess())
                {
                    Book book = Add(s, new Book(s) { num = "1" });
                    Add(s, new Farmbase(s) { account = "1", book = book });
                    Farmbase f = Add(s, new Farmbase(s) { account = "2", book = book });
                    farm = f.Oid;
                    Add(s, new House(s) { farm = f });
                    Add(s, new Restriction(s) { section = Add(s, new Section(s) { farm = f }) });
                    Add(s, new Vehicle(s) { farm = f });
                }
                using (var form = new Farms(farm))
                {
                    form.Show();
                    var farms = Get<GridControl>(form, "gridControlFarms").Controls.OfType<DataGridView>().Single();
                    Assert.Equal(1, farms.CurrentCell.RowIndex);
                    foreach (string kind in new[] { "House", "Section", "Vehicle" })
                    {
                        // Only the section is still used, by its restriction, and is deleted after a question.
                        var asked = Answer(() => Handle(form, "Edit" + kind, Get<SimpleButton>(form, "btnDelete" + kind)), f => f.DialogResult = DialogResult.Yes);
                        Assert.Equal(kind == "Section" ? 1 : 0, asked.Count);
                        Assert.Equal(0, Get<GridView>(form, "gridView" + kind).RowCount);
                    }
                    // Delete on the empty list does nothing.
                    Assert.Empty(Answer(() => Handle(form, "EditHouse", Get<SimpleButton>(form, "btnDeleteHouse")), f => f.Close()));
                    using (Session s = Sess())
                    {
                        Assert.Empty(new XPCollection<House>(s).Cast<object>().Concat(new XPCollection<Section>(s)).Concat(new XPCollection<Vehicle>(s)));
                        Assert.Null(new XPCollection<Restriction>(s).Single().section);
                    }
                }
            }
        }

        [Fact]
        public void DocumentAddedInAPersonsCatalog_IsTheirsAndOfferedAsPassport()
        {
            using (new TempFolder())
            {
                Start(DateTime.Now.AddDays(1));
                People p;
                using (Session s = Sess())
                {
                    p = Add(s, new People(s) { sname = "Иванов" });
                    Add(s, new TypeSpr(s) { type = "Given", sname = "УФМС", fname = "УФМС" });
                }
                AddInCatalog("DType.-1", f => { Get<TextEdit>(f, "textSname").EditValue = "Паспорт РФ"; Get<TextEdit>(f, "textFname").EditValue = "Паспорт гражданина РФ"; });
                Assert.IsType<EditDocument>(AddInCatalog("Document." + p.Oid, f =>
                {
                    Pick(Get<ComboBoxEdit>(f, "comboDtype"), "Паспорт гражданина РФ");
                    Pick(Get<ComboBoxEdit>(f, "comboGiven"), "УФМС");
                    Get<TextEdit>(f, "textSeries").EditValue = "1234";
                    Get<TextEdit>(f, "textNum").EditValue = "567890";
                }));
                using (Session s = Sess())
                {
                    Document d = new XPCollection<Document>(s).Cast<Document>().Single();
                    Assert.Equal(new[] { p.Oid.ToString(), "Паспорт РФ", "УФМС", "1234 567890" }, new[] { d.p.Oid.ToString(), d.dtype.sname, d.given.sname, d.series + " " + d.num });
                    var person = new EditPeople(p.Oid, -1);
                    Load(person);
                    Assert.Equal(d.Oid, Get<ComboBoxEdit>(person, "comboPassport").Properties.Items.Cast<ComboBoxItem>().Single().id);
                }
            }
        }

        [Fact]
        public void SetBaseStructure_WritesTheReferenceMapOnce()
        {
            using (new TempFolder())
            {
                Start(DateTime.MinValue);
                using (Session s = Sess())
                {
                    new cls_zelvrfunc(s).SetBaseStructure();
                    var rows = new XPCollection<set_BaseStructure>(s).Cast<set_BaseStructure>().ToList();
                    Assert.Equal(116, rows.Count);
                    Assert.Contains(rows, r => r.objectclass == "House" && r.fieldclass == "TypeSpr" && r.fieldname == "gast" && r.param == "Gas");
                    Assert.Contains(rows, r => r.objectclass == "Farmlist" && r.fieldclass == "People" && r.fieldname == "p" && r.param == null);
                }
            }
        }
    }
}
