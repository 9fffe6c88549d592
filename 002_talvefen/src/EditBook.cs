using System;
using DevExpress.Xpo;

namespace talvefen
{
    public partial class EditBook : EditObject<Book>
    {
        public EditBook(int id) : base(id)
        {
            InitializeComponent();
        }
    }
}
