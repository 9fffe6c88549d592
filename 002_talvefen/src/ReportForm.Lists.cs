using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace talvefen
{
    public partial class ReportForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the tables of the population list with the given code (mode 1) from the book,
        /// town and street filters, "Исключить выбывших" (cr_resident) and the report date; the
        /// tables go into Templates\&lt;code&gt;s.xlsx in order (&lt;TableName&gt;=, &lt;TableName1&gt;=).
        /// </summary>
        private void FillListTables(string code, Session sess, DataSet ds)
        {
            StaticLambdas sl = StaticLambdas.Instance;
            ReportScope scope = new ReportScope { sess = sess, form = this };
            // The filters hold Farmlist paths; houses, sections, cattle and vehicles hang on a farm
            // the same way, farms themselves take the paths without "farm.".
            CriteriaOperator[] place = Place("farm.", sess);
            cr_book = place[0];
            cr_town = place[1];
            cr_street = place[2];
            // "с" starts the movement lists; the tag date2 prints it.
            date2 = dateTop2.DateTime.Date;
            // Registered by the report date.
            cr_date = new GroupOperator(GroupOperatorType.Or, new NullOperator("date1"), new BetweenOperator("date1", new DateTime(1900, 1, 1), date));
            CriteriaOperator cr_place = new GroupOperator(GroupOperatorType.And, cr_book, cr_town, cr_street);

            coll_fl = new XPCollection<Farmlist>(sess, new GroupOperator(GroupOperatorType.And, cr_place, cr_resident, cr_date));
            coll_fb = new XPCollection<Farmbase>(sess, new GroupOperator(GroupOperatorType.And, Place("", sess)));
            // The people of the chosen places, leavers too: moves, work and military rows are theirs.
            coll_fl_raw = new XPCollection<Farmlist>(sess, cr_place);
            ps = (new[] { "019", "020" }.Contains(code) ? coll_fl_raw : coll_fl).Select(sl.ResidentPerson).Distinct().ToList();
            List<Farmlist> people = coll_fl.OrderBy(sl.FarmAccountLength).ThenBy(sl.FarmAccount).ThenBy(sl.FarmOid).ThenByDescending(x => x.head).ThenBy(sl.ResidentName).ToList();
            List<Farmbase> farms = coll_fb.OrderBy(sl.AccountLength).ThenBy(sl.Account).ToList();
            // Farms and residents with an address, for the counts by town.
            List<Farmbase> placedFarms = coll_fb.Where(x => x.adres != null).ToList();
            List<Farmlist> placed = coll_fl.Where(x => x.farm.adres != null).ToList();
            int columns;
            DataTable dt = NewTable(ds, listColumns.TryGetValue(code, out columns) ? columns : 7);
            int n = 0;
            List<Cattle> cattle;

            switch (code)
            {
                // Lists of people: №, name, birth date, sex, age, address, account.
                case "001": PeopleRows(dt, people); break;
                case "003": PeopleRows(dt, people.Where(InAgeAndSex)); break;
                // Working age: the age and sex asked for, pensioners left out.
                case "004":
                    coll_business = new XPCollection<Business>(sess, new BinaryOperator("itype", 3));
                    PeopleRows(dt, people.Where(InAgeAndSex).Where(x => !coll_business.Any(b => b.p == x.p)));
                    break;
                case "009": PeopleRows(dt, people.Where(x => Age(x.p) >= 18)); break;
                case "010": PeopleRows(dt, people.Where(x => Age(x.p) > -1 && Age(x.p) < 18).Where(InAgeAndSex)); break;

                case "002":
                    // №, town, households, residents.
                    foreach (Adres t in Towns(sess))
                    {
                        AddressScope a = new AddressScope { guid = t.guid };
                        dt.Rows.Add(++n, TownName(t), placedFarms.Count(a.IsFarmInAddress), placed.Count(a.IsResidentInAddress));
                    }
                    dt.Rows.Add("", "Итого", Total(dt, 2), Total(dt, 3));
                    break;

                case "005":
                    // Age in full years, men, women, all.
                    List<Farmlist> aged = coll_fl.Where(x => Age(x.p) > -1).ToList();
                    for (int age = 0; aged.Count > 0 && age <= aged.Max(x => Age(x.p)); age++)
                        dt.Rows.Add(age, aged.Count(x => Age(x.p) == age && x.p.sex == "Мужской"), aged.Count(x => Age(x.p) == age && x.p.sex == "Женский"), aged.Count(x => Age(x.p) == age));
                    dt.Rows.Add("Итого", Total(dt, 1), Total(dt, 2), Total(dt, 3));
                    break;

                case "006":
                    // Town, households, of them with five or more members, residents, men, women,
                    // children 0-18; the pupil and injured tags count coll_fl (CountBusiness).
                    foreach (Adres t in Towns(sess))
                    {
                        AddressScope a = new AddressScope { guid = t.guid };
                        List<Farmlist> lived = placed.Where(a.IsResidentInAddress).ToList();
                        dt.Rows.Add(TownName(t), placedFarms.Count(a.IsFarmInAddress), placedFarms.Where(a.IsFarmInAddress).Count(IsLargeFarm), lived.Count,
                            lived.Count(x => x.p.sex == "Мужской"), lived.Count(x => x.p.sex == "Женский"), placed.Count(new EmploymentScope { guid = t.guid, scope = scope }.IsMinorResident));
                    }
                    dt.Rows.Add("Итого", Total(dt, 1), Total(dt, 2), Total(dt, 3), Total(dt, 4), Total(dt, 5), Total(dt, 6));
                    break;

                case "034":
                    // Town, then men and women of each AgeGroupScope band, all.
                    foreach (Adres t in Towns(sess))
                    {
                        AgeGroupScope g = new AgeGroupScope { guid = t.guid, scope = scope };
                        Func<Farmlist, bool>[] bands = { g.IsBoyUpTo3, g.IsGirlUpTo3, g.IsBoy4To7, g.IsGirl4To7, g.IsBoy8To14, g.IsGirl8To14, g.IsBoy15To18, g.IsGirl15To18,
                            g.IsMan19To25, g.IsWoman19To25, g.IsMan26To60, g.IsWoman26To55, g.IsManOver60, g.IsWomanOver55 };
                        DataRow row = dt.Rows.Add(TownName(t));
                        for (int i = 0; i < bands.Length; i++) row[i + 1] = placed.Count(bands[i]);
                        row[15] = placed.Count(g.IsResidentInAddress);
                    }
                    DataRow sum = dt.Rows.Add("Итого");
                    for (int i = 1; i < 16; i++) sum[i] = Total(dt, i);
                    break;

                case "007":
                    // №, account, head of the household, birth date, address, members.
                    foreach (Farmlist fl in people.Where(x => x.head))
                        dt.Rows.Add(++n, fl.farm.account, fl.p.ToString(), DateText(fl.p.bdate), fl.farm.ToString(), coll_fl.Count(x => x.farm == fl.farm));
                    break;

                case "033":
                    // №, account, address, head, members, book.
                    foreach (Farmbase f in farms)
                        dt.Rows.Add(++n, f.account, f.ToString(), HeadName(f), coll_fl.Count(x => x.farm == f), f.book?.num);
                    break;

                case "008":
                    // №, name, birth date, education, address of the people with higher education.
                    coll_business = new XPCollection<Business>(sess, new BinaryOperator("itype", 1));
                    foreach (Business b in coll_business.Where(IsSelectedPersonBusiness).Where(x => x.educationt?.fname != null && x.educationt.fname.ToLower().Contains("высш") && !x.educationt.fname.ToLower().Contains("неполн")).OrderBy(sl.BusinessPersonName))
                        dt.Rows.Add(++n, b.p.ToString(), DateText(b.p.bdate), b.ToString2(), FarmOf(b.p));
                    break;

                case "024":
                    // №, name, birth date, organisation, post of everyone working now.
                    coll_business = new XPCollection<Business>(sess, new BinaryOperator("end", false));
                    foreach (Business b in coll_business.Where(sl.IsWork).Where(IsSelectedPersonBusiness).OrderBy(sl.WorkerName))
                        dt.Rows.Add(++n, b.p.ToString(), DateText(b.p.bdate), b.organizationt?.ToString(), b.jobt?.ToString(), FarmOf(b.p));
                    break;

                case "023":
                    // Each organisation (a bold row), its workers; the workers with no organisation last.
                    coll_business = new XPCollection<Business>(sess, new BinaryOperator("end", false));
                    List<Business> work = coll_business.Where(sl.IsWork).Where(IsSelectedPersonBusiness).ToList();
                    foreach (TypeSpr o in new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "Organization")).OrderBy(sl.TypeName))
                    {
                        List<Business> staff = work.Where(x => x.organizationt == o).OrderBy(sl.BusinessPersonName).ToList();
                        if (staff.Count == 0) continue;
                        Head(dt, o.fname + " (" + staff.Count + ")");
                        foreach (Business b in staff) dt.Rows.Add(++n, b.p.ToString(), DateText(b.p.bdate), b.jobt?.ToString(), FarmOf(b.p));
                    }
                    List<Business> alone = coll_business.Where(IsSelectedWorkWithoutOrganization).OrderBy(sl.WorkPersonName).ToList();
                    if (alone.Count > 0) Head(dt, "Без организации (" + alone.Count + ")");
                    foreach (Business b in alone) dt.Rows.Add(++n, b.p.ToString(), DateText(b.p.bdate), b.jobt?.ToString(), FarmOf(b.p));
                    break;

                case "025":
                    // Per town the EmploymentScope counts, each person once.
                    coll_business = new XPCollection<Business>(sess);
                    List<Business> rows = coll_business.Where(IsSelectedPersonBusiness).ToList();
                    foreach (Adres t in Towns(sess))
                    {
                        EmploymentScope es = new EmploymentScope { guid = t.guid, scope = scope };
                        Func<Business, bool>[] counts = { es.IsEmployedOrgType5, es.IsEmployedOrgType6, es.IsEmployedOtherOrgType, es.IsEmployedOrgType3, es.IsEmployedOrgType4,
                            es.IsType4Or5Resident, es.IsType5Resident, es.IsPensionerResident, es.IsWorkingPensionerResident };
                        DataRow row = dt.Rows.Add(TownName(t), placed.Count(es.IsResidentInAddress));
                        for (int i = 0; i < counts.Length; i++) row[i + 2] = rows.Where(counts[i]).Select(x => x.p).Distinct().Count();
                        row[11] = placed.Count(es.IsMinorResident);
                        row[12] = rows.Where(es.HasEducationLevel3).Select(x => x.p).Distinct().Count();
                        row[13] = rows.Where(es.HasEducationLevel2).Select(x => x.p).Distinct().Count();
                    }
                    DataRow all = dt.Rows.Add("Итого");
                    for (int i = 1; i < 14; i++) all[i] = Total(dt, i);
                    break;

                case "026":
                    // Each kind of pension (a bold row), its pensioners; those with no kind last.
                    coll_business = new XPCollection<Business>(sess, new BinaryOperator("itype", 3));
                    List<Business> pensions = coll_business.Where(IsSelectedPersonBusiness).ToList();
                    foreach (TypeSpr pt in new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "Pension")).OrderBy(sl.TypeName))
                    {
                        List<Business> kind = pensions.Where(x => x.pensiont == pt).OrderBy(sl.BusinessPersonName).ToList();
                        if (kind.Count == 0) continue;
                        Head(dt, pt.fname + " (" + kind.Count + ")");
                        foreach (Business b in kind) dt.Rows.Add(++n, b.p.ToString(), DateText(b.p.bdate), FarmOf(b.p));
                    }
                    List<Business> untyped = pensions.Where(sl.IsPensionWithoutType).OrderBy(sl.PensionerName).ToList();
                    if (pensions.Any(sl.IsPensionWithoutType)) Head(dt, "Вид пенсии не указан (" + untyped.Count + ")");
                    foreach (Business b in untyped) dt.Rows.Add(++n, b.p.ToString(), DateText(b.p.bdate), FarmOf(b.p));
                    break;

                case "011":
                    // Households in address order: №, address, account, head, residents.
                    foreach (Farmbase f in coll_fb.Where(x => x.adres != null).OrderBy(sl.StreetName).ThenBy(sl.HouseNumberLength).ThenBy(sl.HouseNumber).ThenBy(sl.BuildingNumber).ThenBy(sl.FlatNumberLength).ThenBy(sl.FlatNumber))
                        dt.Rows.Add(++n, f.ToString(), f.account, HeadName(f), coll_fl.Count(x => x.farm == f));
                    break;

                case "012":
                    // №, account, address, purpose, fund, total and living area, year, walls.
                    foreach (House h in Houses(sess).OrderBy(sl.HouseAccountLength).ThenBy(sl.HouseAccount))
                        dt.Rows.Add(++n, h.farm.account, HouseAdres(h), h.hbuildingt?.ToString(), h.fundt?.ToString(), h.aarea, h.larea, h.year == 0 ? "" : h.year.ToString(), h.wmaterialt?.ToString());
                    break;

                case "013":
                    // №, account, address, total and living area, residents, living area a person.
                    coll_house = Houses(sess);
                    foreach (Farmbase f in coll_fb.OrderBy(sl.AccountLength).ThenBy(sl.Account))
                    {
                        double living = coll_house.Where(x => x.farm == f).Sum(x => x.larea);
                        int lives = coll_fl.Count(x => x.farm == f);
                        dt.Rows.Add(++n, f.account, f.ToString(), coll_house.Where(x => x.farm == f).Sum(x => x.aarea), living, lives, lives == 0 ? "" : Math.Round(living / lives, 2).ToString());
                    }
                    break;

                case "014":
                    // Houses by building and by fund type, matched by their codes.
                    coll_house = Houses(sess);
                    TypeTable(dt, sess, null, "HbuildingType", h => h.hbuildingt?.info1 != null && sess.FindObject<TypeSpr>(new GroupOperator(new BinaryOperator("type", "HbuildingType"), new BinaryOperator("info1", h.hbuildingt.info1))) != null, scope.MatchesBuildingTypeByCode);
                    TypeTable(NewTable(ds, 7), sess, null, "FundType", h => h.fundt?.info1 != null && sess.FindObject<TypeSpr>(new GroupOperator(new BinaryOperator("type", "FundType"), new BinaryOperator("info1", h.fundt.info1))) != null, scope.MatchesFundTypeByCode);
                    break;

                case "015":
                    coll_house = Houses(sess);
                    TypeTable(dt, sess, "Жилой фонд", "Fund", h => h.fundt != null, MatchesFundType);
                    TypeTable(dt, sess, "Вид жилья", "House", h => h.houset != null, MatchesHouseType);
                    TypeTable(dt, sess, "Материал стен", "Wmaterial", h => h.wmaterialt != null, MatchesWallMaterialType);
                    TypeTable(dt, sess, "Электроснабжение", "Electricity", h => h.electricityt != null, MatchesElectricityType);
                    TypeTable(dt, sess, "Водоснабжение", "Water", h => h.watert != null, MatchesWaterType);
                    TypeTable(dt, sess, "Отопление", "Heat", h => h.heatt != null, MatchesHeatType);
                    TypeTable(dt, sess, "Газоснабжение", "Gas", h => h.gast != null, MatchesGasType);
                    break;

                case "029":
                    coll_house = Houses(sess);
                    TypeTable(dt, sess, null, "Hbuilding", h => h.hbuildingt != null, MatchesBuildingType);
                    TypeTable(NewTable(ds, 7), sess, null, "House", h => h.houset != null, MatchesHouseType);
                    break;

                case "016":
                    // №, address, year, floors, rooms, walls, roof, foundation, wear, water, heat,
                    // gas, sewerage, bath.
                    foreach (House h in Houses(sess).OrderBy(sl.HouseFarmTitle))
                        dt.Rows.Add(++n, HouseAdres(h), h.year == 0 ? "" : h.year.ToString(), h.floors, h.rooms, h.wmaterialt?.ToString(), h.rmaterialt?.ToString(), h.foundationt?.ToString(), h.wearout,
                            h.watert?.ToString(), h.heatt?.ToString(), h.gast?.ToString(), h.canalization ? "да" : "нет", h.bath ? "да" : "нет");
                    break;

                case "017":
                    // Each fund (a bold row), its houses: №, address, kind, total and living area,
                    // families, residents.
                    List<int[]> funds = new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "Fund")).OrderBy(sl.TypeName).Select(x => new[] { x.Oid }).ToList();
                    foreach (var fund in Houses(sess).OrderBy(sl.HouseFarmTitle).GroupBy(h => { oh = h; return h.fundt == null ? null : funds.FirstOrDefault(MatchesFundType); }).OrderBy(x => x.Key == null ? funds.Count : funds.IndexOf(x.Key)))
                    {
                        Head(dt, fund.Key == null ? "Жилой фонд не указан" : sess.GetObjectByKey<TypeSpr>(fund.Key[0]).fname);
                        foreach (House h in fund) dt.Rows.Add(++n, HouseAdres(h), h.houset?.ToString(), h.aarea, h.larea, h.families, coll_fl.Count(x => x.farm == h.farm));
                    }
                    break;

                case "018":
                    // Each household in address order (a bold row with its living area), its
                    // residents: №, name, birth date, relation.
                    coll_house = Houses(sess);
                    foreach (var street in coll_fb.Where(x => x.adres != null).GroupBy(sl.FarmAddress).OrderBy(x => x.Key.fname))
                        foreach (Farmbase f in street.OrderBy(sl.HouseNumberLength).ThenBy(sl.HouseNumber).ThenBy(sl.BuildingNumber).ThenBy(sl.FlatNumberLength).ThenBy(sl.FlatNumber))
                        {
                            Head(dt, f.ToString() + ", л/с " + f.account + ", жилая площадь " + coll_house.Where(x => x.farm == f).Sum(x => x.larea));
                            foreach (Farmlist fl in people.Where(x => x.farm == f)) dt.Rows.Add(++n, sl.ResidentFullName(fl), DateText(fl.p.bdate), fl.headt == null ? (fl.head ? "Глава" : "") : fl.headt.ToString());
                        }
                    break;

                case "019":
                case "020":
                    // Arrivals (departures) between "с" and the report date: №, name, birth date,
                    // date, from (to) where, purpose; table 1 the births (deaths) and the others.
                    coll_move = new XPCollection<Move>(sess, new BetweenOperator("date", date2, date));
                    bool arrivals = code == "019";
                    foreach (Move m in coll_move.Where(arrivals ? new Func<Move, bool>(sl.IsArrival) : sl.IsDeparture).Where(IsSelectedPersonMove).OrderBy(arrivals ? new Func<Move, string>(sl.ArrivalPersonName) : sl.DeparturePersonName))
                        dt.Rows.Add(++n, m.p.ToString(), DateText(m.p.bdate), DateText(m.date), m.GetAdres(), m.mpurposet?.ToString());
                    List<Move> moved = coll_move.Where(IsSelectedPersonMove).ToList();
                    DataTable totals = NewTable(ds, 3);
                    totals.Rows.Add("", arrivals ? "Родилось" : "Умерло", moved.Count(arrivals ? new Func<Move, bool>(sl.IsBirthArrival) : sl.IsDeathDeparture));
                    totals.Rows.Add("", arrivals ? "Прибыло" : "Выбыло", moved.Count(arrivals ? new Func<Move, bool>(sl.IsOtherArrival) : sl.IsOtherDeparture));
                    break;

                case "021":
                    // Heads of each cattle kind and vehicles of each kind over the five years.
                    cattle = Cattles(sess);
                    foreach (TypeSpr ct in new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "Cattle")).OrderBy(sl.TypeName))
                    {
                        List<Cattle> kept = cattle.Where(new CattleTypeScope { type = ct }.IsOfType).ToList();
                        if (kept.Count == 0) continue;
                        DataRow row = dt.Rows.Add(++n, ct.fname);
                        for (int i = 0; i < 5; i++) row[i + 2] = kept.Where(x => x.year == date.Year - 4 + i).Sum(x => x.heads);
                    }
                    DataTable cars = NewTable(ds, 7);
                    coll_vehicle = new XPCollection<Vehicle>(sess, cr_place);
                    int k = 0;
                    foreach (var vt in coll_vehicle.GroupBy(sl.VehicleTypeName).OrderBy(x => x.Key))
                    {
                        VehicleTypeScope ts = new VehicleTypeScope { type = vt.First().vehiclet, scope = scope };
                        DataRow row = cars.Rows.Add(++k, vt.Key == "" ? "Вид не указан" : vt.Key);
                        for (int back = 4; back >= 0; back--) row[6 - back] = coll_vehicle.Count(new VehicleTypeYearScope { yearsAgo = back, typeScope = ts }.WasTypeRegisteredYearsAgo);
                    }
                    DataRow held = cars.Rows.Add("", "Всего");
                    for (int back = 4; back >= 0; back--) held[6 - back] = coll_vehicle.Count(new VehicleYearScope { yearsAgo = back, scope = scope }.WasRegisteredYearsAgo);
                    break;

                case "022":
                    // Households keeping cattle in the report year: №, account, address, head,
                    // kinds and heads, all heads.
                    cattle = Cattles(sess);
                    foreach (Farmbase f in farms)
                    {
                        List<Cattle> kept = cattle.Where(x => x.farm == f && x.year == date.Year && x.heads > 0).ToList();
                        if (kept.Count > 0) dt.Rows.Add(++n, f.account, f.ToString(), HeadName(f), string.Join(", ", kept.Select(x => x.cattlet.fname + " - " + x.heads)), kept.Sum(x => x.heads));
                    }
                    break;

                case "027":
                    // Every household: №, account, address, head, land area, heads of each cattle
                    // group in the report year, vehicles held on the report date.
                    cattle = Cattles(sess);
                    coll_section = new XPCollection<Section>(sess, cr_place);
                    coll_vehicle = new XPCollection<Vehicle>(sess, cr_place);
                    VehicleYearScope now = new VehicleYearScope { yearsAgo = 0, scope = scope };
                    List<TypeSpr> groups = new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "CattleCategory")).OrderBy(sl.TypeName).ToList();
                    foreach (Farmbase f in farms)
                    {
                        List<Cattle> kept = cattle.Where(x => x.farm == f && x.year == date.Year && x.cattlecategoryt != null).ToList();
                        dt.Rows.Add(++n, f.account, f.ToString(), HeadName(f), coll_section.Where(x => x.farm == f).Sum(x => x.aarea),
                            string.Join(", ", groups.Select(g => new { g.fname, heads = kept.Where(new CattleCategoryScope { category = g }.IsInCategory).Sum(x => x.heads) }).Where(x => x.heads > 0).Select(x => x.fname + " - " + x.heads)),
                            coll_vehicle.Where(x => x.farm == f).Count(now.WasRegisteredYearsAgo));
                    }
                    break;

                case "028":
                    // Each cattle group (a bold row), its kinds: households keeping them and heads
                    // in the report year.
                    cattle = Cattles(sess);
                    List<Cattle> year = cattle.Where(x => x.year == date.Year && x.heads > 0).ToList();
                    XPCollection<TypeSpr> kinds = new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "Cattle"));
                    foreach (TypeSpr g in new XPCollection<TypeSpr>(sess, new BinaryOperator("type", "CattleCategory")).OrderBy(sl.TypeName))
                    {
                        List<Cattle> grouped = year.Where(x => x.cattlecategoryt != null).Where(new CattleCategoryScope { category = g }.IsInCategory).ToList();
                        Head(dt, g.fname + " - " + grouped.Sum(x => x.heads));
                        foreach (TypeSpr ct in kinds.Where(new TypeScope { ot = g }.MatchesTypeCode).OrderBy(sl.TypeName))
                        {
                            List<Cattle> kept = year.Where(new CattleTypeScope { type = ct }.IsOfType).ToList();
                            if (kept.Count > 0) dt.Rows.Add(++n, ct.fname, kept.Select(x => x.farm).Distinct().Count(), kept.Sum(x => x.heads));
                        }
                    }
                    break;

                case "030":
                    // №, household, cadastral number, category, kind, use, area; the total last.
                    coll_section = new XPCollection<Section>(sess, cr_place);
                    foreach (Section s in coll_section.OrderBy(sl.SectionFarmTitle))
                        dt.Rows.Add(++n, s.farm.ToString(), s.knum, s.categoryt?.ToString(), s.sectiont?.ToString(), s.formt?.ToString(), s.aarea);
                    dt.Rows.Add("", "Итого", "", "", "", "", coll_section.Sum(x => x.aarea));
                    break;

                case "031":
                    // People on the military register at the report date, by reserve category,
                    // rank and fitness.
                    coll_mil = new XPCollection<Military>(sess);
                    List<Military> reg = coll_mil.Where(x => ps.Contains(x.p) && (x.date2 == DateTime.MinValue || x.date2 > date)).ToList();
                    dt.Rows.Add("", "Всего на учете", reg.Count);
                    dt.Rows.Add("", "мужчин", reg.Count(x => x.p.sex == "Мужской"));
                    dt.Rows.Add("", "женщин", reg.Count(x => x.p.sex == "Женский"));
                    foreach (var part in new[] { new { name = "Категория запаса", of = (Func<Military, TypeSpr>)(x => x.reservet) }, new { name = "Воинское звание", of = (Func<Military, TypeSpr>)(x => x.rankt) }, new { name = "Годность", of = (Func<Military, TypeSpr>)(x => x.abilityt) } })
                    {
                        Head(dt, part.name);
                        foreach (var g in reg.GroupBy(x => part.of(x) == null ? "не указано" : part.of(x).fname).OrderBy(x => x.Key)) dt.Rows.Add("", g.Key, g.Count());
                    }
                    break;

                case "032":
                    // №, name, birth date, place, from, to, address.
                    foreach (Mobilization m in new XPCollection<Mobilization>(sess).Where(x => ps.Contains(x.p)).OrderBy(x => x.p.ToString()))
                        dt.Rows.Add(++n, m.p.ToString(), DateText(m.p.bdate), m.place, DateText(m.date1), DateText(m.date2), FarmOf(m.p));
                    break;
            }
        }

        /// <summary>
        /// Book, town and street criteria on the farm at the given path ("farm." or "" for a
        /// Farmbase); a filter left empty gives null, which GroupOperator skips.
        /// </summary>
        private CriteriaOperator[] Place(string prefix, Session sess)
        {
            return new CriteriaOperator[]
            {
                comboBook.EditValue == null ? null : new BinaryOperator(prefix + "book.Oid", ((ComboBoxItem)comboBook.EditValue).id),
                comboTown.EditValue == null ? null : new BinaryOperator(prefix + "adres.parent_guid", sess.GetObjectByKey<Adres>(((ComboBoxItem)comboTown.EditValue).id).guid),
                comboStreet.EditValue == null ? null : new BinaryOperator(prefix + "adres.Oid", ((ComboBoxItem)comboStreet.EditValue).id)
            };
        }

        /// <summary>
        /// The towns of the chosen book (of all books), or the chosen town alone, by name.
        /// </summary>
        private List<Adres> Towns(Session sess)
        {
            List<Adres> towns = new List<Adres>();
            foreach (BookAdres o in new XPCollection<BookAdres>(sess, new GroupOperator(new BinaryOperator("type", "town"), comboBook.EditValue == null ? null : new BinaryOperator("book.Oid", ((ComboBoxItem)comboBook.EditValue).id))))
                if (!towns.Contains(o.adres) && (comboTown.EditValue == null || o.adres.Oid == ((ComboBoxItem)comboTown.EditValue).id)) towns.Add(o.adres);
            return towns.OrderBy(x => x.fname).ToList();
        }

        private string TownName(Adres t)
        {
            return (t.adrest == null ? "" : t.adrest.sname + " ") + t.fname;
        }

        // Columns of the lists whose first table is not the seven of a list of people.
        static readonly Dictionary<string, int> listColumns = new Dictionary<string, int> { { "005", 4 }, { "034", 16 }, { "012", 9 }, { "016", 14 }, { "025", 14 } };

        /// <summary>
        /// The next table of the report, with its columns and FormatLine last.
        /// </summary>
        private DataTable NewTable(DataSet ds, int columns)
        {
            DataTable dt = ds.Tables.Add();
            AddColumns(dt, columns);
            return dt;
        }

        /// <summary>
        /// A bold group row (template row &lt;FormatLine1&gt;), its caption in the second cell.
        /// </summary>
        private void Head(DataTable dt, string caption)
        {
            DataRow row = dt.Rows.Add("", caption);
            row["FormatLine"] = 1;
        }

        private int Total(DataTable dt, int column)
        {
            int value;
            return dt.Rows.Cast<DataRow>().Sum(x => int.TryParse(x[column].ToString(), out value) ? value : 0);
        }

        /// <summary>
        /// Age in full years at the report date; a birth in the report year counts 0, a missing
        /// or later birth date -1.
        /// </summary>
        private int Age(People p)
        {
            return p.bdate == DateTime.MinValue || p.bdate > date ? -1 : Math.Max(0, FullYears(p.bdate, date));
        }

        /// <summary>
        /// The "Возраст от / до" and "Пол" filters as shown; an empty field narrows nothing.
        /// </summary>
        private bool InAgeAndSex(Farmlist fl)
        {
            int age = Age(fl.p);
            int from, to;
            return (!int.TryParse(textAge1.Text, out from) || age >= from) && (!int.TryParse(textAge2.Text, out to) || age <= to)
                && (comboSex.Text == "" || fl.p.sex == comboSex.Text);
        }

        private void PeopleRows(DataTable dt, IEnumerable<Farmlist> fls)
        {
            int n = 0;
            foreach (Farmlist fl in fls)
                dt.Rows.Add(++n, fl.p.ToString(), DateText(fl.p.bdate), fl.p.sex, Age(fl.p) < 0 ? "" : Age(fl.p).ToString(), fl.farm.ToString(), fl.farm.account);
        }

        private string HeadName(Farmbase f)
        {
            return coll_fl_raw.Where(x => x.farm == f && x.head).Select(x => x.p.ToString()).FirstOrDefault() ?? "";
        }

        /// <summary>
        /// The address of the person's household in the chosen places.
        /// </summary>
        private string FarmOf(People p)
        {
            return coll_fl_raw.Where(x => x.p == p).Select(x => x.farm.ToString()).FirstOrDefault() ?? "";
        }

        private string HouseAdres(House h)
        {
            return h.adres == null ? h.farm.ToString() : h.Get_Adres();
        }

        private XPCollection<House> Houses(Session sess)
        {
            return new XPCollection<House>(sess, new GroupOperator(GroupOperatorType.And, cr_book, cr_town, cr_street));
        }

        /// <summary>
        /// The cattle rows of the chosen places that name their kind.
        /// </summary>
        private List<Cattle> Cattles(Session sess)
        {
            coll_cattle = new XPCollection<Cattle>(sess, new GroupOperator(GroupOperatorType.And, cr_book, cr_town, cr_street));
            return coll_cattle.Where(x => x.cattlet != null).ToList();
        }

        /// <summary>
        /// Counts the houses of coll_house by the types of one catalogue, matched through the
        /// given house type matcher (it reads oh): a bold caption row when given, then type,
        /// houses, total and living area, residents.
        /// </summary>
        private void TypeTable(DataTable dt, Session sess, string caption, string type, Func<House, bool> typed, Func<int[], bool> match)
        {
            if (caption != null) Head(dt, caption);
            List<int[]> keys = new XPCollection<TypeSpr>(sess, new BinaryOperator("type", type)).OrderBy(StaticLambdas.Instance.TypeName).Select(x => new[] { x.Oid, 0, 0 }).ToList();
            Dictionary<int, double[]> area = keys.ToDictionary(StaticLambdas.Instance.FirstItem, x => new double[2]);
            foreach (House h in coll_house)
            {
                oh = h;
                int[] key = typed(h) ? keys.FirstOrDefault(match) : null;
                if (key == null) continue;
                key[1]++;
                key[2] += coll_fl.Count(x => x.farm == h.farm);
                area[key[0]][0] += h.aarea;
                area[key[0]][1] += h.larea;
            }
            foreach (int[] key in keys)
                dt.Rows.Add("", sess.GetObjectByKey<TypeSpr>(key[0]).fname, key[1], area[key[0]][0], area[key[0]][1], key[2]);
            dt.Rows.Add("", "Итого", keys.Sum(x => x[1]), area.Values.Sum(x => x[0]), area.Values.Sum(x => x[1]), keys.Sum(x => x[2]));
        }
    }
}
