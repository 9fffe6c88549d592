using System.IO;
using System.Linq;
using DevExpress.Xpo;
using Mono.Data.Sqlite;
using talvefen;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        static bool HasTable(string file, string table)
        {
            using (var conn = new SqliteConnection("Data Source=" + file))
            using (var cmd = new SqliteCommand("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = @name", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@name", table);
                return (long)cmd.ExecuteScalar() == 1;
            }
        }

        [Fact]
        public void Start_CreatesBothDatabasesThatASecondStartOpens()
        {
            using (var dir = new TempFolder())
            {
                Program.Start();
                Assert.True(HasTable(dir["talvefen.s3db"], "Farmbase"));
                Assert.True(HasTable(dir["talvefen_local.s3db"], "Farmbase"));
                Assert.True(SOLRILIAGlobal.oXpo.Org.center);
                int org = SOLRILIAGlobal.oXpo.Org.Oid;
                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
                    sess.Save(new Farmbase(sess) { account = "7" });

                Program.Start();
                Assert.Equal(org, SOLRILIAGlobal.oXpo.Org.Oid);
                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    Assert.Single(new XPCollection<Organization>(sess));
                    Assert.Equal("7", new XPCollection<Farmbase>(sess).Single().account);
                }
            }
        }

        [Fact]
        public void Start_TakesTheCentralOrganizationElseTheFirst()
        {
            using (new TempFolder())
            {
                Program.Start();
                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    Organization created = sess.GetObjectByKey<Organization>(SOLRILIAGlobal.oXpo.Org.Oid);
                    created.sname = "A";
                    created.center = false;
                    sess.Save(created);
                    sess.Save(new Organization(sess) { sname = "B", center = true });
                }
                Program.Start();
                Assert.Equal("B", SOLRILIAGlobal.oXpo.Org.sname);

                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    Organization b = sess.GetObjectByKey<Organization>(SOLRILIAGlobal.oXpo.Org.Oid);
                    b.center = false;
                    sess.Save(b);
                }
                Program.Start();
                Assert.Equal("A", SOLRILIAGlobal.oXpo.Org.sname);
            }
        }
    }
}
