/*
 * Persists one named setting with up to three values. Value1 holds up to 1000 characters, and
 * Name, FullName, Value2 and Value3 up to 254 each. The record displays as FullName.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace talvefen
{
    public class set_GlobalSettings : XPObject
    {
        public set_GlobalSettings() : base() { }
        public set_GlobalSettings(Session session) : base(session) { }

        public string g_id; // Child Global Settings - для хранения глобальных настроек
        [Size(254)]
        public string Name;
        [Size(254)]
        public string FullName;
        [Size(1000)]
        public string Value1;
        [Size(254)]
        public string Value2;
        [Size(254)]
        public string Value3;

        public override string ToString()
        {
            return FullName;
        }
    }
}
