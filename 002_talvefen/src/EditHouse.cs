using System;
using DevExpress.Xpo;

namespace talvefen
{
    public partial class EditHouse : EditObject<House>
    {
        private int _Farm;
        public EditHouse(int id, int farm) : base(id)
        {
            InitializeComponent();
            this._Farm = farm;
        }
        protected override int ComboId { get { return _Farm; } }
        protected override void InitNew(House o, Session session)
        {
            o.farm = session.GetObjectByKey<Farmbase>(_Farm);
        }
    }
}
