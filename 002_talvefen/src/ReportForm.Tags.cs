/*
 * Turns report template tags into text. GetParam matches a tag against values held in the form's
 * fields (org, op, ofl, oh, os, osr, om, the text_* strings and the filter controls) and returns
 * "" when nothing is found. _mode chooses the extra tag groups. Mode 0 also splits the
 * passport-issuer text and walks Adres parent chains through the XPO session. Mode 1 reads the
 * age, book and town filters and count tags, which come from the countbusiness array that
 * CountBusiness fills on first use. AddColumns shapes a DataTable with numbered columns plus a
 * trailing "FormatLine" column.
 */
#region

using System;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

#endregion

namespace talvefen
{
    public partial class ReportForm : DevExpress.XtraEditors.XtraForm
    {
        private void AddColumns(DataTable dt, int num)
        {
            // Add() with no name lets the DataColumnCollection assign default names ("Column1",
            // "Column2", ...), so the data columns are reached by index 0 to num-1.
            for (int a = 0; a < num; a++)
                dt.Columns.Add();
            // Added after the loop, so "FormatLine" always sits at index num, after every data
            // column.
            dt.Columns.Add("FormatLine");
        }

        /// <summary>
        /// Returns the text for one template tag, never null. A tag can be set by the main switch
        /// and then replaced by the dtcount check or the mode blocks that follow.
        /// </summary>
        public string GetParam(string tag, Session sess)
        {
            string result = null;
            // Computed before the switch because both passportgiven1 and passportgiven2 depend on
            // it.
            string passportgiven1 = null;
            if (_mode == 0)
            {
                passportgiven1 = op.passport?.given?.ToString();
                // num has no local declaration here, so each mode-0 call overwrites the
                // class-level num. It defaults to the full length, which keeps the whole text as
                // the first part.
                num = passportgiven1?.Length ?? 0;
                // The text is shortened only when some space lies past index 28; shorter text or
                // text without spaces stays whole.
                if (passportgiven1 != null && passportgiven1.Contains(' ') && passportgiven1.LastIndexOf(' ') > 28)
                {
                    // The loop moves num from space to space while the next space is still below
                    // index 28. With spaces at 5, 11, 17, 23 and 29, num goes 5, 11, 17, 23 and
                    // stops, because the next space is at 29.
                    num = passportgiven1.IndexOf(' ');
                    while (num + passportgiven1.Substring(num + 1).IndexOf(' ') + 1 < 28)
                        num += passportgiven1.Substring(num + 1).IndexOf(' ') + 1;
                }

                // Cuts before the chosen space, so the first part has no trailing space. A null
                // given stays null.
                passportgiven1 = passportgiven1?.Substring(0, num);
            }
            // admname_bound is the index of the second space in fname. For "A B C" it is 1 + 1 + 1
            // = 3. With one space it is the first space's index, and with no space it is -1.
            int admname_bound = 0;
            if (org.fname != null)
                admname_bound = org.fname.IndexOf(' ') + org.fname.Substring(org.fname.IndexOf(' ') + 1).IndexOf(' ') + 1;
            // Tags not listed here leave result null, which becomes "" at the end unless a later
            // block sets it.
            switch (tag)
            {
                case "admadres": result = org.uadres?.ToString(); break;
                case "admemail": result = org.email?.ToString(); break;
                case "adminn": result = org.inn?.ToString(); break;
                case "admkpp": result = org.kpp?.ToString(); break;
                case "admlesname": result = org.lesname?.ToString(); break;

                case "admname":
                    // A name starting with "Администрация " gets a line break inserted before its
                    // first space; other names pass through unchanged.
                    result = org.fname == null ? "" : org.fname.StartsWith("Администрация ") ? org.fname.Insert(org.fname.IndexOf(" "), "\n") : org.fname;
                    break;
                // With a single space, admname1 is the text before that space and admname2 the
                // text after it.
                case "admname1":
                    // Returns fname up to the second space. admname2 takes the remainder after
                    // that space. A name without a space goes whole to admname2.
                    result = org.fname?.Substring(0, Math.Max(admname_bound, 0));
                    break;
                case "admname2":
                    result = org.fname?.Substring(admname_bound + 1);
                    break;

                case "admnamerod":
                    // Replace changes every "ция" in the name, not only the last one, so
                    // "Администрация" becomes "Администрации".
                    result = org.fname?.Replace("ция", "ции").Replace("Территориальное управление", "Территориального управления");
                    break;
                case "admnametvor":
                    result = org.fname?.Replace("ция", "цией").Replace("Территориальное управление", "Территориальным управлением");
                    break;
                case "admoktmo": result = org.oktmo?.ToString(); break;
                case "admphone": result = org.phone?.ToString(); break;
                case "base": result = "п/книга №" + ofl.farm.book.num + " счёт №" + ofl.farm.account + " за " + date.Year + " год"; break;
                // DateTime.MinValue is read as an unset date and shown as "", in this and the
                // other date tags.
                case "bdate1": result = ofl.farm.book.date1 == DateTime.MinValue ? "" : ofl.farm.book.date1.ToShortDateString(); break;
                case "bdate2": result = ofl.farm.book.date2 == DateTime.MinValue ? "" : ofl.farm.book.date2.ToShortDateString(); break;
                case "bnum": result = ofl.farm.book.num; break;
                case "cattle": result = text_cattle; break;
                // Only an exactly empty text_cattle gives "нет"; any other value, including null,
                // gives "да".
                case "cattleyesno": result = text_cattle == "" ? "нет" : "да"; break;
                case "date": result = date == DateTime.MinValue ? "" : date.ToShortDateString(); break;
                case "date2": result = date2 == DateTime.MinValue ? "" : date2.ToShortDateString(); break;
                case "datestr": result = date == DateTime.MinValue ? "" : DateToString(date); break;
                case "fadres": result = ofl.farm.ToString(); break;
                // Keeps the text up to and including the second comma: "a, b, c" gives "a, b,".
                // With fewer than two commas the second IndexOf returns -1 and the result is "".
                case "fadres12": result = ofl.farm.ToString().Substring(0, ofl.farm.ToString().IndexOf(',', ofl.farm.ToString().IndexOf(',') + 1) + 1); break;
                // The counterpart of fadres12: "a, b, c" gives " c". With fewer than two commas it
                // returns the whole string.
                case "fadres345": result = ofl.farm.ToString().Substring(ofl.farm.ToString().IndexOf(',', ofl.farm.ToString().IndexOf(',') + 1) + 1, ofl.farm.ToString().Length - ofl.farm.ToString().IndexOf(',', ofl.farm.ToString().IndexOf(',') + 1) - 1); break;
                case "fldate": result = ofl.date1 == DateTime.MinValue ? "" : ofl.date1.ToShortDateString(); break;
                case "fldate1str": result = ofl.date1 == DateTime.MinValue ? "" : DateToString(ofl.date1); break;
                case "fldate2": result = ofl.date2 == DateTime.MinValue ? "" : ofl.date2.ToShortDateString(); break;
                case "fldate2str": result = ofl.date2 == DateTime.MinValue ? "" : DateToString(ofl.date2); break;
                case "fnum": result = ofl.farm.account; break;
                case "ftown":
                    // Looks up the parent of the farm's address by its guid; with no farm address,
                    // oa is set to null.
                    oa = ofl.farm.adres == null ? null : sess.FindObject<Adres>(new BinaryOperator("guid", ofl.farm.adres.parent_guid));
                    // Concatenating null parts yields empty pieces, so an unresolved address gives
                    // " " and not "".
                    result = oa?.adrest?.sname + " " + oa?.fname;
                    break;
                // With oh null the whole expression is null, and the final return turns it into
                // "".
                case "haarea": result = oh?.aarea.ToString(); break;
                case "hadres": result = oh?.Get_Adres(); break;
                case "hbuilding": result = oh?.hbuildingt?.ToString(); break;
                case "hbuildingpred": result = oh?.hbuildingt?.sname != null ? oh.hbuildingt.sname.EndsWith("ный") ? (oh.hbuildingt.sname.Replace("ный", "ном") + "е").ToLower() : oh.hbuildingt.sname.ToLower() : null; break;
                case "headname": result = org.headname?.ToString(); break;
                case "headpost": result = org.headpost?.ToString(); break;
                case "hheat": result = oh?.heatt?.ToString(); break;
                // Drops the three-letter "ное" ending and adds "ным", then lowercases:
                // "Центральное" becomes "центральным".
                case "hheattvor": result = oh?.heatt?.sname != null ? oh.heatt.sname.EndsWith("ное") ? (oh.heatt.sname.Substring(0, oh.heatt.sname.Length - 3) + "ным").ToLower() : oh.heatt.sname.ToLower() : null; break;
                // Only the exact value "Мужской" picks the first form; any other op.sex value,
                // null included, picks the second. The three cases that follow work the same way.
                case "himher": result = op.sex == "Мужской" ? "ним" : "ней"; break;
                case "himher2": result = op.sex == "Мужской" ? "му" : "й"; break;
                case "himher3": result = op.sex == "Мужской" ? "" : "а"; break;
                case "himher4": result = op.sex == "Мужской" ? "ий" : "ая"; break;
                case "hlarea": result = oh?.larea.ToString(); break;
                // Gives "помещении" when the full name starts with "Многоква"; a missing
                // hbuildingt falls back to "доме".
                case "house_building_pred": result = oh?.hbuildingt != null ? oh.hbuildingt.fname.StartsWith("Многоква") ? "помещении" : "доме" : "доме"; break;
                case "hrooms": result = oh?.rooms.ToString(); break;
                case "hsc": result = text_hsc; break;
                case "num": result = "№ " + txtNum.Text; break;
                case "numdate": result = "№ " + txtNum.Text + " от " + dateTop.DateTime.ToShortDateString(); break;
                case "passport": result = op.passport?.ToString(); break;
                case "passportdatestr": result = op.passport == null || op.passport.date == DateTime.MinValue ? "" : DateToString(op.passport.date); break;
                case "passportdivision": result = op.passport?.division?.ToString(); break;
                case "passportgiven": result = op.passport?.given?.ToString(); break;
                case "passportgiven1": result = passportgiven1; break;
                // Removes the first part from the full text. When passportgiven1 is the whole
                // text, passportgiven2 is empty; with no first part it is the whole text.
                case "passportgiven2": result = string.IsNullOrEmpty(passportgiven1) ? op.passport?.given?.ToString() : op.passport?.given?.ToString().Replace(passportgiven1, ""); break;
                case "passportnum": result = op.passport?.num?.ToString(); break;
                case "passportseries": result = op.passport?.series?.ToString(); break;
                case "passporttype": result = op.passport?.dtype?.sname?.ToString(); break;
                case "pbdate": result = op.bdate == DateTime.MinValue ? "" : op.bdate.ToShortDateString(); break;
                case "pbdatestr": result = op.bdate == DateTime.MinValue ? "" : DateToString(op.bdate); break;
                case "pcitizen": result = op.citizent?.fname?.ToString(); break;
                case "pfname": result = op.fname?.ToString(); break;
                case "pname": result = op.ToString(); break;
                case "pnamedat": result = od.Decline(op.ToString(), 3, 0, false); break;
                case "pnameshort":
                    // Builds sname plus initials: fname "Анна" and tname "Петровна" give the sname
                    // followed by " А. П.". An empty or null fname or tname drops its initial.
                    result = op.sname + " " +
                        (op.fname == null || op.fname.Length == 0 ? "" : op.fname.Substring(0, 1) + ". ") +
                        (op.tname == null || op.tname.Length == 0 ? "" : op.tname.Substring(0, 1) + ".");
                    break;
                case "pnation": result = op.nationt?.fname?.ToString(); break;
                case "psex": result = op.sex?.ToString(); break;
                case "psname": result = op.sname?.ToString(); break;
                case "ptname": result = op.tname?.ToString(); break;
                case "specname": result = org.specname?.ToString(); break;
                case "saarea": result = os?.aarea.ToString(); break;
                case "saareaall": result = aarea.ToString(); break;
                case "scategory": result = os?.categoryt?.ToString(); break;
                // Null when coll_section is null, which becomes "".
                case "scount": result = coll_section?.Count.ToString(); break;
                case "sectionyesno": result = os == null ? "нет" : "да"; break;
                case "sknum": result = os?.knum; break;
                case "slareaall": result = larea.ToString(); break;
                case "specpost": result = org.specpost?.ToString(); break;
                // Both a missing osr and an unset date give "".
                case "srdate": result = osr == null ? "" : osr.date == DateTime.MinValue ? "" : osr.date.ToShortDateString(); break;
                case "srnum": result = osr?.num; break;
                case "srright": result = osr?.rightt?.ToString(); break;
                case "srseries": result = osr?.series; break;
                case "study": result = text_study; break;
                case "vusname": result = org.vusname?.ToString(); break;
                case "vuspost": result = org.vuspost?.ToString(); break;
                case "work": result = text_work; break;
                // Each of these year tags counts back from date.Year, for example 2 fewer years
                // for "year-2".
                case "year": result = date.Year.ToString(); break;
                case "yearbefore": result = (date.Year - 1).ToString(); break;
                case "year-2": result = (date.Year - 2).ToString(); break;
                case "year-3": result = (date.Year - 3).ToString(); break;
                case "year-4": result = (date.Year - 4).ToString(); break;
                case "year-5": result = (date.Year - 5).ToString(); break;
            }

            // Runs after the switch and overrides it. "dtcount" reads dtcount[0] and "dtcountN"
            // reads dtcount[N]; a non-numeric suffix makes Convert.ToInt32 throw.
            if (tag.StartsWith("dtcount"))
                result = dtcount[tag == "dtcount" ? 0 : Convert.ToInt32(tag.Replace("dtcount", ""))].ToString();

            if (_mode == 0)
            {
                // Starts at op.badres and climbs parent by parent via parent_guid. The level whose
                // number matches the tag suffix supplies fname, and the walk goes on to the top of
                // the chain.
                if (tag.StartsWith("pbadres"))
                {
                    oa = op.badres;
                    while (oa != null)
                    {
                        if (tag == "pbadres" + oa.level) result = oa.fname;
                        oa = sess.FindObject<Adres>(new BinaryOperator("guid", oa.parent_guid));
                    }
                }
                if (tag.StartsWith("fadres"))
                {
                    // Uses -1 as the key when the farm has no address.
                    oa = sess.GetObjectByKey<Adres>(ofl.farm.adres == null ? -1 : ofl.farm.adres.Oid);
                    while (oa != null)
                    {
                        if (tag == "fadres" + oa.level)
                            result = oa.level == 7 ? oa.adrest.sname + " " + oa.fname + (ofl.farm.housen == "" ? "" : " дом " + ofl.farm.housen) + (ofl.farm.buildingn == "" ? "" : " корпус " + ofl.farm.buildingn) + (ofl.farm.flatn == "" ? "" : " кв " + ofl.farm.flatn) : oa.fname;
                        oa = sess.FindObject<Adres>(new BinaryOperator("guid", oa.parent_guid));
                    }
                }
                // Skipped when om or its address is null, so madres tags then stay "".
                if (tag.StartsWith("madres") && om?.adres != null)
                {
                    oa = sess.GetObjectByKey<Adres>(om.adres.Oid);
                    while (oa != null)
                    {
                        if (tag == "madres" + oa.level)
                            result = oa.level == 7 ? oa.adrest.sname + " " + oa.fname + (om.housen == "" ? "" : " дом " + om.housen) + (om.buildingn == "" ? "" : " корпус " + om.buildingn) + (om.flatn == "" ? "" : " кв " + om.flatn) : oa.fname;
                        oa = sess.FindObject<Adres>(new BinaryOperator("guid", oa.parent_guid));
                    }
                }
            }
            if (_mode == 1)
            {
                // Builds the age range text: textAge1 "18" with textAge2 empty gives "от 18 лет",
                // and both empty give "".
                text = "";
                if (textAge1.Text != "")
                    text += "от " + textAge1.Text + " ";
                if (textAge2.Text != "")
                    text += "до " + textAge2.Text + " ";
                if (text != "")
                    text += "лет";
                // CountBusiness runs only while countbusiness is still null, so later count tags
                // reuse the same array.
                if (new[] { "pupil0-16town", "pupil17-18town", "pupil", "pupil17-18", "injured1", "injured2", "injured3" }.Contains(tag) && countbusiness == null)
                    CountBusiness(sess);
                switch (tag)
                {
                    case "age": result = text; break;
                    // The selected combo item's id is used as the Book key; with nothing selected
                    // only "Книга: " remains.
                    case "book": result = "Книга: " + (comboBook.EditValue == null ? "" : sess.GetObjectByKey<Book>(((ComboBoxItem)comboBook.EditValue).id).num); break;
                    // The injured tags read slots 6, 5 and 4, and the pupil tags read slots 0 to
                    // 3, matching the order CountBusiness fills them.
                    case "injured3": result = countbusiness[6].ToString(); break;
                    case "injured2": result = countbusiness[5].ToString(); break;
                    case "injured1": result = countbusiness[4].ToString(); break;
                    case "pupil0-16town": result = countbusiness[0].ToString(); break;
                    case "pupil17-18town": result = countbusiness[1].ToString(); break;
                    case "pupil": result = countbusiness[2].ToString(); break;
                    case "pupil17-18": result = countbusiness[3].ToString(); break;
                    case "town": result = comboTown.EditValue == null ? "" : sess.GetObjectByKey<Adres>(((ComboBoxItem)comboTown.EditValue).id).fname; break;
                }
            }
            // Any tag still unresolved, or a null value, comes back as "".
            return result == null ? "" : result;
        }

        /// <summary>
        /// Counts entries of coll_fl into countbusiness, using the Business records of each f.p.
        /// Each entry adds at most one to each slot, however many of its records match. Slot 7 is
        /// never incremented.
        /// </summary>
        public void CountBusiness(Session sess)
        {
            countbusiness = new[] { 0, 0, 0, 0, 0, 0, 0, 0 };
            foreach (var f in coll_fl)
            {
                // Loads that f.p's Business records by its Oid; the collection is rebuilt for
                // every entry.
                coll_businesscount = new XPCollection<Business>(sess, new BinaryOperator("p.Oid", f.p.Oid));
                // Slot 0: a FullYears value above -1 and below 17 and an itype 1 record whose
                // colleget.info1 is "2".
                if (FullYears(f.p.bdate, date) > -1 && FullYears(f.p.bdate, date) < 17 && coll_businesscount.Count(bb => bb.itype == 1 && bb.colleget != null && bb.colleget.info1 == "2") > 0) countbusiness[0]++;
                // Slot 1: the same record test as slot 0 with FullYears between 17 and 18.
                if (FullYears(f.p.bdate, date) > 16 && FullYears(f.p.bdate, date) < 19 && coll_businesscount.Count(bb => bb.itype == 1 && bb.colleget != null && bb.colleget.info1 == "2") > 0) countbusiness[1]++;
                // Slot 2 has no age condition; slot 3 adds the 17 to 18 condition to the same
                // info1 "1" test.
                if (coll_businesscount.Count(bb => bb.itype == 1 && bb.colleget != null && bb.colleget.info1 == "1") > 0) countbusiness[2]++;
                if (FullYears(f.p.bdate, date) > 16 && FullYears(f.p.bdate, date) < 19 && coll_businesscount.Count(bb => bb.itype == 1 && bb.colleget != null && bb.colleget.info1 == "1") > 0) countbusiness[3]++;
                // Slots 4 to 6 count entries with an itype 3 record whose pensiont.sname is
                // exactly "Инвалид 1", "Инвалид 2" or "Инвалид 3".
                if (coll_businesscount.Count(bb => bb.itype == 3 && bb.pensiont != null && bb.pensiont.sname == "Инвалид 1") > 0) countbusiness[4]++;
                if (coll_businesscount.Count(bb => bb.itype == 3 && bb.pensiont != null && bb.pensiont.sname == "Инвалид 2") > 0) countbusiness[5]++;
                if (coll_businesscount.Count(bb => bb.itype == 3 && bb.pensiont != null && bb.pensiont.sname == "Инвалид 3") > 0) countbusiness[6]++;
            }
        }

    }
}
