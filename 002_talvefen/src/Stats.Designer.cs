namespace talvefen
{
    partial class Stats
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stats));
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListCategory = new DevExpress.XtraTreeList.TreeList();
            this.imageCollectionMain = new DevExpress.Utils.ImageCollection(this.components);
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlStats = new DevExpress.XtraGrid.GridControl();
            this.gridViewStats = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlOption = new DevExpress.XtraEditors.PanelControl();
            this.comboStreet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBook = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboTown = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOption)).BeginInit();
            this.panelControlOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeListCategory);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(812, 537);
            this.splitContainerControl1.SplitterPosition = 207;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeListCategory
            // 
            this.treeListCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListCategory.Location = new System.Drawing.Point(0, 0);
            this.treeListCategory.Name = "treeListCategory";
            this.treeListCategory.OptionsBehavior.Editable = false;
            this.treeListCategory.SelectImageList = this.imageCollectionMain;
            this.treeListCategory.Size = new System.Drawing.Size(207, 537);
            this.treeListCategory.TabIndex = 5;
            this.treeListCategory.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCategory_FocusedNodeChanged);
            // 
            // imageCollectionMain
            // 
            this.imageCollectionMain.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMain.ImageStream")));
            this.imageCollectionMain.Images.SetKeyName(0, "page_white_add.png");
            this.imageCollectionMain.Images.SetKeyName(1, "page_white_edit.png");
            this.imageCollectionMain.Images.SetKeyName(2, "page_white_delete.png");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.book, "book", typeof(global::talvefen.Properties.Resources), 3);
            this.imageCollectionMain.Images.SetKeyName(3, "book");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.map, "map", typeof(global::talvefen.Properties.Resources), 4);
            this.imageCollectionMain.Images.SetKeyName(4, "map");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.routing_forward, "routing_forward", typeof(global::talvefen.Properties.Resources), 5);
            this.imageCollectionMain.Images.SetKeyName(5, "routing_forward");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.page_add, "page_add", typeof(global::talvefen.Properties.Resources), 6);
            this.imageCollectionMain.Images.SetKeyName(6, "page_add");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.page_edit, "page_edit", typeof(global::talvefen.Properties.Resources), 7);
            this.imageCollectionMain.Images.SetKeyName(7, "page_edit");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.page_delete, "page_delete", typeof(global::talvefen.Properties.Resources), 8);
            this.imageCollectionMain.Images.SetKeyName(8, "page_delete");
            this.imageCollectionMain.Images.SetKeyName(9, "home-go.png");
            this.imageCollectionMain.Images.SetKeyName(10, "check_box.png");
            this.imageCollectionMain.Images.SetKeyName(11, "check_box_uncheck.png");
            this.imageCollectionMain.Images.SetKeyName(12, "if_database_refresh_35959.png");
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControlOption);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(600, 537);
            this.splitContainerControl2.SplitterPosition = 310;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControlStats);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 86);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(600, 224);
            this.panelControl2.TabIndex = 1;
            // 
            // gridControlStats
            // 
            this.gridControlStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlStats.Location = new System.Drawing.Point(2, 2);
            this.gridControlStats.MainView = this.gridViewStats;
            this.gridControlStats.Name = "gridControlStats";
            this.gridControlStats.Size = new System.Drawing.Size(596, 220);
            this.gridControlStats.TabIndex = 11;
            this.gridControlStats.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStats});
            // 
            // gridViewStats
            // 
            this.gridViewStats.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewStats.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewStats.FixedLineWidth = 1;
            this.gridViewStats.GridControl = this.gridControlStats;
            this.gridViewStats.Name = "gridViewStats";
            this.gridViewStats.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewStats.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStats.OptionsSelection.MultiSelect = true;
            this.gridViewStats.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlOption
            // 
            this.panelControlOption.Controls.Add(this.comboStreet);
            this.panelControlOption.Controls.Add(this.comboBook);
            this.panelControlOption.Controls.Add(this.comboTown);
            this.panelControlOption.Controls.Add(this.labelControl3);
            this.panelControlOption.Controls.Add(this.labelControl2);
            this.panelControlOption.Controls.Add(this.labelControl1);
            this.panelControlOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlOption.Location = new System.Drawing.Point(0, 0);
            this.panelControlOption.Name = "panelControlOption";
            this.panelControlOption.Size = new System.Drawing.Size(600, 86);
            this.panelControlOption.TabIndex = 0;
            // 
            // comboStreet
            // 
            this.comboStreet.Location = new System.Drawing.Point(116, 59);
            this.comboStreet.Name = "comboStreet";
            this.comboStreet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.comboStreet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboStreet.Size = new System.Drawing.Size(161, 20);
            this.comboStreet.TabIndex = 10;
            this.comboStreet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBook_ButtonClick);
            this.comboStreet.EditValueChanged += new System.EventHandler(this.comboStreet_EditValueChanged);
            // 
            // comboBook
            // 
            this.comboBook.Location = new System.Drawing.Point(116, 7);
            this.comboBook.Name = "comboBook";
            this.comboBook.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.comboBook.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBook.Size = new System.Drawing.Size(161, 20);
            this.comboBook.TabIndex = 9;
            this.comboBook.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBook_ButtonClick);
            this.comboBook.EditValueChanged += new System.EventHandler(this.comboBook_EditValueChanged);
            // 
            // comboTown
            // 
            this.comboTown.Location = new System.Drawing.Point(116, 33);
            this.comboTown.Name = "comboTown";
            this.comboTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.comboTown.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTown.Size = new System.Drawing.Size(161, 20);
            this.comboTown.TabIndex = 8;
            this.comboTown.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBook_ButtonClick);
            this.comboTown.EditValueChanged += new System.EventHandler(this.comboTown_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Улица";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Населенный пункт";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Книга";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.chartControl1);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.radioGroup1);
            this.splitContainerControl3.Panel2.Controls.Add(this.chartControl2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(600, 222);
            this.splitContainerControl3.SplitterPosition = 297;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl1.Size = new System.Drawing.Size(297, 222);
            this.chartControl1.TabIndex = 0;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(1, 1);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Columns = 1;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Мужчины"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Женщины"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Всего")});
            this.radioGroup1.Size = new System.Drawing.Size(115, 73);
            this.radioGroup1.TabIndex = 1;
            this.radioGroup1.Visible = false;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // chartControl2
            // 
            this.chartControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl2.Location = new System.Drawing.Point(0, 0);
            this.chartControl2.Name = "chartControl2";
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel2.LineVisible = true;
            this.chartControl2.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.chartControl2.Size = new System.Drawing.Size(298, 222);
            this.chartControl2.TabIndex = 0;
            // 
            // Stats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 537);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Stats";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Статистика";
            this.Load += new System.EventHandler(this.Stats_Load);
            this.SizeChanged += new System.EventHandler(this.Stats_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOption)).EndInit();
            this.panelControlOption.ResumeLayout(false);
            this.panelControlOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTreeList.TreeList treeListCategory;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControlOption;
        private DevExpress.Utils.ImageCollection imageCollectionMain;
        private DevExpress.XtraGrid.GridControl gridControlStats;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStats;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit comboStreet;
        private DevExpress.XtraEditors.ComboBoxEdit comboBook;
        private DevExpress.XtraEditors.ComboBoxEdit comboTown;
    }
}
