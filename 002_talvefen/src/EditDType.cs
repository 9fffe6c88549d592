namespace talvefen
{
    public partial class EditDType : EditObject<DType>
    {
        public EditDType(int id, int owner) : base(id)
        {
            InitializeComponent();
        }
    }
}
