/*
 * Persists an organization through XPO: identifiers such as inn, kpp and oktmo, two names, two
 * addresses, contacts, post and name pairs for several officials, RSch and an int report. ToString
 * shows sname.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace talvefen
{
    public class Organization : XPObject
    {
        public Organization() : base() { }
        public Organization(Session session) : base(session) { }
        public String guid;
        [Size(254)]
        public Boolean center;
        public String sname;
        /// <summary>
        /// fname may hold up to 500 characters and the two address fields up to 254; the other
        /// strings keep XPO's default string size.
        /// </summary>
        [Size(500)]
        public String fname;
        public String inn;
        public String kpp;
        public String oktmo;
        [Size(254)]
        public String uadres; 
        [Size(254)]
        public String padres;
        public String phone;
        public String email;
        public String headpost;
        public String headname;
        public String bookerpost;
        public String bookername;
        public String specpost;
        public String specname;
        public String vuspost;
        public String vusname;
        public String socname;
        public String nalname;
        public String lesname;
        public String RSch;
        public int report;

        public override string ToString()
        {
            return sname;
        }
    }
}
