// Stand-in for DevExpress.XtraPdfViewer: it renders no PDF, it only shows which file is loaded.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : Label
    {
        public PdfViewer() { TextAlign = ContentAlignment.MiddleCenter; BackColor = SystemColors.ControlDark; }
        public void LoadDocument(string path) { Text = path; }
        public void CloseDocument() { Text = ""; }
    }
}
