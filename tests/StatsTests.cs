using System;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using talvefen;
using Xunit;

namespace Tests
{
    public class StatsTests
    {
        /// <summary>
        /// Two books, two towns with three streets, three households: in book 1 "Ленина" (a man and
        /// a woman of 30, a man of 40 who left yesterday) and "Мира" (a girl of 5 leaving next year),
        /// in book 2 "Садовая" (a man of 70).
        /// </summary>
        internal static void Fill(Session s)
        {
            Book b1 = new Book(s) { num = "1", name = "Север" }, b2 = new Book(s) { num = "2", name = "Юг" };
            Adres lenina = new Adres(s) { fname = "Ленина", guid = "s1", parent_guid = "t1" };
            Adres mira = new Adres(s) { fname = "Мира", guid = "s2", parent_guid = "t1" };
            Adres sad = new Adres(s) { fname = "Садовая", guid = "s3", parent_guid = "t2" };
            s.Save(new Adres(s) { fname = "Ивановка", guid = "t1" });
            s.Save(new Adres(s) { fname = "Петровка", guid = "t2" });
            Farmbase f1 = new Farmbase(s) { book = b1, adres = lenina }, f2 = new Farmbase(s) { book = b1, adres = mira }, f3 = new Farmbase(s) { book = b2, adres = sad };
            Resident(s, f1, "Мужской", 30, DateTime.MinValue);
            Resident(s, f1, "Женский", 30, DateTime.MinValue);
            Resident(s, f1, "Мужской", 40, DateTime.Today.AddDays(-1));
            Resident(s, f2, "Женский", 5, DateTime.Today.AddYears(1));
            Resident(s, f3, "Мужской", 70, DateTime.MinValue);
        }

        static void Resident(Session s, Farmbase farm, string sex, int age, DateTime date2)
        {
            s.Save(new Farmlist(s) { farm = farm, date2 = date2, p = new People(s) { sex = sex, bdate = DateTime.Today.AddYears(-age).AddDays(-1) } });
        }

        static T Field<T>(Stats form, string name)
        {
            return (T)typeof(Stats).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Theory]
        [InlineData(1, null, null, "1 Ивановка 2 3|2 Петровка 1 1")]
        [InlineData(2, null, null, "1 Ленина 1 2|2 Мира 1 1|3 Садовая 1 1")]
        [InlineData(3, null, null, "0-3 0 0 0|4-7 0 1 1|8-14 0 0 0|15-18 0 0 0|19-25 0 0 0|26-60 1 1 2|61 и старше 1 0 1")]
        [InlineData(1, "2", null, "1 Петровка 1 1")]
        [InlineData(3, "1", null, "0-3 0 0 0|4-7 0 1 1|8-14 0 0 0|15-18 0 0 0|19-25 0 0 0|26-60 1 1 2|61 и старше 0 0 0")]
        [InlineData(2, null, "t2", "1 Садовая 1 1")]
        public void Stats_CountsHouseholdsAndCurrentResidents(int code, string book, string town, string expected)
        {
            using (new TempFolder())
            {
                Program.Start();
                using (Session s = SOLRILIAGlobal.oXpo.Get_Session())
                    Fill(s);
                using (Session s = SOLRILIAGlobal.oXpo.Get_Session())
                using (Stats form = new Stats())
                {
                    form.Show();
                    if (book != null)
                        Field<ComboBoxEdit>(form, "comboBook").EditValue = new ComboBoxItem(s.FindObject<Book>(new DevExpress.Data.Filtering.BinaryOperator("num", book)).Oid, book);
                    if (town != null)
                        Field<ComboBoxEdit>(form, "comboTown").EditValue = new ComboBoxItem(s.FindObject<Adres>(new DevExpress.Data.Filtering.BinaryOperator("guid", town)).Oid, town);
                    TreeList tree = Field<TreeList>(form, "treeListCategory");
                    tree.SetFocusedNode((DevExpress.XtraTreeList.Nodes.TreeListNode)tree.Nodes[0].Nodes[code - 1]);

                    DataTable dt = form.FillDataTable();
                    Assert.Equal(expected, string.Join("|", dt.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray))));
                }
            }
        }

        [Theory]
        [InlineData(1, 1, "name", "people")]
        [InlineData(3, 0, "age", "people")]
        [InlineData(3, 2, "age", "female")]
        public void Stats_PieShowsTheColumnPickedInTheRadioGroup(int code, int picked, string argument, string value)
        {
            using (new TempFolder())
            {
                Program.Start();
                using (Session s = SOLRILIAGlobal.oXpo.Get_Session())
                    Fill(s);
                using (Stats form = new Stats())
                {
                    form.Show();
                    TreeList tree = Field<TreeList>(form, "treeListCategory");
                    tree.SetFocusedNode((DevExpress.XtraTreeList.Nodes.TreeListNode)tree.Nodes[0].Nodes[code - 1]);
                    Field<RadioGroup>(form, "radioGroup1").SelectedIndex = picked;

                    DevExpress.XtraCharts.Series pie = Field<DevExpress.XtraCharts.ChartControl>(form, "chartControl2").Series.Single();
                    Assert.Equal(new[] { argument, value }, new[] { pie.ArgumentDataMember, pie.ValueDataMembers.Single() });

                    // A book with no households leaves no chart and no choice of the last report behind.
                    Field<ComboBoxEdit>(form, "comboBook").EditValue = new ComboBoxItem(0, "");
                    if (code == 1)
                    {
                        Assert.Empty(Field<DevExpress.XtraCharts.ChartControl>(form, "chartControl1").Series.Cast<object>().Concat(Field<DevExpress.XtraCharts.ChartControl>(form, "chartControl2").Series.Cast<object>()));
                        Assert.False(Field<RadioGroup>(form, "radioGroup1").Visible);
                    }
                }
            }
        }

        [Fact]
        public void FillBookAdres_LinksEachBookToTheTownsOfItsFarmsOnce_StatsOffersThem()
        {
            using (new TempFolder())
            {
                Program.Start();
                using (Session s = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    Fill(s);
                    new cls_Kladr().FillBookAdres(s);
                    new cls_Kladr().FillBookAdres(s);
                    Assert.Equal(new[] { "1: Ивановка", "2: Петровка" }, new XPCollection<BookAdres>(s).Select(x => x.ToString()).OrderBy(x => x));
                }
                using (Stats form = new Stats())
                {
                    form.Show();
                    Assert.Equal(new[] { "Ивановка", "Петровка" }, Field<ComboBoxEdit>(form, "comboTown").Properties.Items.Cast<ComboBoxItem>().Select(x => x.name));
                }
            }
        }
    }
}
