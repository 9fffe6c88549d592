/*
 * Persists a named rule with an Index, a g_id and two flags, FlRuleAdmin and FlRuleOnlyView,
 * displayed by FullName. Each set_User can point to one rule through its Rule field.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace talvefen
{
    public class set_Rule : XPObject
    {
        public set_Rule() : base() { }
        public set_Rule(Session session) : base(session) { }

        // При копировании структуры базы
        public string g_id;
        public int Index;

        public String Name;
        [Size(254)]
        public String FullName;
        public Boolean FlRuleAdmin;
        public Boolean FlRuleOnlyView;

        public override string ToString()
        {
            return FullName;
        }
    }
}
