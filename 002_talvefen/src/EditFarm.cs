using System;
using DevExpress.Xpo;

namespace talvefen
{
    public partial class EditFarm : EditObject<Farmbase>
    {
        private int _Book;
        public EditFarm(int id, int book) : base(id)
        {
            InitializeComponent();
            this._Book = book;
        }
        protected override void InitNew(Farmbase o, Session session)
        {
            o.book = session.GetObjectByKey<Book>(_Book);
            o.housen = "";
            o.buildingn = "";
            o.flatn = "";
        }
    }
}
