using DevExpress.Xpo;

namespace talvefen
{
    /// <summary>
    /// One setting of the local database, found by Name (e.g. "report_header"); Value1 holds its
    /// value as text.
    /// </summary>
    public class set_LocalSettings : XPObject
    {
        public set_LocalSettings() : base() { }
        public set_LocalSettings(Session session) : base(session) { }

        public string g_id;
        [Size(254)]
        public string Name;
        [Size(1000)]
        public string Value1;

        public override string ToString()
        {
            return Name;
        }
    }
}
