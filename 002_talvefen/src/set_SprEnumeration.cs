/*
 * Persists an enumeration entry with Name and a FullName of up to 1000 characters. It also holds a
 * date_begin to date_end span, User and Org strings, Task and Year numbers, group and image
 * indexes, and the fl_sel and fl_def flags. It displays as Name.
 */
using System;
using System.Threading.Tasks;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace talvefen
{
    public class set_SprEnumeration : XPObject
    {
        public set_SprEnumeration() : base() { }
        public set_SprEnumeration(Session session) : base(session) { }

        public string g_id; // Child SprEnumeration id - табличные нумерации
        public int ImageIndex;
        public int Group;

        [Size(254)]
        public string Name;
        [Size(1000)]
        public string FullName;

        public System.DateTime date_begin;
        public System.DateTime date_end;

        public String User;
        public String Org;
        public Int32 Task;
        public Int32 Year;
        public Boolean fl_sel;
        public Boolean fl_def;

        public override string ToString()
        {
            return Name;
        }
    }
}
