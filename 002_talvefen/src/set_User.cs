/*
 * Persists a user with Name, Password, FullName, flags, phone, Dolgnost, a comment, a set_Rule
 * reference and one set_UserGroup; it displays as FullName.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace talvefen
{
    public class set_User : XPObject
    {
        public set_User() : base() { }
        public set_User(Session session) : base(session) { }

        // При копировании структуры базы
        public string g_id;
        public int Index;
        public int ImageIndex;

        public String Name;
        public String Password;
        [Size(254)]
        public String FullName;
        public Boolean MaleFemale;
        public Boolean FlRoot;
        public set_Rule Rule;
        public String Phone;
        public String Dolgnost;

        [Size(150)]
        public string Comment;

        /// <summary>
        /// The association name must match the one on set_UserGroup.Users, so that XPO treats this
        /// reference and that collection as the two ends of one link.
        /// </summary>
        [Association("User-UserGroup")]
        public set_UserGroup UserGroup;

        public override string ToString()
        {
            return FullName;
        }
    }
}
