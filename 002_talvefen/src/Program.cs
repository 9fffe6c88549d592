using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace talvefen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Start();
            Application.Run(new Main());
        }

        /// <summary>
        /// Everything the program does before its main window: the data layer on both databases of
        /// talvefen.exe.config (relative to the current folder), their tables created when missing,
        /// and the organization the reports are printed for.
        /// </summary>
        internal static void Start()
        {
            SOLRILIAGlobal.oXpo = new cls_Xpo();
            SOLRILIAGlobal.oXpo.Connection_stringSQL = ConfigurationManager.ConnectionStrings["ConnectionStringSQL"].ConnectionString;
            SOLRILIAGlobal.oXpo.Connection_stringLocal = ConfigurationManager.ConnectionStrings["ConnectionStringLocal"].ConnectionString;

            // Every persistent class of the program gets its table in both databases. A store opened
            // with DatabaseAndSchema creates the file, missing tables and missing columns; existing
            // data stays.
            Type[] persistent = typeof(Program).Assembly.GetTypes().Where(t => typeof(XPObject).IsAssignableFrom(t)).ToArray();
            foreach (string conn in new string[] { SOLRILIAGlobal.oXpo.Connection_stringSQL, SOLRILIAGlobal.oXpo.Connection_stringLocal })
                using (IDataLayer dl = new SimpleDataLayer(XpoDefault.GetConnectionProvider(conn, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema)))
                using (Session sess = new Session(dl))
                    sess.UpdateSchema(persistent);

            using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
            {
                // The organization whose center is set, else the first one, else a new central one.
                Organization org = sess.FindObject<Organization>(new BinaryOperator("center", true)) ?? sess.FindObject<Organization>(null);
                if (org == null)
                {
                    org = new Organization(sess) { guid = Guid.NewGuid().ToString(), center = true };
                    sess.Save(org);
                }
                SOLRILIAGlobal.oXpo.Org = org;

                // The reference map that deletes, merges, combos and catalogs read, when empty.
                if (sess.FindObject<set_BaseStructure>(null) == null)
                    new cls_zelvrfunc(sess).SetBaseStructure();
                // A fresh database is unregistered: one licence row with no date.
                if (sess.FindObject<set_License>(null) == null)
                    sess.Save(new set_License(sess));
            }

            // ReportForm reads "Исключить выбывших" from the local setting report_resident; it starts checked.
            using (Session local = SOLRILIAGlobal.oXpo.Get_SessionLocal())
                if (local.FindObject<set_LocalSettings>(new BinaryOperator("Name", "report_resident")) == null)
                    local.Save(new set_LocalSettings(local) { g_id = Guid.NewGuid().ToString(), Name = "report_resident", Value1 = true.ToString() });
        }
    }
}
