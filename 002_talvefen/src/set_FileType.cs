/*
 * Persists a file-type entry that pairs an Extension with a display Name and an ImageIndex;
 * ToString returns Name.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace talvefen
{
    public class set_FileType : XPObject
    {
        public set_FileType() : base() { }
        public set_FileType(Session session) : base(session) { }
        
        public int ImageIndex;
        public string Extension;
        public string Name;
        
        public override string ToString()
        {
            return Name;
        }
    }
}
