using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using OfficeOpenXml;
using talvefen;
using Xunit;

namespace Tests
{
    public class ReportFormTests
    {
        static readonly string Templates = Path.Combine(Path.GetDirectoryName(typeof(ReportFormTests).Assembly.Location), "Templates");
        static readonly int Year = DateTime.Now.Year;

        static TypeSpr Type(Session s, string type, string name, string info1 = "", string info2 = "")
        {
            var t = new TypeSpr(s) { type = type, sname = name, fname = name, info1 = info1, info2 = info2 };
            s.Save(t);
            return t;
        }

        static Adres Place(Session s, int level, string type, string name, string parent, string longname)
        {
            var a = new Adres(s) { level = level, adrest = Type(s, "AdresType", type), fname = name, sname = name, guid = Guid.NewGuid().ToString(), parent_guid = parent, longname = longname };
            s.Save(a);
            return a;
        }

        /// <summary>
        /// The program's start in a temporary folder with the shipped templates, then the household
        /// of Иванов Иван Иванович (head), his wife and a son removed in 2020, with land, cattle,
        /// a tractor, a house and his arrival from Петровка. Returns the head's Farmlist Oid.
        /// </summary>
        static int Household(TempFolder dir)
        {
            Directory.CreateDirectory(dir["Templates"]);
            foreach (string f in Directory.GetFiles(Templates)) File.Copy(f, Path.Combine(dir["Templates"], Path.GetFileName(f)));
            Program.Start();
            using (Session s = SOLRILIAGlobal.oXpo.Get_Session())
            {
                var org = s.GetObjectByKey<Organization>(SOLRILIAGlobal.oXpo.Org.Oid);
                org.fname = "Администрация Ивановского сельского поселения";
                org.headpost = "Глава поселения";
                org.headname = "Сидоров С.С.";
                org.report = 4;
                s.Save(org);

                Adres region = Place(s, 1, "Респ", "Чувашская", null, "Чувашская Респ");
                Adres town = Place(s, 6, "с", "Ивановка", region.guid, "Чувашская Респ, с Ивановка");
                Adres street = Place(s, 7, "ул", "Ленина", town.guid, "Чувашская Респ, с Ивановка, ул Ленина");
                Adres other = Place(s, 6, "д", "Петровка", region.guid, "Чувашская Респ, д Петровка");
                var farm = new Farmbase(s) { book = new Book(s) { num = "7" }, account = "12", adres = street, housen = "5", buildingn = "", flatn = "" };
                var head = new People(s) { sname = "Иванов", fname = "Иван", tname = "Иванович", sex = "Мужской", bdate = new DateTime(1970, 5, 10) };
                var wife = new People(s) { sname = "Иванова", fname = "Мария", tname = "Петровна", sex = "Женский" };
                var son = new People(s) { sname = "Иванов", fname = "Пётр", tname = "Иванович", sex = "Мужской" };
                var fl = new Farmlist(s) { farm = farm, p = head, head = true, date1 = new DateTime(2000, 3, 1) };
                s.Save(fl);
                s.Save(new Farmlist(s) { farm = farm, p = wife, headt = Type(s, "Relation", "Жена") });
                s.Save(new Farmlist(s) { farm = farm, p = son, headt = Type(s, "Relation", "Сын"), date2 = new DateTime(2020, 1, 1) });
                s.Save(new Move(s) { p = head, itype = 1, date = new DateTime(2000, 3, 1), adres = other, housen = "", buildingn = "", flatn = "" });

                var section = new Section(s) { farm = farm, knum = "21:01:010101:15", main = true, aarea = 1500, sectiont = Type(s, "SectionType", "Приусадебный") };
                s.Save(section);
                s.Save(new SRight(s) { section = section, p = head, rightt = Type(s, "Right", "Собственность"), num = "RU-77" });
                TypeSpr cat = Type(s, "CattleCategory", "КРС", "1"), cows = Type(s, "Cattle", "Коровы", "", "1");
                s.Save(new Cattle(s) { farm = farm, cattlet = cows, cattlecategoryt = cat, year = Year, heads = 2 });
                s.Save(new Cattle(s) { farm = farm, cattlet = cows, cattlecategoryt = cat, year = Year - 4, heads = 3 });
                s.Save(new Vehicle(s) { farm = farm, vehiclet = Type(s, "VehicleType", "Трактор"), modelt = Type(s, "Model", "МТЗ-80"), num = "1234", date1 = new DateTime(2015, 1, 1) });
                s.Save(new House(s) { farm = farm, main = true, hbuildingt = Type(s, "HbuildingType", "Жилой дом"), aarea = 60, larea = 40, rooms = 3, adres = street, housen = "5", buildingn = "", flatn = "" });
                return fl.Oid;
            }
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Focuses the certificate with the code and presses "Печать" as a user would; returns
        /// the text of every cell of the saved workbook, one cell a line.
        /// </summary>
        static string Print(TempFolder dir, ReportForm form, string code)
        {
            var tree = Field<DevExpress.XtraTreeList.TreeList>(form, "treeListReport");
            var node = ((TreeView)tree).Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().First(n => (string)n[1] == code);
            tree.SetFocusedNode(node);
            string[] before = Directory.Exists(dir["Reports"]) ? Directory.GetFiles(dir["Reports"]) : new string[0];
            using (var closer = new DialogCloser())
                Field<SimpleButton>(form, "btnPrintNew").PerformClick();
            string saved = Directory.GetFiles(dir["Reports"]).Except(before).Single();
            Assert.StartsWith(code + "_", Path.GetFileName(saved));
            using (var p = new ExcelPackage(new FileInfo(saved)))
                return string.Join("\n", p.Workbook.Worksheets.First().Cells.Where(c => c.Value != null).Select(c => c.Value.ToString()));
        }

        static ReportForm Show(int fl)
        {
            var form = new ReportForm(fl, 0);
            using (new DialogCloser())
                form.Show();
            Application.DoEvents();
            return form;
        }

        [Theory]
        [InlineData("001", new[] { "Иванову Ивану Ивановичу", "Чувашская Респ, с Ивановка, ул Ленина, д.5", "Иванова Мария Петровна", "Жена" })]
        [InlineData("010", new[] { "Жилой дом", "60", "40", "Иванова Мария Петровна" })]
        [InlineData("013", new[] { "Коровы", "КРС", "3", "2", "Трактор", "МТЗ-80", "21:01:010101:15", "Приусадебный", "1500" })]
        [InlineData("017", new[] { "Собственность", "Собственность - Иванов Иван Иванович", "21:01:010101:15", "RU-77" })]
        [InlineData("025", new[] { "Иванов", "Петровка", "Чувашская" })]
        [InlineData("029", new[] { "Иванова Мария Петровна", "Иванов Пётр Иванович", "Сын" })]
        public void Print_CertificateOfEachGroup_SavesItsData(string code, string[] expected)
        {
            using (var dir = new TempFolder())
            using (ReportForm form = Show(Household(dir)))
            {
                string text = Print(dir, form, code);
                foreach (string e in expected) Assert.Contains(e, text);
                Assert.DoesNotContain("<", text);
                form.Close();
            }
        }

        [Fact]
        public void Print_TagsOfSparseData_FillTheirCells()
        {
            using (var dir = new TempFolder())
            {
                int fl = Household(dir);
                // One cell with two tags side by side and tags that meet a one-word organization
                // name, an empty passport issuer and a household without an address.
                using (var p = new ExcelPackage())
                {
                    p.Workbook.Worksheets.Add("1").Cells["A1"].Value = "<admname1>|<admname2>|<passportgiven2>|<ftown>|<fnum><fnum>";
                    p.SaveAs(new FileInfo(dir["Templates/001.xlsx"]));
                }
                using (Session s = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    var org = s.GetObjectByKey<Organization>(SOLRILIAGlobal.oXpo.Org.Oid);
                    org.fname = "Администрация";
                    s.Save(org);
                    Farmlist head = s.GetObjectByKey<Farmlist>(fl);
                    head.p.passport = new Document(s) { p = head.p, given = Type(s, "Given", "") };
                    head.farm.adres = null;
                    s.Save(head.p);
                    s.Save(head.farm);
                }
                using (ReportForm form = Show(fl))
                {
                    Assert.Equal("|Администрация|| |1212", Print(dir, form, "001"));
                    form.Close();
                }
            }
        }

        [Fact]
        public void ResidentCheck_NarrowsMembers_AndEachPrintAdvancesTheCounter()
        {
            using (var dir = new TempFolder())
            using (ReportForm form = Show(Household(dir)))
            {
                Assert.True(Field<CheckEdit>(form, "checkResident").Checked);
                Assert.Equal("5", Field<TextEdit>(form, "txtNum").Text);
                string residents = Print(dir, form, "001");
                Assert.DoesNotContain("Иванов Пётр Иванович", residents);
                Assert.Contains("№ 5", residents);
                Assert.Contains("Всего: 2 чел.", residents);

                Field<CheckEdit>(form, "checkResident").Checked = false;
                Field<CheckEdit>(form, "checkEmpty").Checked = false;
                string all = Print(dir, form, "001");
                Assert.Contains("Иванов Пётр Иванович", all);
                Assert.Contains("№ 6", all);
                Assert.Contains("Всего: 3 чел.", all);
                Assert.Equal("7", Field<TextEdit>(form, "txtNum").Text);
                using (Session s = SOLRILIAGlobal.oXpo.Get_Session())
                    Assert.Equal(6, s.GetObjectByKey<Organization>(SOLRILIAGlobal.oXpo.Org.Oid).report);
                form.Close();
            }
        }

        [Theory]
        [InlineData("Иванов Иван Иванович", "Иванову Ивану Ивановичу")]
        [InlineData("Петрова Анна Сергеевна", "Петровой Анне Сергеевне")]
        [InlineData("Толстой Лев Николаевич", "Толстому Льву Николаевичу")]
        [InlineData("Седых Любовь Ильинична", "Седых Любови Ильиничне")]
        [InlineData("Шевченко Андрей Васильевич", "Шевченко Андрею Васильевичу")]
        public void Decline_Dative(string name, string dative)
        {
            Assert.Equal(dative, new Decliner().Decline(name, 3, 0, false));
        }
    }
}
