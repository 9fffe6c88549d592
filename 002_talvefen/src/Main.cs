using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace talvefen
{
    /// <summary>
    /// The MDI main window. Each menu item opens one screen or runs one service command; the
    /// progress bar and the text box at the bottom are handed to cls_Kladr.ConvertBase.
    /// </summary>
    public partial class Main : XtraForm
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuService;
        private PanelControl panelControlStatus;
        internal ProgressBarControl progressBarControl1;
        internal TextBox textBox1;

        public Main()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.menuService = new ToolStripMenuItem("Сервис");
            this.panelControlStatus = new PanelControl();
            this.progressBarControl1 = new ProgressBarControl();
            this.textBox1 = new TextBox();

            // Top-level menu, one line per screen, in the order shown.
            this.menuStrip1.Items.Add(new ToolStripMenuItem("Статистика", null, this.menuStats_Click));
            this.menuStrip1.Items.Add(new ToolStripMenuItem("Отчёты", null, this.menuReports_Click));
            this.menuStrip1.Items.Add(new ToolStripMenuItem("Хозяйства", null, this.menuFarms_Click));
            this.menuStrip1.Items.Add(new ToolStripMenuItem("Справочники", null, this.menuClearTypeSpr_Click));
            this.menuStrip1.Items.Add(new ToolStripMenuItem("Организация", null, this.menuOrganization_Click));
            this.menuStrip1.Items.Add(this.menuService);

            this.menuService.DropDownItems.Add(new ToolStripMenuItem("Импорт адресов (КЛАДР)", null, this.menuGetStreetsTable_Click));
            this.menuService.DropDownItems.Add(new ToolStripMenuItem("Конвертация старой базы", null, this.menuConvertBase_Click));
            this.menuService.DropDownItems.Add(new ToolStripMenuItem("Импорт регионов (ФИАС)", null, this.menuGetRegionTable_Click));
            this.menuService.DropDownItems.Add(new ToolStripMenuItem("Отметить проживающих", null, this.menuSetResidents_Click));
            this.menuService.DropDownItems.Add(new ToolStripMenuItem("Связать книги с населенными пунктами", null, this.menuFillBookAdres_Click));

            this.progressBarControl1.Dock = DockStyle.Fill;
            this.textBox1.Dock = DockStyle.Right;
            this.textBox1.Width = 300;
            this.panelControlStatus.Dock = DockStyle.Bottom;
            this.panelControlStatus.Height = 24;
            this.panelControlStatus.Controls.Add(this.progressBarControl1);
            this.panelControlStatus.Controls.Add(this.textBox1);

            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Controls.Add(this.panelControlStatus);
            this.Controls.Add(this.menuStrip1);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Text = "Похозяйственная книга";
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Runs one menu command; an error is logged and shown, and the window stays open.
        /// </summary>
        private void Run(Action command)
        {
            try
            {
                command();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void menuFarms_Click(object sender, EventArgs e)
        {
            Run(() => new Farms { MdiParent = this }.Show());
        }

        private void menuClearTypeSpr_Click(object sender, EventArgs e)
        {
            // ClearTypeSpr opens a household inside this window through its Owner.
            new ClearTypeSpr().ShowDialog(this);
        }

        private void menuOrganization_Click(object sender, EventArgs e)
        {
            new Catalog("Organization.-1").ShowDialog(this);
        }

        private void menuStats_Click(object sender, EventArgs e)
        {
            Run(() => new Stats { MdiParent = this }.Show());
        }

        /// <summary>
        /// The population lists (ReportForm in mode 1), modal: "Закрыть" ends it.
        /// </summary>
        private void menuReports_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                using (ReportForm wnd = new ReportForm(-1, 1))
                    wnd.ShowDialog(this);
            });
        }

        private void menuGetStreetsTable_Click(object sender, EventArgs e)
        {
            Run(() => new cls_Kladr().GetStreetsTable());
        }

        private void menuConvertBase_Click(object sender, EventArgs e)
        {
            Run(() => new cls_Kladr().ConvertBase(progressBarControl1, textBox1));
        }

        private void menuGetRegionTable_Click(object sender, EventArgs e)
        {
            Run(() => new cls_Kladr().GetRegionTable());
        }

        private void menuSetResidents_Click(object sender, EventArgs e)
        {
            Run(() => new cls_Kladr().SetResidents());
        }

        private void menuFillBookAdres_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session())
                    new cls_Kladr().FillBookAdres(sess);
                XtraMessageBox.Show("OK");
            });
        }
    }
}
