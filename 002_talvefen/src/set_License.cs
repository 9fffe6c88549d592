/*
 * Persists a single date per record and displays it as a short date string in the current culture.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace talvefen
{
    public class set_License : XPObject
    {
        public set_License() : base() { }
        public set_License(Session session) : base(session) { }

        public DateTime date;
        
        public override string ToString()
        {
            return date.ToShortDateString();
        }
    }
}
