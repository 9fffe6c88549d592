/*
 * Defines the XPO-persisted records of people, farms and their addresses, land sections, houses,
 * livestock counts, vehicles, documents, rights, moves and military data. Reference fields link
 * these records, and XPO stores them as foreign keys. Most classes also carry a guid string and an
 * old number alongside the Oid that XPObject provides. Lookup values are TypeSpr rows, and
 * addresses are Adres nodes chained through parent_guid. The ToString overrides build display text
 * from referenced objects, so several of them need those references set. cls_AppParam is a plain
 * settings holder that XPO does not store.
 */
using System;
using System.Xml.Serialization;

using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace talvefen
{
    /// <summary>
    /// A list entry with an integer id, a name and an optional param. The three-argument
    /// constructor calls the parameterless base constructor, which binds the object to XPO's
    /// default session. p defaults to an empty string when the caller leaves it out.
    /// </summary>
    public class ComboBoxItem : XPObject
    {
        public ComboBoxItem() : base() { }
        public ComboBoxItem(int i, string n, string p = "")
        {
            id = i;
            name = n;
            param = p;
        }
        public int id;
        public string name;
        public string param;

        public override string ToString()
        {
            return name;
        }
    }
    /// <summary>
    /// One address node. parent_guid holds the guid of the enclosing node, adrest is the TypeSpr
    /// whose sname serves as a prefix, and longname is a stored full text that ToString returns.
    /// </summary>
    public class Adres : XPObject
    {
        public Adres() : base() { }
        public Adres(Session session) : base(session) { }
        public Int32 old;
        public String sname;
        public String fname;
        public String longname;
        public TypeSpr adrest;
        public Int32 level;
        public String code;
        public String okato;
        public String oktmo;
        public String parent_guid;
        public String guid;
        public String index;

        /// <summary>
        /// Builds the full address by walking up the parent_guid chain, querying sess for each
        /// parent and prepending it. The result runs from the topmost node found down to this one,
        /// and the walk stops at the first parent_guid that matches no Adres.
        /// </summary>
        public String ToStringSess(Session sess)
        {
            // This node's prefix is added whenever adrest is set, even when its sname is empty; in
            // that case a single space comes before sname.
            String rec = (adrest == null ? "" : adrest.sname + " ") + sname;
            Adres item = sess.FindObject<Adres>(new BinaryOperator("guid", parent_guid));
            while (item != null)
            {
                // Worked trace: node A of type t1, whose parent B has type t2 and no parent of its
                // own, first gives "t1 A" and then "t2 B, t1 A". A parent with a missing or empty
                // type sname gets no prefix.
                rec = (item.adrest != null && item.adrest.sname != "" ? item.adrest.sname + " " : "") + item.sname + ", " + rec;
                // FindObject returns one matching object or null, so if several Adres share a
                // guid, only one of them continues the chain.
                item = sess.FindObject<Adres>(new BinaryOperator("guid", item.parent_guid));
            }

            return rec;
        }
        /// <summary>
        /// Returns the stored longname without walking the parent chain, so it needs no session and
        /// may differ from the ToStringSess text.
        /// </summary>
        public override string ToString()
        {
            return longname;
        }
    }
    /// <summary>
    /// A named, typed parameter value; ToString shows name and value separated by a space.
    /// </summary>
    public class AParameter : XPObject
    {
        public AParameter() : base() { }
        public AParameter(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public String name;
        public String type;
        public String value;
        public override string ToString()
        {
            return name + " " + value;
        }
    }
    public class Attribute : XPObject
    {
        public Attribute() : base() { }
        public Attribute(Session session) : base(session) { }
        public Int32 old;
        public String guid;
        public TypeSpr taxpayer_taxt;
        public DateTime date;
        public String num;
        public double attribute1;
        public double attribute2;
        public override string ToString()
        {
            // A null taxpayer_taxt or num concatenates as an empty string, so the separating space
            // always remains.
            return taxpayer_taxt + " " + num;
        }
    }
    /// <summary>
    /// A book record. parent points to another Book, so books can nest, and ToString joins num and
    /// name with a hyphen, for example "12-Main".
    /// </summary>
    public class Book : XPObject
    {
        public Book() : base() { }
        public Book(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public String name;
        public String comment;
        public DateTime date1;
        public DateTime date2;
        public TypeSpr bookt;
        public String num;
        public Book parent;
        public override string ToString()
        {
            return num + "-" + name;
        }
    }
    /// <summary>
    /// Links a Book to an Adres. ToString reads book.num and adres.fname directly, so both
    /// references must be set before the object is turned into text.
    /// </summary>
    public class BookAdres : XPObject
    {
        public BookAdres() : base() { }
        public BookAdres(Session session) : base(session) { }
        public String guid;
        public Book book;
        public Adres adres;
        public String type;
        public override string ToString()
        {
            return book.num + ": " + adres.fname;
        }
    }
    /// <summary>
    /// A building on a Farmbase, shown as the fname of buildingt, a comma, and the farm's address
    /// text from Farmbase.ToString.
    /// </summary>
    public class Building : XPObject
    {
        public Building() : base() { }
        public Building(Session session) : base(session) { }
        public Int32 old;
        public String guid;
        public TypeSpr buildingt;
        public double area;
        public string function;
        public Farmbase farm;
        public override string ToString()
        {
            return buildingt + ", " + farm;
        }
    }
    /// <summary>
    /// A dated record for person p. itype chooses which group of TypeSpr fields ToString2 reads,
    /// date1 and date2 bound the period, and end and capable are separate flags.
    /// </summary>
    public class Business : XPObject
    {
        public Business() : base() { }
        public Business(Session session) : base(session) { }
        public Int32 old;
        public String guid;
        public People p;
        public Int32 itype;
        public String type;
        public DateTime date1;
        public DateTime date2;
        public Boolean end;

        public TypeSpr education_organizationt;
        public TypeSpr profile_jobt;

        public TypeSpr educationt;
        public TypeSpr organizationt;
        public TypeSpr profilet;
        public TypeSpr jobt;
        public TypeSpr pensiont;
        public TypeSpr colleget;
        public Boolean capable;
        public String comment;
        public override string ToString()
        {
            return p + " " + date1.ToString();
        }

        /// <summary>
        /// Builds a description from the fields that match itype: 1 uses educationt, profilet and
        /// colleget; 2 uses organizationt and jobt; 3 uses pensiont; 4 and 5 return fixed Russian
        /// labels; any other value gives an empty string. Each set reference except the last in its
        /// group is followed by ", ", so itype 2 with organizationt "X" and jobt null gives "X, ".
        /// </summary>
        public String ToString2()
        {
            String s = "";
            if (itype == 1) s = (educationt == null ? "" : educationt + ", ") + (profilet == null ? "" : profilet + ", ") + (colleget == null ? "" : colleget.ToString());
            if (itype == 2) s = (organizationt == null ? "" : organizationt + ", ") + (jobt == null ? "" : jobt.ToString());
            if (itype == 3) s = (pensiont == null ? "" : pensiont.ToString());
            if (itype == 4) s = "безработный";
            if (itype == 5) s = "домашнее хозяйство";

            return s;
        }
    }
    /// <summary>
    /// A head count for a farm by cattlet type and cattlecategoryt category for a year, shown as
    /// farm text, " : ", the type and heads.
    /// </summary>
    public class Cattle : XPObject
    {
        public Cattle() : base() { }
        public Cattle(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Farmbase farm;
        public TypeSpr cattlet;
        public TypeSpr cattlecategoryt;
        public Int32 heads;
        public Int32 year;

        public override string ToString()
        {
            return farm + " : " + cattlet + " " + heads;
        }
    }
    /// <summary>
    /// An area of the culturet type on a Section, shown as the type's fname and the area.
    /// </summary>
    public class Crop : XPObject
    {
        public Crop() : base() { }
        public Crop(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Section section;
        public TypeSpr culturet;
        public double area;
        public string comment;
        public override string ToString()
        {
            return culturet + " " + area;
        }
    }
    /// <summary>
    /// Pairs a DType with a group TypeSpr, shown as the DType fname, " - " and the group fname.
    /// </summary>
    public class DGroup : XPObject
    {
        public DGroup() : base() { }
        public DGroup(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public DType dtype;
        public TypeSpr dgroupt;
        public override string ToString()
        {
            return dtype + " - " + dgroupt;
        }
    }
    /// <summary>
    /// A document of a DType that belongs to person p, with series, number, issue date, issuing
    /// TypeSpr and further texts. People and Military reference Document rows through their own
    /// fields.
    /// </summary>
    public class Document : XPObject
    {
        public Document() : base() { }
        public Document(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public People p;
        public DType dtype;
        public String series;
        public String num;
        public DateTime date;
        public TypeSpr given;
        public DateTime fdate;
        public String oldinfo;
        public TypeSpr purposet;
        public String registration;
        public String division;
        public override string ToString()
        {
            string s = "";
            string[] ss = new string[] { dtype == null ? "" : dtype.ToString(), p == null ? "" : p.ToString(), series, num };
            // Joins dtype, person, series and num with single spaces and skips later parts that
            // are empty; while s is still empty, a part is copied as it is. With dtype "A", p
            // null, series "12" and num "34", s becomes "A", stays "A", then "A 12", then "A 12
            // 34".
            for (var i = 0; i < 4; i++)
                s += s == "" ? ss[i] : ss[i] == "" ? "" : " " + ss[i];

            // A document whose type sname is exactly "Паспорт РФ" is instead shown as three lines:
            // series and number, issue date, and issuer. The type and the person are dropped.
            if (dtype != null && dtype.sname == "Паспорт РФ")
                s = "Серия: " + series + " Номер: " + num + "\n" +
                    "Дата выдачи: " + date.ToShortDateString() + "\n" +
                    "Кем выдан: " + (given == null ? "" : given.ToString());

            return s;
        }
    }
    /// <summary>
    /// A document type. Document.ToString compares sname with a fixed passport name, and ToString
    /// here returns fname.
    /// </summary>
    public class DType : XPObject
    {
        public DType() : base() { }
        public DType(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public String sname;
        public String fname;
        public String series;
        public String num;
        public String gni;
        public String pfr;
        public override string ToString()
        {
            return fname;
        }
    }
    public class Duty : XPObject
    {
        public Duty() : base() { }
        public Duty(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Section section;
        public People p;
        public TypeSpr dutyt;
        public String text;
        public String comment;
        public override string ToString()
        {
            // p is dereferenced directly, so it must be set; a null dutyt just drops out of the
            // text.
            return dutyt + " на " + p.ToString();
        }
    }
    /// <summary>
    /// A relation of kind relationt between people p1 and p2 over date1 to date2, with a comment.
    /// </summary>
    public class Family : XPObject
    {
        public Family() : base() { }
        public Family(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public People p1;
        public DateTime date1;
        public DateTime date2;
        public People p2;
        public TypeSpr relationt;
        public String comment;
        public override string ToString()
        {
            // p1 must be set because it is dereferenced; p2 may be null, and then nothing follows
            // the dash.
            return p1.ToString() + " - " + p2;
        }
    }
    /// <summary>
    /// A farm record in a Book, with an account, two dates, a comment, and an address made of an
    /// Adres plus house, building and flat numbers.
    /// </summary>
    public class Farmbase : XPObject
    {
        public Farmbase() : base() { }
        public Farmbase(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Book book;
        public String account;
        public DateTime date1;
        public DateTime date2;
        public Adres adres;
        public string housen;
        public string buildingn;
        public string flatn;
        public string comment;
        public override string ToString()
        {
            // A number is skipped only when it equals the empty string. With adres longname "X",
            // housen "5", buildingn "" and flatn "12", the result is "X, д.5, кв.12";
            // House.Get_Adres builds the same text.
            return (adres == null ? "" : adres.ToString()) + (housen == "" ? "" : ", д." + housen) + (buildingn == "" ? "" : ", корп." + buildingn) + (flatn == "" ? "" : ", кв." + flatn);
        }
    }
    /// <summary>
    /// Membership of person p in a farm over date1 to date2, with head and resident flags and a
    /// headt type. ToString dereferences both p and farm, so neither may be null.
    /// </summary>
    public class Farmlist : XPObject
    {
        public Farmlist() : base() { }
        public Farmlist(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public People p;
        public Farmbase farm;
        public DateTime date1;
        public DateTime date2;
        public String type;
        public Boolean head;
        public TypeSpr headt;
        public Boolean resident;
        public override string ToString()
        {
            return p.ToString() + " : " + farm.ToString();
        }
    }
    /// <summary>
    /// A value keyed by form and name; ToString shows only value.
    /// </summary>
    public class FParameter : XPObject
    {
        public FParameter() : base() { }
        public FParameter(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public String form;
        public String name;
        public String value;
        public override string ToString()
        {
            return value;
        }
    }
    /// <summary>
    /// A house record tied to a Farmbase and a Section. It holds areas, year, cost, a set of
    /// TypeSpr descriptors, its own Adres with house, building and flat numbers, and counts such as
    /// floors, rooms and families.
    /// </summary>
    public class House : XPObject
    {
        public House() : base() { }
        public House(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Farmbase farm;
        public String bti;
        public double barea;
        public double aarea;
        public double larea;
        public Int32 year;
        public double cost;
        public Boolean main;
        public TypeSpr hbuildingt;
        public TypeSpr fundt;
        public TypeSpr houset;
        public Section section;
        public TypeSpr wmaterialt;
        public TypeSpr rmaterialt;
        public TypeSpr foundationt;
        public TypeSpr electricityt;
        public TypeSpr watert;
        public TypeSpr gast;
        public TypeSpr heatt;
        public Int32 floors;
        public Int32 rooms;
        public Adres adres;
        public String housen;
        public String buildingn;
        public String flatn;
        public Boolean canalization;
        public Boolean bath;
        public Int32 families;
        public Int32 ps;
        public double wearout;

        public String num;

        /// <summary>
        /// Same format as Farmbase.ToString, but built from this house's own address fields.
        /// </summary>
        public string Get_Adres()
        {
            return (adres == null ? "" : adres.ToString()) + (housen == "" ? "" : ", д." + housen) + (buildingn == "" ? "" : ", корп." + buildingn) + (flatn == "" ? "" : ", кв." + flatn);
        }

        /// <summary>
        /// Like Get_Adres but without the flat part, for example "X, д.5".
        /// </summary>
        public string Get_Adres_Short()
        {
            return (adres == null ? "" : adres.ToString()) + (housen == "" ? "" : ", д." + housen) + (buildingn == "" ? "" : ", корп." + buildingn);
        }
        public override string ToString()
        {
            // Dereferences fundt, so a house without fundt throws here. Registration.ToString also
            // throws in that case, because it concatenates its house.
            return fundt.fname;
        }
    }
    /// <summary>
    /// A right of type rightt held by person p on a House, with share part, cost, a privat flag,
    /// document fields (dtype, series, num, date, given) and a comment of up to 256 characters.
    /// </summary>
    public class HRight : XPObject
    {
        public HRight() : base() { }
        public HRight(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public House house;
        public People p;
        public TypeSpr rightt;
        public double part;
        public double cost;
        public Boolean privat;
        public DType dtype;
        public String series;
        public String num;
        public DateTime date;
        public TypeSpr given;
        [Size(256)]
        public string comment;
        public override string ToString()
        {
            return p + " : " + rightt;
        }
    }
    /// <summary>
    /// Land of type landt with an area on a Section, shown as section text, type and area.
    /// </summary>
    public class Land : XPObject
    {
        public Land() : base() { }
        public Land(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Section section;
        public double area;
        public string comment;
        public TypeSpr landt;
        public override string ToString()
        {
            return section + ": " + landt + " " + area;
        }
    }
    /// <summary>
    /// A dated entry for person p with come, sendto and sendfrom texts and a Boolean type; ToString
    /// shows the person and the date.
    /// </summary>
    public class Mark : XPObject
    {
        public Mark() : base() { }
        public Mark(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public People p;
        public DateTime date;
        public string come;
        public string sendto;
        public string sendfrom;
        public Boolean type;
        public override string ToString()
        {
            return p + " " + date;
        }
    }
    /// <summary>
    /// A dated record for person p with commissary, admit, clause, year and num texts and a second
    /// date.
    /// </summary>
    public class Medical : XPObject
    {
        public Medical() : base() { }
        public Medical(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public People p;
        public DateTime date1;
        public String commissary;
        public String admit;
        public String clause;
        public String year;
        public String num;
        public DateTime date2;
        public override string ToString()
        {
            return p + " " + date1;
        }
    }
    /// <summary>
    /// A large record for person p. The longer free texts are declared with Size(256), and military
    /// and certificate reference Document rows. ToString requires p to be set.
    /// </summary>
    public class Military : XPObject
    {
        public Military() : base() { }
        public Military(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public People p;
        public string sport;
        public string party;
        public string job;
        public string rank;
        public string time;
        [Size(256)]
        public string place;
        public DateTime date1;
        public String num;
        public Boolean education;
        public DateTime date2;
        [Size(256)]
        public String purpose;
        [Size(256)]
        public string command;
        [Size(256)]
        public string commissar;

        public string height;
        public string head;
        public string gas;
        public string clothes;
        public string boots;
        public TypeSpr conflictt;
        public DateTime cdate1;
        public DateTime cdate2;
        public String cunit;
        [Size(256)]
        public string cplace;
        [Size(256)]
        public string reward;
        [Size(256)]
        public string injure;

        public String judge;
        public string registration;
        public String doze;

        public Document military;
        public Document certificate;

        public TypeSpr rankt;
        public TypeSpr reservet;
        public TypeSpr groupt;
        public TypeSpr structuret;
        public TypeSpr jobt;
        public TypeSpr specialityt;
        public TypeSpr abilityt;
        public String vus;
        public String route;
        [Size(256)]
        public String special;
        [Size(256)]
        public String special_count;

        public override string ToString()
        {
            return p.ToString();
        }
    }
    /// <summary>
    /// A place and a period for person p; unlike most classes here, it has no old field.
    /// </summary>
    public class Mobilization : XPObject
    {
        public Mobilization() : base() { }
        public Mobilization(Session session) : base(session) { }
        public String guid;
        public People p;
        public string place;
        public DateTime date1;
        public DateTime date2;
        public override string ToString()
        {
            return p + " " + date1;
        }
    }
    /// <summary>
    /// A dated event for person p with a purpose TypeSpr, a comment, farm1 and an address of its
    /// own. itype 1 is shown as "Прибытие", and every other value as "Выбытие".
    /// </summary>
    public class Move : XPObject
    {
        public Move() : base() { }
        public Move(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Farmbase farm1;
        public People p;
        public Int32 itype;
        public string type;
        public DateTime date;
        public TypeSpr mpurposet;
        [Size(256)]
        public string comment;

        public string housen;
        public string buildingn;
        public string flatn;
        public Adres adres;

        public override string ToString()
        {
            return p + ": " + (itype == 1 ? "Прибытие " : "Выбытие ") + date;
        }

        /// <summary>
        /// Unlike Farmbase.ToString, this skips parts that are null as well as empty. So adres
        /// null, housen "3", buildingn null and flatn "" give ", д.3".
        /// </summary>
        public String GetAdres()
        {
            String rec = (adres == null ? "" : adres.ToString()) + ((housen != null && housen != "") ? ", д." + housen : "") + ((buildingn != null && buildingn != "") ? ", корп." + buildingn : "") + ((flatn != null && flatn != "") ? ", кв." + flatn : "");

            return rec;
        }
    }
    /// <summary>
    /// A person with name parts, sex, identifiers, birth date, citizent and nationt TypeSprs, four
    /// Document references, a status, a judge flag and an Adres badres.
    /// </summary>
    public class People : XPObject
    {
        public People() : base() { }
        public People(Session session) : base(session) { }
        public Int32 old;
        public String guid;
        public string phone;
        public string name;
        public string fname;
        public string sname;
        public string tname;
        public Boolean fvariation;
        public Boolean svariation;
        public Boolean tvariation;
        public string sex;
        public String snils;
        public string inn;
        public DateTime bdate;
        public string okato;
        public string ogrn;
        public string taxpayer;
        public TypeSpr citizent;
        public TypeSpr nationt;
        public String mseries;
        public String mnum;
        public Document passport;
        public Document idocument;
        public Document pdocument;
        public Document ldocument;

        public TypeSpr statust;
        public Boolean judge;

        public Adres badres;
        public Int32 purpose;

        /// <summary>
        /// ToString and FullName return the same text. A null name part still leaves its space, so
        /// sname "A", fname "B" and tname null give "A B ".
        /// </summary>
        public override string ToString()
        {
            return sname + " " + fname + " " + tname;
        }

        public string FullName()
        {
            return sname + " " + fname + " " + tname;
        }
    }
    /// <summary>
    /// Links person p to a House over a date range. ToString goes through House.ToString, so the
    /// house needs fundt.
    /// </summary>
    public class Registration : XPObject
    {
        public Registration() : base() { }
        public Registration(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public House house;
        public People p;
        public DateTime date1;
        public DateTime date2;
        public override string ToString()
        {
            return house + " - " + p;
        }
    }
    /// <summary>
    /// A numbered report with a date, int type, name, path and optional Book and People. ToString
    /// formats date with the current culture's default DateTime format.
    /// </summary>
    public class Report : XPObject
    {
		public Report() : base() { }
        public Report(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public String num;
        public DateTime date;
        public Int32 type;
        public String name;
        public String path;
        public Book book;
        public People p;
        public override string ToString()
        {
            return date + " " + name;
        }
    }
    /// <summary>
    /// A restriction of type restrictiont on a Section. ToString calls section.ToString() directly,
    /// so section must be set.
    /// </summary>
    public class Restriction : XPObject
    {
        public Restriction() : base() { }
        public Restriction(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Section section;
        public TypeSpr restrictiont;
        public String text;
        public String comment;
        public override string ToString()
        {
            return restrictiont + " на " + section.ToString();
        }
    }
    /// <summary>
    /// A section record on a Farmbase with knum, a main flag, category, kind and form TypeSprs, two
    /// areas, cost and okato. Crop, Land, Duty, Restriction, SRight and House all reference
    /// Section.
    /// </summary>
    public class Section : XPObject
    {
        public Section() : base() { }
        public Section(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Farmbase farm;
        public String knum;
        public Boolean main;
        public TypeSpr categoryt;
        public TypeSpr sectiont;
        public TypeSpr formt;
        public double aarea;
        public double barea;
        public double cost;
        public string comment;
        public string okato;
        //ГЗУ
        public string num;
        public DateTime date;
        public string landmark;

        /// <summary>
        /// Starts from knum and appends each set TypeSpr after ", ". For example, knum "K",
        /// sectiont "S" and categoryt null give "K, S".
        /// </summary>
        public override string ToString()
        {
            string s = knum;
            if (sectiont != null) s += ", " + sectiont;
            if (categoryt != null) s += ", " + categoryt;

            return s;
        }
    }
    /// <summary>
    /// A unit, job, speciality and vvt for person p over date1 to date2; Training has the same
    /// fields and display.
    /// </summary>
    public class Service : XPObject
    {
        public Service() : base() { }
        public Service(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public People p;
        public String unit;
        public TypeSpr jobt;
        public TypeSpr specialityt;
        public String vvt;
        public DateTime date1;
        public DateTime date2;
        public override string ToString()
        {
            return p + " " + date1;
        }
    }
    /// <summary>
    /// A right of person p to a Section, with share part, cost, document fields, two dates, area,
    /// tax and taxpayer types, a tax amount, a comment and udate.
    /// </summary>
    public class SRight : XPObject
    {
        public SRight() : base() { }
        public SRight(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Section section;
        public People p;
        public TypeSpr rightt;
        public double part;
        public double cost;
        public DType dtype;
        public String series;
        public String num;
        public DateTime date;
        public TypeSpr given;
        public DateTime date1;
        public DateTime date2;
        public double area;
        public TypeSpr taxt;
        public TypeSpr taxpayert;
        public double tax;
        public String comment;
        public DateTime udate;
        public override string ToString()
        {
            return rightt + ": " + section + " - " + p;
        }
    }
    public class Training : XPObject
    {
        public Training() : base() { }
        public Training(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public People p;
        public String unit;
        public TypeSpr jobt;
        public TypeSpr specialityt;
        public String vvt;
        public DateTime date1;
        public DateTime date2;
        public override string ToString()
        {
            return p + " " + date1;
        }
    }
    /// <summary>
    /// The shared lookup row. type holds a category string, sname and fname hold two names, and
    /// info1 to info3 hold extra data. ToString returns fname, so every reference that another
    /// ToString renders shows fname.
    /// </summary>
    public class TypeSpr : XPObject
    {
        public TypeSpr() : base() { }
        public TypeSpr(Session session) : base(session) { }

        public String guid;
        public Int32 old;
        [Size(256)]
        public string type;
        [Size(256)]
        public string sname;
        [Size(256)]
        public string fname;
        [Size(256)]
        public string info1;
        [Size(256)]
        public string info2;
        public double info3;
        public override string ToString()
        {
            return fname;
        }
    }
    /// <summary>
    /// Pairs a text with a variation and a letter; ToString shows text and letter.
    /// </summary>
    public class Variation : XPObject
    {
        public Variation() : base() { }
        public Variation(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public String text;
        public String variation;
        public String letter;
        public override string ToString()
        {
            return text + " " + letter;
        }
    }
    /// <summary>
    /// A vehicle of a farm with type, category and model TypeSprs, a number, two dates and a
    /// comment, shown as type and model.
    /// </summary>
    public class Vehicle : XPObject
    {
        public Vehicle() : base() { }
        public Vehicle(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public Farmbase farm;
        public DateTime date1;
        public DateTime date2;
        public TypeSpr vehiclet;
        public TypeSpr vehiclecategoryt;
        public TypeSpr modelt;
        public string num;
        public string comment;
        public override string ToString()
        {
            return vehiclet + ", " + modelt;
        }
    }
    /// <summary>
    /// A record with a code, two series and date pairs, and people p1 and p2 with their name texts.
    /// It also holds bdate, a Boolean sex, citizent, nationt and an Adres bplace. ToString shows p1
    /// and ddate.
    /// </summary>
    public class ZAGS : XPObject
    {
        public ZAGS() : base() { }
        public ZAGS(Session session) : base(session) { }
        public String guid;
        public Int32 old;
        public String code;
        public String dseries;
        public DateTime ddate;
        public String aseries;
        public DateTime adate;
        public People p1;
        public String onames1;
        public String names1;
        public String namef1;
        public String namet1;
        public DateTime bdate;
        public Boolean sex;
        public TypeSpr citizent;
        public TypeSpr nationt;
        public Adres bplace;
        public People p2;
        public String onames2;
        public String names2;
        public String rplace;
        public override string ToString()
        {
            return p1 + ", " + ddate;
        }
    }

    /// <summary>
    /// A region row with aoguid, formal and short names, a short code, and beingused and bydefault
    /// flags.
    /// </summary>
    public class Regions : XPObject
    {
        public Regions() : base() { }
        public Regions(Session session) : base(session) { }
        public String aoguid;
        public String formalname;
        public String shortname;
        public String shortcode;
        public Boolean beingused;
        public Boolean bydefault;

        /// <summary>
        /// Trims both names. A shortname of "Респ" or "г" goes before the formal name, "Чувашия"
        /// maps to a fixed full name, and any other shortname follows the formal name, so
        /// formalname "X " with shortname "обл" gives "X обл". shortname must be non-null, and so
        /// must formalname outside the "Чувашия" branch.
        /// </summary>
        public override string ToString()
        {
            var aa = "";
            if (shortname.Trim() == "Респ" || shortname.Trim() == "г")
            {
                aa = shortname.Trim() + " " + formalname.Trim();
            }
            else if (shortname.Trim() == "Чувашия")
            {
                aa = "Чувашская Республика";
            }
            else
                aa = formalname.Trim() + " " + shortname.Trim();

            return aa;
        }
    }

    /// <summary>
    /// Holds application paths, a logging flag and service addresses. It does not derive from
    /// XPObject, so XPO does not store it. Its public parameterless constructor and get/set
    /// properties are what XmlSerializer needs.
    /// </summary>
    public class cls_AppParam
    {
        public String TmpDir { get; set; }
        public String OutDir { get; set; }
        public String TemplatesDir { get; set; }
        public Boolean FlLoging { get; set; }
        public String Service_to_Updates { get; set; }
        public String Service_URL_Mess { get; set; }
        public String Service_Xpo_Sync { get; set; }

        public String Service_GetLicense { get; set; }

        public cls_AppParam()
        {

        }
    }
}
