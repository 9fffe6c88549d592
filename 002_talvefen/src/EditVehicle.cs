using System;
using DevExpress.Xpo;

namespace talvefen
{
    public partial class EditVehicle : EditObject<Vehicle>
    {
        private int _Farm;
        public EditVehicle(int id, int farm) : base(id)
        {
            InitializeComponent();
            this._Farm = farm;
        }
        protected override int ComboId { get { return _Farm; } }
        protected override void InitNew(Vehicle o, Session session)
        {
            o.farm = session.GetObjectByKey<Farmbase>(_Farm);
        }
    }
}
