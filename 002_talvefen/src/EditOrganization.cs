using System;
using DevExpress.Xpo;

namespace talvefen
{
    public partial class EditOrganization : EditObject<Organization>
    {
        public EditOrganization(int id) : base(id)
        {
            InitializeComponent();
        }
    }
}
