using System;
using DevExpress.Xpo;

namespace talvefen
{
    public partial class EditDocument : EditObject<Document>
    {
        private int _Person;
        public EditDocument(int id, int person) : base(id)
        {
            InitializeComponent();
            this._Person = person;
        }
        protected override void InitNew(Document o, Session session)
        {
            o.p = session.GetObjectByKey<People>(_Person);
        }
    }
}
