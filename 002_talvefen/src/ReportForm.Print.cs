using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace talvefen
{
    public partial class ReportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prints the focused report: its tables and tags go into Templates\&lt;code&gt;.xlsx for a
        /// household certificate (mode 0) or Templates\&lt;code&gt;s.xlsx for a population list
        /// (mode 1), and the workbook is saved in Reports\ under the current folder and opened.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Group nodes carry one-digit codes and print nothing.
                if (treeListReport.FocusedNode == null || treeListReport.FocusedNode[1].ToString().Length != 3) return;
                string code = treeListReport.FocusedNode[1].ToString();
                string template = code + (_mode == 1 ? "s" : "");

                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    date = dateTop.DateTime.Date;
                    date2 = dateTop3.DateTime.Date;
                    org = SOLRILIAGlobal.oXpo.GetOrgBySession(sess);
                    od = new Decliner();
                    // GetParam reuses num while it splits the passport issuer, so the printed
                    // number is kept apart for the counter.
                    num = Convert.ToInt32(txtNum.Text);
                    int printed = num;
                    countbusiness = null;
                    // The residents filter follows the report date just read.
                    checkResident_CheckedChanged(checkResident, EventArgs.Empty);

                    DataSet ds = new DataSet();
                    if (_mode == 0) FillCertificateTables(code, sess, ds);
                    if (_mode == 1) FillListTables(code, sess, ds);

                    // "Пустые строки в конце" unchecked drops the blank rows that pad the tables.
                    if (!checkEmpty.Checked)
                        foreach (DataTable dt in ds.Tables)
                            foreach (DataRow row in dt.Rows.Cast<DataRow>().Where(StaticLambdas.Instance.IsSecondCellEmpty).ToList())
                                dt.Rows.Remove(row);
                    // Counts only filled rows, so the padding never adds to a total.
                    dtcount = ds.Tables.Cast<DataTable>().Select(dt => dt.Rows.Cast<DataRow>().Count(row => !StaticLambdas.Instance.IsSecondCellEmpty(row))).ToList();

                    string outdir = Directory.GetCurrentDirectory() + @"\Reports\";
                    string outname = template + "_" + printed + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx";
                    Directory.CreateDirectory(outdir);
                    cls_ExcelReports excel = new cls_ExcelReports(template + ".xlsx", date, Directory.GetCurrentDirectory() + @"\Templates\", outdir, outname);
                    excel.LoadTables(ds);
                    if (checkHeader.Checked && File.Exists(Directory.GetCurrentDirectory() + @"\Pictures\Header.png"))
                        excel.SetHeader(Directory.GetCurrentDirectory() + @"\Pictures\Header.png");
                    try
                    {
                        excel.SetParam(this, sess);
                    }
                    finally
                    {
                        // SetParam saves the workbook before it opens it: the number is used once
                        // the file exists, even where no program can open it.
                        if (File.Exists(outdir + outname))
                        {
                            org.report = printed;
                            sess.Save(org);
                            txtNum.Text = (printed + 1).ToString();
                        }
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
        /// "Исключить выбывших": only the residents still registered at the report date, whose
        /// Farmlist date2 is unset or not before it; unchecked, everyone.
        /// </summary>
        private void checkResident_CheckedChanged(object sender, EventArgs e)
        {
            cr_resident = checkResident.Checked ? ResidentCriteria(dateTop.DateTime.Date) : null;
        }

        private CriteriaOperator ResidentCriteria(DateTime day)
        {
            return new GroupOperator(GroupOperatorType.Or, new NullOperator("date2"), new BetweenOperator("date2", day, DateTime.MaxValue));
        }

        // The tables of each household certificate in template order (<TableName>=, <TableName1>=,
        // ...): m the members (narrowed by "Исключить выбывших"), r the members registered at the
        // report date, d the members removed before it, l the land, c the cattle over five
        // years, v the vehicles. The house and the person's move are tags only.
        static readonly Dictionary<string, string> certificateTables = new Dictionary<string, string>
        {
            { "001", "m" }, { "002", "m" }, { "004", "m" }, { "003", "mlc" }, { "005", "m" }, { "006", "m" }, { "007", "mlc" }, { "008", "mlcv" }, { "009", "m" },
            { "010", "r" }, { "011", "rl" },
            { "012", "lc" }, { "013", "lcv" }, { "032", "cv" },
            { "014", "ml" }, { "015", "r" }, { "016", "mlc" }, { "017", "l" }, { "018", "lcv" }, { "019", "r" }, { "020", "rd" }, { "021", "r" }, { "022", "rd" }, { "035", "rd" }, { "033", "mlcv" },
            { "023", "" }, { "024", "" }, { "025", "" }, { "026", "" }, { "027", "d" }, { "028", "r" },
            { "029", "rd" }, { "030", "r" }, { "036", "r" }, { "031", "r" }, { "034", "r" }
        };

        // The tables of people are padded with numbered blank rows up to this many rows.
        const int certificateRows = 8;

        /// <summary>
        /// Sets what GetParam reads for the person picked in comboP and builds the tables of the
        /// household certificate with the given code.
        /// </summary>
        private void FillCertificateTables(string code, Session sess, DataSet ds)
        {
            Farmbase farm = sess.GetObjectByKey<Farmlist>(_fl).farm;
            op = sess.GetObjectByKey<People>(((ComboBoxItem)comboP.EditValue).id);
            ofl = sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("farm.Oid", farm.Oid), new BinaryOperator("p.Oid", op.Oid)));

            // The main house and land section, else the first one.
            coll_house = new XPCollection<House>(sess, new BinaryOperator("farm.Oid", farm.Oid));
            oh = coll_house.FirstOrDefault(x => x.main) ?? coll_house.FirstOrDefault();
            coll_section = new XPCollection<Section>(sess, new BinaryOperator("farm.Oid", farm.Oid));
            os = coll_section.FirstOrDefault(x => x.main) ?? coll_section.FirstOrDefault();
            XPCollection<SRight> rights = new XPCollection<SRight>(sess, new BinaryOperator("section.Oid", os == null ? -1 : os.Oid));
            osr = rights.FirstOrDefault(x => x.p == op) ?? rights.FirstOrDefault();
            aarea = coll_section.Sum(x => x.aarea);
            larea = coll_section.Sum(s => new XPCollection<Land>(sess, new BinaryOperator("section.Oid", s.Oid)).Sum(x => x.area));

            coll_move = new XPCollection<Move>(sess, new BinaryOperator("p.Oid", op.Oid));
            om = coll_move.OrderByDescending(x => x.date).FirstOrDefault();
            coll_business = new XPCollection<Business>(sess, new BinaryOperator("p.Oid", op.Oid));
            text_work = string.Join("; ", coll_business.Where(x => x.itype == 2 && !x.end).Select(x => x.ToString2()));
            text_study = string.Join("; ", coll_business.Where(x => x.itype == 1 && !x.end).Select(x => x.ToString2()));
            // The household's outbuildings and the cattle of the report year, as text.
            text_hsc = string.Join(", ", new XPCollection<Building>(sess, new BinaryOperator("farm.Oid", farm.Oid)).Select(x => x.buildingt + " " + x.area + " кв.м"));
            coll_cattle = new XPCollection<Cattle>(sess, new BinaryOperator("farm.Oid", farm.Oid));
            text_cattle = string.Join(", ", coll_cattle.Where(x => x.year == date.Year && x.heads > 0).Select(x => x.cattlet + " - " + x.heads));

            coll_fl_raw = new XPCollection<Farmlist>(sess, new BinaryOperator("farm.Oid", farm.Oid));
            string tables;
            if (!certificateTables.TryGetValue(code, out tables)) tables = "";
            foreach (char table in tables)
            {
                if (table == 'm') AddPeople(ds, new XPCollection<Farmlist>(sess, new GroupOperator(GroupOperatorType.And, new BinaryOperator("farm.Oid", farm.Oid), cr_resident)));
                if (table == 'r') AddPeople(ds, new XPCollection<Farmlist>(sess, new GroupOperator(GroupOperatorType.And, new BinaryOperator("farm.Oid", farm.Oid), ResidentCriteria(date))));
                if (table == 'd') AddPeople(ds, coll_fl_raw.Where(x => x.date2 != DateTime.MinValue && x.date2 < date));
                if (table == 'l') AddLand(ds, sess);
                if (table == 'c') AddCattle(ds, sess);
                if (table == 'v') AddVehicles(ds, sess, farm);
            }
        }

        /// <summary>
        /// №, name, relation to the head, birth, arrival and departure dates; the head first.
        /// </summary>
        private void AddPeople(DataSet ds, IEnumerable<Farmlist> fls)
        {
            DataTable dt = NewTable(ds, 6);
            foreach (Farmlist fl in fls.OrderByDescending(x => x.head).ThenBy(x => x.Oid))
                dt.Rows.Add(dt.Rows.Count + 1, fl.p.ToString(), fl.headt == null ? (fl.head ? "Глава" : "") : fl.headt.ToString(), DateText(fl.p.bdate), DateText(fl.date1), DateText(fl.date2));
            while (dt.Rows.Count < certificateRows) dt.Rows.Add(dt.Rows.Count + 1);
        }

        /// <summary>
        /// №, kind, cadastral number, category, area and the rights of each land section.
        /// </summary>
        private void AddLand(DataSet ds, Session sess)
        {
            DataTable dt = NewTable(ds, 6);
            foreach (Section s in coll_section)
                dt.Rows.Add(dt.Rows.Count + 1, s.sectiont == null ? "Земельный участок" : s.sectiont.ToString(), s.knum, s.categoryt?.ToString(), s.aarea,
                    string.Join("; ", new XPCollection<SRight>(sess, new BinaryOperator("section.Oid", s.Oid)).Select(x => x.rightt + (x.p == null ? "" : " - " + x.p))));
        }

        /// <summary>
        /// №, kind, group and the heads of each cattle kind the household kept in the five years
        /// the tags year-4 .. year name.
        /// </summary>
        private void AddCattle(DataSet ds, Session sess)
        {
            DataTable dt = NewTable(ds, 8);
            XPCollection<TypeSpr> types = new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "Cattle"));
            // Groups sort by code length, then code, so "2" comes before "10".
            foreach (TypeSpr cat in new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "CattleCategory")).OrderBy(x => x.info1.Length).ThenBy(x => x.info1))
                foreach (TypeSpr type in types.Where(new TypeScope { ot = cat }.MatchesTypeCode).OrderBy(x => x.sname))
                {
                    List<Cattle> kept = coll_cattle.Where(x => x.cattlet != null).Where(new CattleTypeScope { type = type }.IsOfType).ToList();
                    if (kept.Count == 0) continue;
                    DataRow row = dt.Rows.Add(dt.Rows.Count + 1, type.sname, cat.sname);
                    for (int i = 0; i < 5; i++)
                    {
                        int heads = kept.Where(x => x.year == date.Year - 4 + i).Sum(x => x.heads);
                        if (heads > 0) row[i + 3] = heads;
                    }
                }
        }

        /// <summary>
        /// №, kind, model, number and registration date of the vehicles held on the report date.
        /// </summary>
        private void AddVehicles(DataSet ds, Session sess, Farmbase farm)
        {
            DataTable dt = NewTable(ds, 5);
            VehicleYearScope held = new VehicleYearScope { yearsAgo = 0, scope = new ReportScope { sess = sess, form = this } };
            coll_vehicle = new XPCollection<Vehicle>(sess, new BinaryOperator("farm.Oid", farm.Oid));
            foreach (Vehicle v in coll_vehicle.Where(held.WasRegisteredYearsAgo).OrderBy(StaticLambdas.Instance.VehicleTypeName))
                dt.Rows.Add(dt.Rows.Count + 1, StaticLambdas.Instance.VehicleTypeName(v), v.modelt?.ToString(), v.num, DateText(v.date1));
        }

        private string DateText(DateTime day)
        {
            return day == DateTime.MinValue ? "" : day.ToShortDateString();
        }
    }
}
