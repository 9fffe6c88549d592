/*
 * Persists a user group displayed by FullName, whose Users collection is the many side of the link
 * set by each set_User.UserGroup.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace talvefen
{
    public class set_UserGroup : XPObject
    {

        public set_UserGroup() : base() { }
        public set_UserGroup(Session session) : base(session) { }

        // При копировании структуры базы
        public string g_id;
        public int Index;
        public int ImageIndex;

        public String Name;
        [Size(254)]
        public String FullName;
               
        [Association("User-UserGroup", typeof(set_User))]
        public XPCollection<set_User> Users
        {
            // GetCollection loads the users whose UserGroup points at this group; the string
            // passed must equal the property name.
            get { return GetCollection<set_User>("Users"); }
        }


       public override string ToString()
        {
            return FullName;
        }
    }
}
