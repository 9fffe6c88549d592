using System;
using DevExpress.Xpo;

namespace talvefen
{
    public partial class EditSection : EditObject<Section>
    {
        private int _Farm;
        public EditSection(int id, int farm) : base(id)
        {
            InitializeComponent();
            this._Farm = farm;
        }
        protected override int ComboId { get { return _Farm; } }
        protected override void InitNew(Section o, Session session)
        {
            o.farm = session.GetObjectByKey<Farmbase>(_Farm);
        }
    }
}
