using System;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Mono.Data.Sqlite;
using talvefen;
using Xunit;

namespace Tests
{
    /// <summary>talvefen's data layer (cls_Xpo, the model classes) over temporary SQLite files.</summary>
    public class ObjectStoreTests
    {
        static readonly DateTime D2020 = new DateTime(2020, 1, 1), D2021 = new DateTime(2021, 6, 1, 14, 30, 0);

        /// <summary>A cls_Xpo over two fresh databases with the tables of the model classes.</summary>
        static cls_Xpo NewXpo(TempFolder t)
        {
            var x = new cls_Xpo { Connection_stringSQL = "XpoProvider=SQLite;Data Source=" + t["talvefen.s3db"], Connection_stringLocal = "XpoProvider=SQLite;Data Source=" + t["local.s3db"] };
            foreach (string cs in new[] { x.Connection_stringSQL, x.Connection_stringLocal })
                using (var s = new Session(new SimpleDataLayer(XpoDefault.GetConnectionProvider(cs, AutoCreateOption.DatabaseAndSchema))))
                    s.UpdateSchema(typeof(TypeSpr), typeof(Adres), typeof(Farmbase), typeof(Farmlist), typeof(People), typeof(set_LocalSettings));
            SOLRILIAGlobal.oXpo = x;
            return x;
        }

        static int Rows(TempFolder t, string table)
        {
            using (var c = new SqliteConnection("Data Source=" + t["talvefen.s3db"]))
            {
                c.Open();
                return Convert.ToInt32(new SqliteCommand("SELECT COUNT(*) FROM " + table, c).ExecuteScalar());
            }
        }

        [Fact]
        public void SessionsWriteAndReadBackObjectsWithReferencesAndDates()
        {
            using (var t = new TempFolder())
            {
                cls_Xpo x = NewXpo(t);
                using (Session s = x.Get_Session())
                {
                    var farm = new Farmbase(s) { account = "7", adres = new Adres(s) { sname = "Ленина" }, date1 = D2021 };
                    new Farmlist(s) { farm = farm, p = new People(s) { sname = "Иванов", bdate = D2020 }, date1 = D2020, head = true }.Save();
                }
                using (Session s = x.Get_Session("", true))
                {
                    Farmlist fl = s.FindObject<Farmlist>(new BinaryOperator("head", true));
                    Assert.Equal(("7", "Ленина", D2021), (fl.farm.account, fl.farm.adres.sname, fl.farm.date1));
                    Assert.Equal(("Иванов", D2020, DateTime.MinValue), (fl.p.sname, fl.p.bdate, fl.date2));
                    Assert.Same(fl.farm, s.GetObjectByKey<Farmbase>(fl.farm.Oid));
                }
                // The local session works after Get_SessionLocal disposed its data layer.
                using (Session s = x.Get_SessionLocal())
                    s.Save(new set_LocalSettings(s) { Name = "report_header", Value1 = "True" });
                using (Session s = x.Get_SessionLocal())
                    Assert.Equal("True", s.FindObject<set_LocalSettings>(new BinaryOperator("Name", "report_header")).Value1);
            }
        }

        [Fact]
        public void AdresToStringSessFollowsParentGuids()
        {
            using (var t = new TempFolder())
            using (Session s = NewXpo(t).Get_Session())
            {
                new Adres(s) { guid = "g1", parent_guid = "g0", sname = "Ивановка", adrest = new TypeSpr(s) { sname = "с" } }.Save();
                var street = new Adres(s) { guid = "g2", parent_guid = "g1", sname = "Ленина", adrest = new TypeSpr(s) { sname = "ул" } };
                street.Save();
                Assert.Equal("с Ивановка, ул Ленина", street.ToStringSess(s));
            }
        }

        [Fact]
        public void ViewsAndCollectionsBecomeDataTables()
        {
            using (var t = new TempFolder())
            {
                cls_Xpo x = NewXpo(t);
                using (Session s = x.Get_Session())
                    foreach (string account in new[] { "10", "2", "1" })
                        new Farmbase(s) { account = account, adres = new Adres(s) { sname = "a" + account } }.Save();
                using (Session s = x.Get_Session("", true))
                {
                    var view = new XPView(s, typeof(Farmbase), "Oid;account;adres.sname", null);
                    view.AddProperty("head", "' '");
                    view.AddProperty("p", -1);
                    view.Sorting = new SortingCollection(new SortProperty("account.Length", SortingDirection.Ascending), new SortProperty("account", SortingDirection.Ascending));
                    DataTable dt = x.XPViewToDataTable(view);
                    Assert.Equal(new[] { "Oid:Int32", "account:String", "adres.sname:String", "head:String", "p:Int32" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ":" + c.DataType.Name));
                    Assert.Equal(new[] { "1 a1 3", "2 a2 2", "10 a10 1" }, dt.Rows.Cast<DataRow>().Select(r => r["account"] + " " + r["adres.sname"] + " " + r["Oid"]));
                    Assert.Equal((" ", -1), ((string)dt.Rows[0]["head"], (int)dt.Rows[0]["p"]));

                    DataTable ct = x.XPCollectionToDataTable(new XPCollection<Farmbase>(s, new BinaryOperator("account", "2")));
                    Assert.Equal(new[] { "Oid", "guid", "old", "book", "account", "date1", "date2", "adres", "housen", "buildingn", "flatn", "comment", "GCRecord" }, ct.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                    Assert.Equal((2, "2", typeof(Adres), DBNull.Value), (ct.Rows[0]["Oid"], ct.Rows[0]["account"], ct.Rows[0]["adres"].GetType(), ct.Rows[0]["GCRecord"]));
                }
            }
        }

        [Fact]
        public void CriteriaFollowTheRulesTheScreensUse()
        {
            using (var t = new TempFolder())
            {
                cls_Xpo x = NewXpo(t);
                int f1, f2;
                using (Session s = x.Get_Session())
                {
                    var farm1 = new Farmbase(s) { account = "1", adres = new Adres(s) { parent_guid = "g0" } };
                    var farm2 = new Farmbase(s) { account = "2" };
                    new Farmlist(s) { type = "a", farm = farm1, date1 = D2020 }.Save();
                    new Farmlist(s) { type = "b", farm = farm2, date1 = D2021, date2 = D2021 }.Save();
                    new Farmlist(s) { type = "c", date1 = D2021.AddDays(1), date2 = D2020 }.Save();
                    (f1, f2) = (farm1.Oid, farm2.Oid);
                }
                using (Session s = x.Get_Session("", true))
                {
                    Func<CriteriaOperator, string> types = c => string.Concat(new XPCollection<Farmlist>(s, c, new SortProperty("type", SortingDirection.Ascending)).Select(f => f.type));
                    var farm1 = s.GetObjectByKey<Farmbase>(f1);
                    Assert.Equal("a", types(new BinaryOperator("farm", farm1)));
                    Assert.Equal("b", types(new BinaryOperator("farm", f2)));
                    Assert.Equal("a", types(new BinaryOperator("farm.Oid", f1)));
                    Assert.Equal("a", types(new BinaryOperator("farm.adres.parent_guid", "g0")));
                    Assert.Equal("a", types(new NullOperator("date2")));
                    Assert.Equal("ab", types(new BetweenOperator("date1", D2020, D2021)));
                    Assert.Equal("b", types(new GroupOperator(GroupOperatorType.And, null, new BinaryOperator("farm", f2))));
                    Assert.Equal("abc", types(new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[] { null })));
                    Assert.Equal("ac", types(new GroupOperator(GroupOperatorType.Or, new BinaryOperator("type", "c"), new BinaryOperator("farm", farm1))));
                    Assert.Equal("", types(new BinaryOperator("farm", null)));
                    Assert.Equal("", types(new BinaryOperator("farm.adres.sname", null)));
                }
            }
        }

        [Fact]
        public void DeletedObjectsVanishAndPurgeRemovesTheirRows()
        {
            using (var t = new TempFolder())
            {
                cls_Xpo x = NewXpo(t);
                int oid;
                using (Session s = x.Get_Session())
                {
                    var keep = new People(s) { sname = "keep" };
                    var gone = new People(s) { sname = "gone" };
                    s.Save(new[] { keep, gone });
                    oid = gone.Oid;
                    s.Delete(gone);
                    Assert.Null(s.GetObjectByKey<People>(oid));
                }
                using (Session s = x.Get_Session("", true))
                {
                    Assert.Equal(new[] { "keep" }, new XPCollection<People>(s).Select(p => p.sname));
                    Assert.Null(s.GetObjectByKey<People>(oid));
                    Assert.Equal(2, Rows(t, "People"));
                    s.PurgeDeletedObjects();
                    Assert.Equal(1, Rows(t, "People"));
                }
            }
        }
    }
}
