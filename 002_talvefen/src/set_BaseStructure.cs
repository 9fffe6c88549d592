/*
 * Persists one row that names an objectclass, one of its fields and that field's class, with a
 * g_id and a free param. ToString joins the three names.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace talvefen
{
    public class set_BaseStructure : XPObject
    {
        public set_BaseStructure() : base() { }
        public set_BaseStructure(Session session) : base(session) { }

        // При копировании структуры базы
        public string g_id;
        public string objectclass;
        public string fieldname;
        public string fieldclass;
        public string param;

        public override string ToString()
        {
            return objectclass + " " + fieldname + " " + fieldclass;
        }
    }
}
