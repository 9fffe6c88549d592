/*
 * Persists one journal entry: the set_User, time, host, Windows user name, IP, form, table name
 * and row id, an Action text, and a Comment of up to 500 characters.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace talvefen
{
    public class set_UsersJournal : XPObject
    {
        public set_UsersJournal() : base() { }
        public set_UsersJournal(Session session) : base(session) { }

        public set_User User;
              
        public System.DateTime Date;
        public String HostName;
        public String UserNameWin;
        public String IP;
        public String FormName;
        public String TableName;
        public int TableId;
        public String Action;
        [Size(500)]
        public String Comment;
    }
}
