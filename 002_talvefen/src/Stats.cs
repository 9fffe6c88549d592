/*
 * A statistics window: a category tree picks a report, three combo boxes narrow the data by book,
 * town and street, a grid shows the resulting table and two charts plot it. On load the tree
 * columns are created, the combos are filled and the tree is built. Focusing a report node,
 * changing a combo or pressing a combo's clear button all end in Load_Grid, which rebuilds the
 * table, sets captions and radio items by the report code held in hidden tree column 1, and
 * redraws both charts. The combos cascade: a book narrows towns and streets, a town narrows
 * streets. Each database step opens its own XPO session from SOLRILIAGlobal.oXpo and disposes it
 * at the end of its using block.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.Data.Filtering;

namespace talvefen
{
    public partial class Stats : XtraForm
    {
        /// <summary>
        /// Set by Load_Tree to the first root node once the tree is built.
        /// </summary>
        TreeListNode _FocusedNode;

        public Stats()
        {
            InitializeComponent();
        }

        private void Stats_Load(object sender, EventArgs e)
        {
            using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
            {
                // The columns must exist before Load_Tree runs, because each node's object array
                // is mapped onto columns by position: element 0 becomes the visible caption and
                // element 1 the hidden report code.
                treeListCategory.Columns.Clear();
                treeListCategory.Columns.Add();
                treeListCategory.Columns[0].Caption = "Наименование";
                treeListCategory.Columns[0].VisibleIndex = 0;
                
                treeListCategory.Columns.Add();
                treeListCategory.Columns[1].Caption = "";
                treeListCategory.Columns[1].Visible = false;

                // Combos are filled before the tree, so any grid load triggered by tree focus
                // already finds the filter lists in place.
                Fill_ComboBoxes();
                
                Load_Tree();                
            }
        }

        public void Fill_ComboBoxes()
        {
            try
            {
                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    // Selections are reset before the item lists are cleared, so no combo keeps a
                    // value that is no longer among its items.
                    comboBook.EditValue = null;
                    comboTown.EditValue = null;
                    comboStreet.EditValue = null;

                    comboBook.Properties.Items.Clear();
                    comboTown.Properties.Items.Clear();
                    comboStreet.Properties.Items.Clear();

                    Adres adress = new Adres();

                    List<ComboBoxItem> lcbi = new List<ComboBoxItem>();
                    List<ComboBoxItem> lcbis = new List<ComboBoxItem>();

                    // Only books with a null parent are offered, i.e. top-level books.
                    XPCollection<Book> books = new XPCollection<Book>(sess, new NullOperator("parent"));
                    foreach (Book book in books)
                        comboBook.Properties.Items.Add(new ComboBoxItem(book.Oid, book.ToString(), ""));

                    XPCollection<BookAdres> adreses = new XPCollection<BookAdres>(sess);
                    foreach (BookAdres ba in adreses)
                    {
                        // A town or street used by several BookAdres rows is added once, keyed by
                        // its Adres Oid; rows of any other type are ignored.
                        if (ba.type == "town" && lcbi.Count(x => x.id == ba.adres.Oid) == 0)
                            lcbi.Add(new ComboBoxItem(ba.adres.Oid, ba.adres.fname, ""));

                        if (ba.type == "street" && lcbis.Count(x => x.id == ba.adres.Oid) == 0)
                            lcbis.Add(new ComboBoxItem(ba.adres.Oid, ba.adres.fname, ""));
                    }

                    // Both lists are sorted by display name before they go into the combos.
                    foreach (ComboBoxItem cbi in lcbi.OrderBy(x => x.name))
                        comboTown.Properties.Items.Add(cbi);

                    foreach (ComboBoxItem cbi in lcbis.OrderBy(x => x.name))
                        comboStreet.Properties.Items.Add(cbi);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with message and stack trace and shown to the user; the form
                // stays open with whatever the combos held at that point.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        public void Load_Grid()
        {
            using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
            {
                gridControlStats.DataSource = null;
                gridViewStats.Columns.Clear();

                // FillDataTable supplies the table; the rest of this method and the charts rely on
                // its column order and on the column names name, farm, people, age, male and
                // female.
                DataTable dt = FillDataTable();

                if (dt.Rows.Count > 0)
                {
                    gridControlStats.DataSource = dt;

                    radioGroup1.Properties.Items.Clear();
                    radioGroup1.Visible = true;

                    // The report code comes from hidden column 1 of the focused node: 1 and 2 are
                    // the per-town and per-street lists, 3 the age breakdown. For a group node
                    // (code 0) no case matches, so the captions keep their defaults and the radio
                    // group is shown with no items.
                    switch ((int)treeListCategory.FocusedNode.GetValue(1))
                    {
                        case 1:
                        case 2:
                            gridViewStats.Columns[0].Caption = "№";
                            gridViewStats.Columns[1].Caption = (int)treeListCategory.FocusedNode.GetValue(1) == 1 ? "Населенный пункт" : "Улица" ;
                            gridViewStats.Columns[2].Caption = "Число хозяйств";
                            gridViewStats.Columns[3].Caption = "Численность населения";

                            // For codes 1 and 2 the radio group offers two choices and is sized to
                            // 55 pixels; code 3 offers three and needs 75.
                            radioGroup1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = "Хозяйства" });
                            radioGroup1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = "Население" });

                            radioGroup1.Height = 55;
                            break;
                        case 3:
                            gridViewStats.Columns[0].Caption = "Возраст";
                            gridViewStats.Columns[1].Caption = "Мужчины";
                            gridViewStats.Columns[2].Caption = "Женщины";
                            gridViewStats.Columns[3].Caption = "Всего";

                            // The order here is total, men, women, which differs from the bar
                            // series order in Load_BarChart.
                            radioGroup1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = "Всего" });
                            radioGroup1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = "Мужчины" });
                            radioGroup1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem() { Description = "Женщины" });

                            radioGroup1.Height = 75;
                            break;
                    }

                    // The loop stops one short of the last column, so with four columns only
                    // indexes 0 to 2 are best-fitted and pinned; the last column keeps a free
                    // width.
                    for (int i = 0; i < gridViewStats.Columns.Count - 1; i++)
                    {
                        // FixedWidth is lifted so BestFit can resize the column, then set again so
                        // later layout changes keep that width.
                        gridViewStats.Columns[i].OptionsColumn.FixedWidth = false;
                        gridViewStats.Columns[i].BestFit();
                        gridViewStats.Columns[i].OptionsColumn.FixedWidth = true;
                    }

                    // The charts are built only when the table has rows. With an empty result the
                    // grid is left without a data source, the charts are cleared and the radio
                    // items hidden.
                    Load_BarChart((DataTable)gridControlStats.DataSource);
                    Load_PieChart((DataTable)gridControlStats.DataSource);
                }
                else
                {
                    chartControl1.Series.Clear();
                    chartControl2.Series.Clear();
                    radioGroup1.Visible = false;
                }
            }
        }

        public void Load_BarChart(DataTable dt)
        {           
            chartControl1.Series.Clear();
            
            // Uses the same report code as Load_Grid, so both must agree on which codes exist.
            switch ((int)treeListCategory.FocusedNode.GetValue(1))
            {
                case 1:
                case 2:
                    // series is declared in this section; switch sections share one scope, so case
                    // 3 reuses the variable by assigning it first.
                    Series series = new Series("Хозяйства", ViewType.Bar);
                    this.chartControl1.Series.Add(series);
                    series.DataSource = dt;
                    // A qualitative argument scale makes each distinct name (or age value for code
                    // 3) its own category on the axis instead of a numeric position.
                    series.ArgumentScaleType = ScaleType.Qualitative;
                    series.ArgumentDataMember = "name";
                    series.ValueScaleType = ScaleType.Numerical;
                    series.ValueDataMembers.AddRange(new string[]{"farm"});

                    series = new Series("Население", ViewType.Bar);
                    this.chartControl1.Series.Add(series);
                    series.DataSource = dt;
                    series.ArgumentScaleType = ScaleType.Qualitative;
                    series.ArgumentDataMember = "name";
                    series.ValueScaleType = ScaleType.Numerical;
                    series.ValueDataMembers.AddRange(new string[]{"people"});
                    break;
                case 3:
                    // For the age report three bars are drawn per age row, in the order men,
                    // women, total.
                    series = new Series("Мужчины", ViewType.Bar);
                    this.chartControl1.Series.Add(series);
                    series.DataSource = dt;
                    series.ArgumentScaleType = ScaleType.Qualitative;
                    series.ArgumentDataMember = "age";
                    series.ValueScaleType = ScaleType.Numerical;
                    series.ValueDataMembers.AddRange(new string[] { "male" });

                    series = new Series("Женщины", ViewType.Bar);
                    this.chartControl1.Series.Add(series);
                    series.DataSource = dt;
                    series.ArgumentScaleType = ScaleType.Qualitative;
                    series.ArgumentDataMember = "age";
                    series.ValueScaleType = ScaleType.Numerical;
                    series.ValueDataMembers.AddRange(new string[] { "female" });

                    series = new Series("Всего", ViewType.Bar);
                    this.chartControl1.Series.Add(series);
                    series.DataSource = dt;
                    series.ArgumentScaleType = ScaleType.Qualitative;
                    series.ArgumentDataMember = "age";
                    series.ValueScaleType = ScaleType.Numerical;
                    series.ValueDataMembers.AddRange(new string[] { "people" });
                    break;
            }          
        }

        public void Load_Tree()
        {
            // Each entry is {caption, report code}; top-level groups carry code 0, which the focus
            // handler and Load_Grid treat as not a report.
            object[] globalItems = new object[] { new object[]{"Население",0}, new object[]{"Хозяйства",0}, new object[]{"Миграция",0},new object[]{"Жильё",0},new object[]{"Земельные участки",0},new object[]{"Скот",0},new object[]{"Техника",0} };
            // Indexed in parallel with globalItems, so it must keep exactly seven entries; only
            // the first group has child reports, coded 1 to 3.
            object[][] childrenItems = new object[][] {
                new object[] { 
                    new object[]{"Список населения по МО",1},
                    new object[]{"Список населения по улицам",2},
                    new object[]{"Численность населения по возрастам",3}
                },
                new object[] { 

                },
                new object[] { 
                    
                },
                new object[] { 
                    
                },
                new object[] { 
                    
                },
                new object[] { 
                    
                },
                new object[] { 
                    
                }
            };

            TreeListNode mainNode = null;
            for (int i = 0; i < globalItems.Length; i++)
            {
                // Parent id -1 makes a root node; image index 3 is the entry keyed "book" in
                // imageCollectionMain, and child nodes below use index 4, keyed "map".
                mainNode = treeListCategory.AppendNode(globalItems[i], -1, 3, 3, 3);
                if (childrenItems[i].Length != 0)
                {
                    for (int j = 0; j < childrenItems[i].Length; j++)
                        treeListCategory.AppendNode(childrenItems[i][j], mainNode.Id, 4, 4, 4);
                }
            }

            if (treeListCategory.Nodes.Count > 0)
            {
                // The first root is a group node at level 0, so focusing it raises
                // FocusedNodeChanged without loading a grid.
                treeListCategory.SetFocusedNode(treeListCategory.Nodes[0]);
                _FocusedNode = treeListCategory.FocusedNode;

                treeListCategory.ExpandAll();
            }
        }

        private void treeListCategory_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Only nodes below the root level are reports; focusing a group leaves grid and charts
            // as they were.
            if (e.Node.Level > 0)
                Load_Grid();
        } 
 
        private void Stats_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the two charts at equal width, e.g. a 600-pixel container puts the splitter at
            // 300.
            splitContainerControl3.SplitterPosition = splitContainerControl3.Size.Width / 2;
        }

        /// <summary>
        /// Maps an age to one of seven bands: 0–3 → 0, 4–7 → 1, 8–14 → 2, 15–18 → 3, 19–25 → 4,
        /// 26–60 → 5, 61 and over → 6.
        /// </summary>
        private int AgeCategory(int age)
        {
            // Every int falls into one band, negatives included (they match age < 4), so the
            // initial -1 is never returned; a -1 from FullYears thus lands in band 0.
            int result = -1;
            
            if (age < 4)
            {
                result = 0;
            }

            if (age > 3 && age < 8)
            {
                result = 1;
            }

            if (age > 7 && age < 15)
            {
                result = 2;
            }

            if (age > 14 && age < 19)
            {
                result = 3;
            }

            // Boundaries are exclusive on both sides, e.g. 18 gives 3 and 19 gives 4.
            if (age > 18 && age < 26)
            {
                result = 4;
            }

            if (age > 25 && age < 61)
            {
                result = 5;
            }

            if (age > 60)
            {
                result = 6;
            }

            return result;
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the pie chart depends on the radio choice; it is redrawn from the table the
            // grid currently holds.
            Load_PieChart((DataTable)gridControlStats.DataSource);
        }

        private void comboBook_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    // Town and street are reset first so neither keeps a selection outside the
                    // newly chosen book's addresses.
                    comboTown.EditValue = null;
                    comboStreet.EditValue = null;

                    comboTown.Properties.Items.Clear();
                    comboStreet.Properties.Items.Clear();

                    Adres adress = new Adres();

                    List<ComboBoxItem> lcbi = new List<ComboBoxItem>();
                    List<ComboBoxItem> lcbis = new List<ComboBoxItem>();

                    if (((ComboBoxItem)comboBook.EditValue) != null)
                    {
                        // With a book selected only its BookAdres rows are read, filtered on
                        // book.Oid; with none, every row is read, as in Fill_ComboBoxes.
                        XPCollection<BookAdres> adreses = new XPCollection<BookAdres>(sess, new BinaryOperator("book.Oid", ((ComboBoxItem)comboBook.EditValue).id));
                        foreach (BookAdres ba in adreses)
                        {
                            if (ba.type == "town" && lcbi.Count(x => x.id == ba.adres.Oid) == 0)
                                lcbi.Add(new ComboBoxItem(ba.adres.Oid, ba.adres.fname, ""));

                            if (ba.type == "street" && lcbis.Count(x => x.id == ba.adres.Oid) == 0)
                                lcbis.Add(new ComboBoxItem(ba.adres.Oid, ba.adres.fname, ""));
                        }
                    }
                    else
                    {
                        XPCollection<BookAdres> adreses = new XPCollection<BookAdres>(sess);
                        foreach (BookAdres ba in adreses)
                        {
                            if (ba.type == "town" && lcbi.Count(x => x.id == ba.adres.Oid) == 0)
                                lcbi.Add(new ComboBoxItem(ba.adres.Oid, ba.adres.fname, ""));

                            if (ba.type == "street" && lcbis.Count(x => x.id == ba.adres.Oid) == 0)
                                lcbis.Add(new ComboBoxItem(ba.adres.Oid, ba.adres.fname, ""));
                        }
                    }

                    foreach (ComboBoxItem cbi in lcbi.OrderBy(x => x.name))
                        comboTown.Properties.Items.Add(cbi);

                    foreach (ComboBoxItem cbi in lcbis.OrderBy(x => x.name))
                        comboStreet.Properties.Items.Add(cbi);

                    // The grid is reloaded here after the lists are rebuilt, so the new filter
                    // values are in place when the table is built.
                    Load_Grid();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void comboTown_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    comboStreet.EditValue = null;
                    comboStreet.Properties.Items.Clear();

                    List<ComboBoxItem> lcbis = new List<ComboBoxItem>();

                    Adres ta = null;

                    if (((ComboBoxItem)comboTown.EditValue) != null)
                    {
                        // The chosen town is loaded by its Oid so its guid can be matched against
                        // each street's parent_guid.
                        ta = sess.GetObjectByKey<Adres>(((ComboBoxItem)comboTown.EditValue).id);

                        // Streets are taken from every BookAdres row whose address sits under this
                        // town, without the book filter.
                        XPCollection<BookAdres> adreses = new XPCollection<BookAdres>(sess);
                        foreach (BookAdres ba in adreses)
                        {
                            if (ba.type == "street" && ba.adres.parent_guid == ta.guid && lcbis.Count(x => x.id == ba.adres.Oid) == 0)
                                lcbis.Add(new ComboBoxItem(ba.adres.Oid, ba.adres.fname, ""));
                        }
                    }
                    else
                    {
                        // With the town cleared, streets fall back to the selected book's rows, or
                        // to all rows when no book is chosen either.
                        if (((ComboBoxItem)comboBook.EditValue) != null)
                        {
                            XPCollection<BookAdres> adreses = new XPCollection<BookAdres>(sess, new BinaryOperator("book.Oid", ((ComboBoxItem)comboBook.EditValue).id));
                            foreach (BookAdres ba in adreses)
                            {
                                if (ba.type == "street" && lcbis.Count(x => x.id == ba.adres.Oid) == 0)
                                    lcbis.Add(new ComboBoxItem(ba.adres.Oid, ba.adres.fname, ""));
                            }
                        }
                        else
                        {
                            XPCollection<BookAdres> adreses = new XPCollection<BookAdres>(sess);
                            foreach (BookAdres ba in adreses)
                            {
                                if (ba.type == "street" && lcbis.Count(x => x.id == ba.adres.Oid) == 0)
                                    lcbis.Add(new ComboBoxItem(ba.adres.Oid, ba.adres.fname, ""));
                            }
                        }
                    }

                    foreach (ComboBoxItem cbi in lcbis.OrderBy(x => x.name))
                        comboStreet.Properties.Items.Add(cbi);

                    Load_Grid();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void comboStreet_EditValueChanged(object sender, EventArgs e)
        {
            // A null street does not reload here; callers that clear the street reload the grid
            // themselves.
            if (comboStreet.EditValue != null)
                Load_Grid();
        }

        private void comboBook_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shared by all three combos. Index 1 is the Close button, added second after the
            // dropdown button.
            if (e.Button.Index == 1)
            {
                ((DevExpress.XtraEditors.ComboBoxEdit)sender).EditValue = null;
                // For the street combo this call is what refreshes the grid, since its value
                // handler ignores null; for book and town their value handlers also reload when
                // the value actually changes.
                Load_Grid();
            }
        }

        private int FullYears(DateTime dt1, DateTime dt2)
        {
            // Returns -1 when dt1 is DateTime.MinValue or dt2's year is not later than dt1's, so
            // anyone measured within their birth year gets -1.
            if (dt2.Year <= dt1.Year || dt1 == DateTime.MinValue)
                return -1;

            int age = dt2.Year - dt1.Year;
            // Subtracts one if the anniversary has not been reached: birth on month 5 day 10,
            // measured on month 5 day 9 twenty years later, gives 20 − 1 = 19.
            if (dt1.Month > dt2.Month || (dt1.Month == dt2.Month && dt1.Day > dt2.Day))
                age--;

            return age;
        }
    }
}
