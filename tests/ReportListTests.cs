using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using OfficeOpenXml;
using talvefen;
using Xunit;

namespace Tests
{
    /// <summary>The population lists of ReportForm (mode 1) printed through "Печать".</summary>
    public class ReportListTests
    {
        static readonly string Templates = Path.Combine(Path.GetDirectoryName(typeof(ReportListTests).Assembly.Location), "Templates");
        static readonly DateTime Today = DateTime.Now.Date;

        static T Field<T>(object form, string name)
        {
            return (T)typeof(ReportForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        class Db
        {
            public Session s;
            public Dictionary<string, int> ids = new Dictionary<string, int>();
            public TypeSpr Type(string type, string name, string info1 = "", string info2 = "")
            {
                var t = new TypeSpr(s) { type = type, sname = name, fname = name, info1 = info1, info2 = info2 };
                s.Save(t);
                return t;
            }
            public Adres Place(string type, string name, string parent)
            {
                var a = new Adres(s) { adrest = Type("AdresType", type), fname = name, sname = name, guid = Guid.NewGuid().ToString(), parent_guid = parent, longname = type + " " + name };
                s.Save(a);
                ids[name] = a.Oid;
                return a;
            }
            public People Man(Farmbase farm, string name, string sex, DateTime bdate, bool head = false, DateTime date2 = default(DateTime))
            {
                string[] n = name.Split(' ');
                var p = new People(s) { sname = n[0], fname = n[1], tname = n[2], sex = sex, bdate = bdate };
                s.Save(new Farmlist(s) { farm = farm, p = p, head = head, date2 = date2 });
                return p;
            }
        }

        /// <summary>
        /// Two books: book 1 holds с Ивановка with ул Ленина (household 1: the Ивановы, their son
        /// Пётр left five days ago) and ул Мира (household 2: the Петровы); book 2 holds д Березовка,
        /// ул Садовая (household 10: the Сидоровы, who came four days ago). Work, study, pensions,
        /// a house, land, cattle, a tractor, a military and a mobilization row.
        /// </summary>
        static Db Village(TempFolder dir, Action<Db> more = null)
        {
            Directory.CreateDirectory(dir["Templates"]);
            foreach (string f in Directory.GetFiles(Templates)) File.Copy(f, Path.Combine(dir["Templates"], Path.GetFileName(f)));
            Program.Start();
            var db = new Db { s = SOLRILIAGlobal.oXpo.Get_Session() };
            using (Session s = db.s)
            {
                // A person of no household first, so People and Farmlist keys differ.
                s.Save(new People(s) { sname = "Приезжий" });
                Adres region = db.Place("Респ", "Чувашская", null), town = db.Place("с", "Ивановка", region.guid), town2 = db.Place("д", "Березовка", region.guid);
                Adres lenina = db.Place("ул", "Ленина", town.guid), mira = db.Place("ул", "Мира", town.guid), sad = db.Place("ул", "Садовая", town2.guid);
                Book b1 = new Book(s) { num = "1" }, b2 = new Book(s) { num = "2" };
                s.Save(b1);
                s.Save(b2);
                db.ids["book1"] = b1.Oid;
                db.ids["book2"] = b2.Oid;
                foreach (var ba in new[] { (b1, town, "town"), (b1, lenina, "street"), (b1, mira, "street"), (b2, town2, "town"), (b2, sad, "street") })
                    s.Save(new BookAdres(s) { book = ba.Item1, adres = ba.Item2, type = ba.Item3 });
                var f1 = new Farmbase(s) { book = b1, account = "1", adres = lenina, housen = "5", buildingn = "", flatn = "" };
                var f2 = new Farmbase(s) { book = b1, account = "2", adres = mira, housen = "1", buildingn = "", flatn = "" };
                var f10 = new Farmbase(s) { book = b2, account = "10", adres = sad, housen = "7", buildingn = "", flatn = "" };
                People ivan = db.Man(f1, "Иванов Иван Иванович", "Мужской", Today.AddYears(-40).AddDays(-30), true);
                People maria = db.Man(f1, "Иванова Мария Петровна", "Женский", Today.AddYears(-38).AddDays(-30));
                db.Man(f1, "Иванова Анна Ивановна", "Женский", Today.AddYears(-3).AddDays(-30));
                People petr = db.Man(f1, "Иванов Пётр Иванович", "Мужской", Today.AddYears(-20).AddDays(-30), false, Today.AddDays(-5));
                People old = db.Man(f2, "Петров Пётр Петрович", "Мужской", Today.AddYears(-70).AddDays(-30), true);
                People olga = db.Man(f2, "Петрова Ольга Петровна", "Женский", Today.AddYears(-19).AddDays(-30));
                People sidor = db.Man(f10, "Сидоров Сидор Сидорович", "Мужской", Today.AddYears(-30).AddDays(-30), true);
                People dasha = db.Man(f10, "Сидорова Дарья Сидоровна", "Женский", Today.AddYears(-8).AddDays(-30));

                s.Save(new Business(s) { p = ivan, itype = 2, organizationt = db.Type("Organization", "Школа", "5"), jobt = db.Type("Job", "Учитель") });
                s.Save(new Business(s) { p = maria, itype = 2, organizationt = db.Type("Organization", "КФХ Иванова", "6") });
                s.Save(new Business(s) { p = sidor, itype = 2 });
                s.Save(new Business(s) { p = old, itype = 3, pensiont = db.Type("Pension", "По старости") });
                s.Save(new Business(s) { p = old, itype = 2, organizationt = db.Type("Organization", "Сторож ООО Нива", "1") });
                s.Save(new Business(s) { p = maria, itype = 3, pensiont = db.Type("Pension", "Инвалид 2") });
                s.Save(new Business(s) { p = dasha, itype = 1, colleget = db.Type("College", "Школа в Ивановке", "2") });
                s.Save(new Business(s) { p = olga, itype = 1, educationt = db.Type("Education", "Высшее профессиональное", "", "4") });

                s.Save(new Move(s) { p = sidor, itype = 1, date = Today.AddDays(-4), mpurposet = db.Type("Mpurpose", "Работа", "2"), adres = town, housen = "", buildingn = "", flatn = "" });
                s.Save(new Move(s) { p = petr, itype = 2, date = Today.AddDays(-5), mpurposet = db.Type("Mpurpose", "Учеба", "1"), adres = region, housen = "", buildingn = "", flatn = "" });

                s.Save(new House(s) { farm = f1, main = true, hbuildingt = db.Type("Hbuilding", "Жилой дом", "1"), fundt = db.Type("Fund", "Частный"), aarea = 60, larea = 40, year = 1985, adres = lenina, housen = "5", buildingn = "", flatn = "" });
                s.Save(new Section(s) { farm = f1, knum = "21:01:0101:15", aarea = 1500 });
                s.Save(new Section(s) { farm = f10, knum = "21:02:0202:7", aarea = 2500 });
                TypeSpr krs = db.Type("CattleCategory", "КРС", "1"), cows = db.Type("Cattle", "Коровы", "1", "1");
                s.Save(new Cattle(s) { farm = f1, cattlet = cows, cattlecategoryt = krs, year = Today.Year, heads = 2 });
                s.Save(new Cattle(s) { farm = f10, cattlet = cows, cattlecategoryt = krs, year = Today.Year, heads = 5 });
                s.Save(new Cattle(s) { farm = f10, cattlet = cows, cattlecategoryt = krs, year = Today.Year - 4, heads = 3 });
                s.Save(new Vehicle(s) { farm = f1, vehiclet = db.Type("Vehicle", "Трактор"), date1 = Today.AddYears(-2).AddDays(-30) });
                s.Save(new Military(s) { p = ivan, reservet = db.Type("Reserve", "Первый разряд"), rankt = db.Type("Rank", "Рядовой") });
                s.Save(new Mobilization(s) { p = sidor, place = "в/ч 0001", date1 = Today.AddDays(-60) });
                more?.Invoke(db);
            }
            return db;
        }

        static ReportForm Show()
        {
            var form = new ReportForm(-1, 1);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void Pick(ReportForm form, string combo, int id)
        {
            Field<ComboBoxEdit>(form, combo).EditValue = new ComboBoxItem(id, "");
        }

        /// <summary>
        /// Focuses the list with the code, presses "Печать" and returns the rows of the saved
        /// workbook, the cells of a row joined by "|".
        /// </summary>
        static List<string> Print(TempFolder dir, ReportForm form, string code)
        {
            var tree = Field<DevExpress.XtraTreeList.TreeList>(form, "treeListReport");
            tree.SetFocusedNode(((TreeView)tree).Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().First(n => (string)n[1] == code));
            string[] before = Directory.Exists(dir["Reports"]) ? Directory.GetFiles(dir["Reports"]) : new string[0];
            using (new DialogCloser())
                Field<SimpleButton>(form, "btnPrintNew").PerformClick();
            string saved = Directory.GetFiles(dir["Reports"]).Except(before).Single();
            Assert.StartsWith(code + "s_", Path.GetFileName(saved));
            using (var p = new ExcelPackage(new FileInfo(saved)))
            {
                var ws = p.Workbook.Worksheets.First();
                var rows = Enumerable.Range(1, ws.Dimension.End.Row).Select(r => string.Join("|", Enumerable.Range(1, ws.Dimension.End.Column).Select(c => ws.Cells[r, c].Value?.ToString() ?? "")).TrimEnd('|')).ToList();
                Assert.DoesNotContain(rows, r => r.Contains("<"));
                return rows;
            }
        }

        [Fact]
        public void MainMenuReports_OpensTheListsAlone()
        {
            using (var dir = new TempFolder())
            {
                Village(dir);
                using (var main = new Main())
                using (var closer = new DialogCloser())
                {
                    main.Show();
                    main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "Отчёты").PerformClick();
                    // No error box: the lists need no household.
                    Assert.Equal(new[] { "Печать отчета" }, closer.Closed);
                    main.Close();
                }
            }
        }

        [Theory]
        [InlineData("001", "Всего: 7", "1|Иванов Иван Иванович|", "Сидоров Сидор", "!Иванов Пётр")]
        [InlineData("002", "2|с Ивановка|2|5", "1|д Березовка|1|2", "|Итого|3|7")]
        [InlineData("006", "с Ивановка|2|0|5|2|3|1", "Итого|3|0|7|3|4|2", "в другом населенном пункте: 0-16 лет: 1, 17-18 лет: 0", "2 группы: 1, 3 группы: 0")]
        [InlineData("034", "с Ивановка|0|1|0|0|0|0|0|0|0|1|1|1|1|0|5", "Итого|0|1|0|0|0|1|0|0|0|1|2|1|1|0|7")]
        [InlineData("024", "Всего: 4", "Иванов Иван Иванович|", "|Школа|Учитель|", "Петров Пётр Петрович")]
        [InlineData("023", "|Школа (1)", "|Без организации (1)", "Сидоров Сидор Сидорович", "|КФХ Иванова (1)")]
        [InlineData("026", "|По старости (1)", "2|Петров Пётр Петрович", "|Инвалид 2 (1)")]
        [InlineData("012", "1|1|ул Ленина, д.5|Жилой дом|Частный|60|40|1985", "Всего: 1")]
        [InlineData("015", "|Частный|1|60|40|3")]
        [InlineData("020", "1|Иванов Пётр Иванович", "|Умерло|0", "|Выбыло|1", "!Сидоров")]
        [InlineData("019", "1|Сидоров Сидор Сидорович", "|Прибыло|1", "!Иванов Пётр")]
        [InlineData("021", "1|Коровы|3|0|0|0|7", "1|Трактор|0|0|1|1|1", "|Всего|0|0|1|1|1")]
        [InlineData("027", "1|1|ул Ленина, д.5|Иванов Иван Иванович|1500|КРС - 2|1", "ул Садовая, д.7|Сидоров Сидор Сидорович|2500|КРС - 5|0")]
        [InlineData("031", "|Всего на учете|1", "|Первый разряд|1", "|Рядовой|1")]
        [InlineData("032", "1|Сидоров Сидор Сидорович", "в/ч 0001", "Всего: 1")]
        public void Print_ListOfEachGroup_SavesItsRows(string code, params string[] expected)
        {
            using (var dir = new TempFolder())
            {
                Village(dir);
                using (ReportForm form = Show())
                {
                    // The moves lists run from "с" to the report date.
                    Field<DateEdit>(form, "dateTop2").DateTime = Today.AddDays(-14);
                    List<string> rows = Print(dir, form, code);
                    foreach (string e in expected)
                        if (e.StartsWith("!")) Assert.DoesNotContain(rows, r => r.Contains(e.Substring(1)));
                        else Assert.Contains(rows, r => r.Contains(e));
                    if (code == "019") Assert.Contains("за период с " + Today.AddDays(-14).ToShortDateString() + " по " + Today.ToShortDateString(), rows);
                    // Emptying "по" and then changing "с" leaves the form working.
                    Field<DateEdit>(form, "dateTop3").EditValue = null;
                    Field<DateEdit>(form, "dateTop2").DateTime = Today.AddDays(-7);
                    form.Close();
                }
            }
        }

        [Theory]
        [InlineData("book1", null, null, "", "", null, true, "Иванов Иван,Иванова Мария,Иванова Анна,Петров Пётр,Петрова Ольга")]
        [InlineData(null, "Березовка", null, "", "", null, true, "Сидоров Сидор,Сидорова Дарья")]
        [InlineData("book1", "Ивановка", "Мира", "", "", null, true, "Петров Пётр,Петрова Ольга")]
        [InlineData("book1", null, "Ленина", "", "", null, false, "Иванов Иван,Иванова Мария,Иванова Анна,Иванов Пётр")]
        [InlineData(null, null, null, "8", "38", "Женский", true, "Иванова Мария,Петрова Ольга,Сидорова Дарья")]
        [InlineData(null, null, null, "20", "", "Мужской", true, "Иванов Иван,Петров Пётр,Сидоров Сидор")]
        public void Filters_NarrowTheListByAgeAndSex(string book, string town, string street, string age1, string age2, string sex, bool resident, string names)
        {
            using (var dir = new TempFolder())
            {
                Db db = Village(dir);
                using (ReportForm form = Show())
                {
                    if (book != null) Pick(form, "comboBook", db.ids[book]);
                    if (town != null) Pick(form, "comboTown", db.ids[town]);
                    if (street != null) Pick(form, "comboStreet", db.ids[street]);
                    Field<TextEdit>(form, "textAge1").Text = age1;
                    Field<TextEdit>(form, "textAge2").Text = age2;
                    Field<ComboBoxEdit>(form, "comboSex").EditValue = sex;
                    Field<CheckEdit>(form, "checkResident").Checked = resident;
                    List<string> printed = Print(dir, form, "003").Where(r => r.Contains("|") && char.IsDigit(r[0])).Select(r => string.Join(" ", r.Split('|')[1].Split(' ').Take(2))).ToList();
                    Assert.Equal(names.Split(',').OrderBy(x => x), printed.OrderBy(x => x));
                    form.Close();
                }
            }
        }

        /// <summary>
        /// A woman and a man of Березовка at a band edge on the report date 1 February: the count
        /// lands in the column of the band (1 M 0-3, 2 Ж 0-3, ... 13 M 61+, 14 Ж 56+).
        /// </summary>
        [Theory]
        [InlineData(3, 0, 1, 2)]
        [InlineData(4, 0, 3, 4)]
        [InlineData(4, 1, 1, 2)]
        [InlineData(18, 0, 7, 8)]
        [InlineData(19, 0, 9, 10)]
        [InlineData(25, 0, 9, 10)]
        [InlineData(26, 0, 11, 12)]
        [InlineData(55, 0, 11, 12)]
        [InlineData(56, 0, 11, 14)]
        [InlineData(60, 0, 11, 14)]
        [InlineData(61, 0, 13, 14)]
        [InlineData(19, 1, 7, 8, "29.02.2024")]
        public void AgeStructure_PutsEachAgeInItsBand(int years, int daysYounger, int manColumn, int womanColumn, string on = null)
        {
            DateTime report = on == null ? new DateTime(Today.Year, 2, 1) : DateTime.Parse(on);
            using (var dir = new TempFolder())
            {
                Db db = Village(dir, d =>
                {
                    Adres town = d.Place("с", "Дубки", null);
                    var farm = new Farmbase(d.s) { account = "50", adres = d.Place("ул", "Лесная", town.guid), housen = "", buildingn = "", flatn = "" };
                    d.Man(farm, "Дубов Иван Иванович", "Мужской", report.AddYears(-years).AddDays(daysYounger));
                    d.Man(farm, "Дубова Анна Ивановна", "Женский", report.AddYears(-years).AddDays(daysYounger));
                    d.s.Save(new BookAdres(d.s) { adres = town, type = "town" });
                });
                using (ReportForm form = Show())
                {
                    Field<DateEdit>(form, "dateTop").DateTime = report;
                    Pick(form, "comboTown", db.ids["Дубки"]);
                    string[] row = Print(dir, form, "034").Single(r => r.StartsWith("с Дубки|")).Split('|');
                    for (int i = 1; i < 15; i++) Assert.Equal(i == manColumn || i == womanColumn ? "1" : "0", row[i]);
                    Assert.Equal("2", row[15]);
                    form.Close();
                }
            }
        }

        [Fact]
        public void EmploymentStatistics_CountsEachPersonOnceByTown()
        {
            using (var dir = new TempFolder())
            {
                Village(dir);
                using (ReportForm form = Show())
                {
                    List<string> rows = Print(dir, form, "025");
                    // Population 5; budget 1 (Школа), farm 1 (КФХ), other 1 (Нива), beyond the
                    // district 0 and the region 0, jobless 0, housewives 0, pensioners 2 (Петров,
                    // Мария), both working, children 1 (Анна), pupils 0, preschool 0.
                    Assert.Contains("с Ивановка|5|1|1|1|0|0|0|0|2|2|1|0|0", rows);
                    Assert.Contains("д Березовка|2|0|0|0|0|0|0|0|0|0|1|0|0", rows);
                    Assert.Contains("Итого|7|1|1|1|0|0|0|0|2|2|2|0|0", rows);
                    form.Close();
                }
            }
        }
    }
}
