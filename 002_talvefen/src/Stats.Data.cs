using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraCharts;
using DevExpress.Data.Filtering;

namespace talvefen
{
    public partial class Stats
    {
        /// <summary>
        /// Builds the table of the report whose code is in column 1 of the focused node, over the
        /// households narrowed by the combos (book, the town their address hangs under, street).
        /// People are the current residents: Farmlist rows whose date2 is unset or later than now,
        /// counted the way Farms counts them. Code 1 gives num, name, farm, people per settlement
        /// (the address whose guid is the farm address's parent_guid, as ReportForm's AddressScope
        /// matches), code 2 the same per street (the farm's own address), both sorted by name.
        /// Code 3 gives age, male, female, people for the seven groups of AgeCategory, ages in
        /// FullYears at today.
        /// </summary>
        public DataTable FillDataTable()
        {
            DataTable dt = new DataTable();

            using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
            {
                int code = (int)treeListCategory.FocusedNode.GetValue(1);

                Adres town = comboTown.EditValue == null ? null : sess.GetObjectByKey<Adres>(((ComboBoxItem)comboTown.EditValue).id);
                List<Farmbase> farms = new XPCollection<Farmbase>(sess, new GroupOperator(
                    comboBook.EditValue == null ? null : new BinaryOperator("book.Oid", ((ComboBoxItem)comboBook.EditValue).id),
                    town == null ? null : new BinaryOperator("adres.parent_guid", town.guid),
                    comboStreet.EditValue == null ? null : new BinaryOperator("adres.Oid", ((ComboBoxItem)comboStreet.EditValue).id))).ToList();

                HashSet<int> farmOids = new HashSet<int>(farms.Select(f => f.Oid));
                List<Farmlist> residents = new XPCollection<Farmlist>(sess).Where(fl => fl.p != null && fl.farm != null && farmOids.Contains(fl.farm.Oid) &&
                    (fl.date2 == DateTime.MinValue || fl.date2 == new DateTime(1899, 12, 30) || fl.date2 > DateTime.Now)).ToList();

                switch (code)
                {
                    case 1:
                    case 2:
                        dt.Columns.Add("num", typeof(int));
                        dt.Columns.Add("name", typeof(string));
                        dt.Columns.Add("farm", typeof(int));
                        dt.Columns.Add("people", typeof(int));

                        var groups = code == 1
                            ? farms.Where(f => f.adres != null).GroupBy(f => f.adres.parent_guid).Select(g => new { adres = sess.FindObject<Adres>(new BinaryOperator("guid", g.Key)), farms = g.Select(f => f.Oid).ToList() })
                            : farms.Where(f => f.adres != null).GroupBy(f => f.adres.Oid).Select(g => new { adres = g.First().adres, farms = g.Select(f => f.Oid).ToList() });

                        foreach (var g in groups.Where(x => x.adres != null).OrderBy(x => x.adres.fname).ToList())
                            dt.Rows.Add(dt.Rows.Count + 1, g.adres.fname, g.farms.Count, residents.Count(fl => g.farms.Contains(fl.farm.Oid)));
                        break;
                    case 3:
                        dt.Columns.Add("age", typeof(string));
                        dt.Columns.Add("male", typeof(int));
                        dt.Columns.Add("female", typeof(int));
                        dt.Columns.Add("people", typeof(int));

                        string[] ages = new string[] { "0-3", "4-7", "8-14", "15-18", "19-25", "26-60", "61 и старше" };
                        for (int i = 0; i < ages.Length; i++)
                        {
                            List<Farmlist> group = residents.Where(fl => AgeCategory(FullYears(fl.p.bdate, DateTime.Today)) == i).ToList();
                            dt.Rows.Add(ages[i], group.Count(fl => fl.p.sex == "Мужской"), group.Count(fl => fl.p.sex == "Женский"), group.Count);
                        }
                        break;
                }
            }

            return dt;
        }

        /// <summary>
        /// The pie shows one column of dt: the one picked in radioGroup1, whose items Load_Grid adds
        /// as farm, people for codes 1 and 2 and as people, male, female for code 3. With no item
        /// picked it shows the first. A null table or another code leaves the pie empty.
        /// </summary>
        public void Load_PieChart(DataTable dt)
        {
            chartControl2.Series.Clear();

            if (dt == null || treeListCategory.FocusedNode == null)
                return;

            string argument;
            string[] members;
            string[] titles;
            switch ((int)treeListCategory.FocusedNode.GetValue(1))
            {
                case 1:
                case 2:
                    argument = "name";
                    members = new string[] { "farm", "people" };
                    titles = new string[] { "Хозяйства", "Население" };
                    break;
                case 3:
                    argument = "age";
                    members = new string[] { "people", "male", "female" };
                    titles = new string[] { "Всего", "Мужчины", "Женщины" };
                    break;
                default:
                    return;
            }

            int index = radioGroup1.SelectedIndex < 0 || radioGroup1.SelectedIndex >= members.Length ? 0 : radioGroup1.SelectedIndex;

            Series series = new Series(titles[index], ViewType.Pie);
            this.chartControl2.Series.Add(series);
            series.DataSource = dt;
            series.ArgumentScaleType = ScaleType.Qualitative;
            series.ArgumentDataMember = argument;
            series.ValueScaleType = ScaleType.Numerical;
            series.ValueDataMembers.AddRange(new string[] { members[index] });
        }
    }
}
