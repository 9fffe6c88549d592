using System;
using DevExpress.Xpo;

namespace talvefen
{
    public partial class EditCattle : EditObject<Cattle>
    {
        private int _Farm;
        public EditCattle(int id, int farm) : base(id)
        {
            InitializeComponent();
            this._Farm = farm;
        }
        protected override int ComboId { get { return _Farm; } }
        protected override void InitNew(Cattle o, Session session)
        {
            o.farm = session.GetObjectByKey<Farmbase>(_Farm);
            o.year = DateTime.Now.Year;
        }
    }
}
