namespace talvefen
{
    partial class Farms
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only non-control parts such as the image collection; controls are
            // disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Farms));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.imageCollectionMain = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlFarmMove = new DevExpress.XtraEditors.PanelControl();
            this.btnUncheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxBooks = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlFarms = new DevExpress.XtraGrid.GridControl();
            this.gridViewFarms = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnFarmMove = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteFarm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlPeople = new DevExpress.XtraGrid.GridControl();
            this.gridViewPeople = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPeople = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeletePeople = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditPeople = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlHouse = new DevExpress.XtraGrid.GridControl();
            this.gridViewHouse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddHouse = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteHouse = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditHouse = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSection = new DevExpress.XtraGrid.GridControl();
            this.gridViewSection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddSection = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteSection = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditSection = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlVehicle = new DevExpress.XtraGrid.GridControl();
            this.gridViewVehicle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddVehicle = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteVehicle = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditVehicle = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlCattle = new DevExpress.XtraGrid.GridControl();
            this.gridViewCattle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFarmMove)).BeginInit();
            this.panelControlFarmMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBooks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPeople)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPeople)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCattle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCattle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList1);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(905, 560);
            this.splitContainerControl1.SplitterPosition = 230;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeList1
            // 
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 22);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeList1.SelectImageList = this.imageCollectionMain;
            this.treeList1.Size = new System.Drawing.Size(230, 538);
            this.treeList1.TabIndex = 4;
            this.treeList1.Click += new System.EventHandler(this.treeList1_Click);
            this.treeList1.DoubleClick += new System.EventHandler(this.BookEdit);
            // 
            // imageCollectionMain
            // 
            this.imageCollectionMain.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMain.ImageStream")));
            this.imageCollectionMain.Images.SetKeyName(0, "page_white_add.png");
            this.imageCollectionMain.Images.SetKeyName(1, "page_white_edit.png");
            this.imageCollectionMain.Images.SetKeyName(2, "page_white_delete.png");
            this.imageCollectionMain.Images.SetKeyName(3, "page_white_text.png");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.book, "book", typeof(global::talvefen.Properties.Resources), 4);
            this.imageCollectionMain.Images.SetKeyName(4, "book");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.map, "map", typeof(global::talvefen.Properties.Resources), 5);
            this.imageCollectionMain.Images.SetKeyName(5, "map");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.routing_forward, "routing_forward", typeof(global::talvefen.Properties.Resources), 6);
            this.imageCollectionMain.Images.SetKeyName(6, "routing_forward");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.page_add, "page_add", typeof(global::talvefen.Properties.Resources), 7);
            this.imageCollectionMain.Images.SetKeyName(7, "page_add");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.page_edit, "page_edit", typeof(global::talvefen.Properties.Resources), 8);
            this.imageCollectionMain.Images.SetKeyName(8, "page_edit");
            this.imageCollectionMain.InsertImage(global::talvefen.Properties.Resources.page_delete, "page_delete", typeof(global::talvefen.Properties.Resources), 9);
            this.imageCollectionMain.Images.SetKeyName(9, "page_delete");
            this.imageCollectionMain.Images.SetKeyName(10, "home-go.png");
            this.imageCollectionMain.Images.SetKeyName(11, "check_box.png");
            this.imageCollectionMain.Images.SetKeyName(12, "check_box_uncheck.png");
            this.imageCollectionMain.Images.SetKeyName(13, "if_database_refresh_35959.png");
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.simpleButton7);
            this.panelControl3.Controls.Add(this.simpleButton8);
            this.panelControl3.Controls.Add(this.simpleButton9);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(230, 22);
            this.panelControl3.TabIndex = 3;
            // 
            // simpleButton7
            // 
            this.simpleButton7.ImageOptions.ImageIndex = 0;
            this.simpleButton7.ImageOptions.ImageList = this.imageCollectionMain;
            this.simpleButton7.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton7.Location = new System.Drawing.Point(1, 0);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(24, 20);
            this.simpleButton7.TabIndex = 12;
            this.simpleButton7.Text = "simpleButton7";
            this.simpleButton7.Click += new System.EventHandler(this.BookNew);
            // 
            // simpleButton8
            // 
            this.simpleButton8.ImageOptions.ImageIndex = 2;
            this.simpleButton8.ImageOptions.ImageList = this.imageCollectionMain;
            this.simpleButton8.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton8.Location = new System.Drawing.Point(49, 0);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(24, 20);
            this.simpleButton8.TabIndex = 14;
            this.simpleButton8.Text = "simpleButton8";
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            // 
            // simpleButton9
            // 
            this.simpleButton9.ImageOptions.ImageIndex = 1;
            this.simpleButton9.ImageOptions.ImageList = this.imageCollectionMain;
            this.simpleButton9.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton9.Location = new System.Drawing.Point(27, 0);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(20, 20);
            this.simpleButton9.TabIndex = 13;
            this.simpleButton9.Text = "simpleButton9";
            this.simpleButton9.Click += new System.EventHandler(this.BookEdit);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(74, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 18);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = " Книги";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControlFarmMove);
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControlFarms);
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(670, 560);
            this.splitContainerControl2.SplitterPosition = 268;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // panelControlFarmMove
            // 
            this.panelControlFarmMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlFarmMove.Controls.Add(this.btnUncheckAll);
            this.panelControlFarmMove.Controls.Add(this.btnCheckAll);
            this.panelControlFarmMove.Controls.Add(this.panelControl9);
            this.panelControlFarmMove.Controls.Add(this.comboBoxBooks);
            this.panelControlFarmMove.Controls.Add(this.labelControl2);
            this.panelControlFarmMove.Location = new System.Drawing.Point(447, 23);
            this.panelControlFarmMove.Name = "panelControlFarmMove";
            this.panelControlFarmMove.Size = new System.Drawing.Size(223, 141);
            this.panelControlFarmMove.TabIndex = 11;
            this.panelControlFarmMove.Visible = false;
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.ImageOptions.ImageIndex = 12;
            this.btnUncheckAll.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnUncheckAll.Location = new System.Drawing.Point(12, 35);
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.Size = new System.Drawing.Size(201, 23);
            this.btnUncheckAll.TabIndex = 5;
            this.btnUncheckAll.Text = "Снять все выделения";
            this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.ImageOptions.ImageIndex = 11;
            this.btnCheckAll.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnCheckAll.Location = new System.Drawing.Point(12, 6);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(201, 23);
            this.btnCheckAll.TabIndex = 4;
            this.btnCheckAll.Text = "Выбрать все хозяйства";
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.simpleButtonSave);
            this.panelControl9.Controls.Add(this.simpleButton3);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl9.Location = new System.Drawing.Point(2, 115);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(219, 24);
            this.panelControl9.TabIndex = 3;
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButtonSave.Location = new System.Drawing.Point(69, 0);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(75, 24);
            this.simpleButtonSave.TabIndex = 3;
            this.simpleButtonSave.Text = "ОК";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton3.Location = new System.Drawing.Point(144, 0);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 24);
            this.simpleButton3.TabIndex = 2;
            this.simpleButton3.Text = "Отмена";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // comboBoxBooks
            // 
            this.comboBoxBooks.Location = new System.Drawing.Point(13, 88);
            this.comboBoxBooks.Name = "comboBoxBooks";
            this.comboBoxBooks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxBooks.Properties.DropDownRows = 30;
            this.comboBoxBooks.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxBooks.Size = new System.Drawing.Size(200, 20);
            this.comboBoxBooks.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(106, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Книга для переноса:";
            // 
            // gridControlFarms
            // 
            this.gridControlFarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFarms.Location = new System.Drawing.Point(0, 23);
            this.gridControlFarms.MainView = this.gridViewFarms;
            this.gridControlFarms.Name = "gridControlFarms";
            this.gridControlFarms.Size = new System.Drawing.Size(670, 245);
            this.gridControlFarms.TabIndex = 10;
            this.gridControlFarms.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFarms});
            // 
            // gridViewFarms
            // 
            this.gridViewFarms.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gridViewFarms.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewFarms.FixedLineWidth = 1;
            this.gridViewFarms.GridControl = this.gridControlFarms;
            this.gridViewFarms.Name = "gridViewFarms";
            this.gridViewFarms.OptionsBehavior.Editable = false;
            this.gridViewFarms.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewFarms.OptionsLayout.Columns.StoreAppearance = true;
            this.gridViewFarms.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFarms.OptionsView.ShowFooter = true;
            this.gridViewFarms.OptionsView.ShowGroupPanel = false;
            this.gridViewFarms.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewFarms_RowStyle);
            this.gridViewFarms.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewFarms_FocusedRowChanged);
            this.gridViewFarms.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewFarms_RowClick);
            this.gridViewFarms.DoubleClick += new System.EventHandler(this.FarmEdit);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnFarmMove);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnDeleteFarm);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(670, 23);
            this.panelControl1.TabIndex = 9;
            // 
            // btnFarmMove
            // 
            this.btnFarmMove.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnFarmMove.ImageOptions.ImageIndex = 10;
            this.btnFarmMove.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnFarmMove.Location = new System.Drawing.Point(540, 2);
            this.btnFarmMove.Name = "btnFarmMove";
            this.btnFarmMove.Size = new System.Drawing.Size(128, 20);
            this.btnFarmMove.TabIndex = 7;
            this.btnFarmMove.Tag = "Перенос хозяйств";
            this.btnFarmMove.Text = "Перенос хозяйств";
            this.btnFarmMove.ToolTip = "Перенос хозяйств";
            this.btnFarmMove.Click += new System.EventHandler(this.btnFarmMove_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(75, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 18);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = " Хозяйства";
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.ImageIndex = 0;
            this.simpleButton1.ImageOptions.ImageList = this.imageCollectionMain;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(1, 2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(24, 20);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.FarmNew);
            // 
            // btnDeleteFarm
            // 
            this.btnDeleteFarm.ImageOptions.ImageIndex = 2;
            this.btnDeleteFarm.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnDeleteFarm.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteFarm.Location = new System.Drawing.Point(49, 2);
            this.btnDeleteFarm.Name = "btnDeleteFarm";
            this.btnDeleteFarm.Size = new System.Drawing.Size(24, 20);
            this.btnDeleteFarm.TabIndex = 5;
            this.btnDeleteFarm.Text = "simpleButton3";
            this.btnDeleteFarm.Click += new System.EventHandler(this.btnDeleteFarm_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageOptions.ImageIndex = 1;
            this.simpleButton2.ImageOptions.ImageList = this.imageCollectionMain;
            this.simpleButton2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(27, 2);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(20, 20);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.FarmEdit);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(670, 287);
            this.xtraTabControl1.TabIndex = 10;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControlPeople);
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(664, 259);
            this.xtraTabPage1.Text = "Люди";
            // 
            // gridControlPeople
            // 
            this.gridControlPeople.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPeople.Location = new System.Drawing.Point(0, 22);
            this.gridControlPeople.MainView = this.gridViewPeople;
            this.gridControlPeople.Name = "gridControlPeople";
            this.gridControlPeople.Size = new System.Drawing.Size(664, 237);
            this.gridControlPeople.TabIndex = 11;
            this.gridControlPeople.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPeople});
            // 
            // gridViewPeople
            // 
            this.gridViewPeople.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gridViewPeople.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewPeople.GridControl = this.gridControlPeople;
            this.gridViewPeople.Name = "gridViewPeople";
            this.gridViewPeople.OptionsBehavior.Editable = false;
            this.gridViewPeople.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPeople.OptionsView.ShowGroupPanel = false;
            this.gridViewPeople.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewPeople_RowStyle);
            this.gridViewPeople.DoubleClick += new System.EventHandler(this.gridViewPeople_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnReport);
            this.panelControl2.Controls.Add(this.btnAddPeople);
            this.panelControl2.Controls.Add(this.btnDeletePeople);
            this.panelControl2.Controls.Add(this.btnEditPeople);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(664, 22);
            this.panelControl2.TabIndex = 10;
            // 
            // btnReport
            // 
            this.btnReport.AutoWidthInLayoutControl = true;
            this.btnReport.ImageOptions.ImageIndex = 3;
            this.btnReport.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnReport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReport.Location = new System.Drawing.Point(75, 1);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(24, 20);
            this.btnReport.TabIndex = 6;
            this.btnReport.Text = "Отчет";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnAddPeople
            // 
            this.btnAddPeople.AutoWidthInLayoutControl = true;
            this.btnAddPeople.ImageOptions.ImageIndex = 0;
            this.btnAddPeople.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnAddPeople.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddPeople.Location = new System.Drawing.Point(1, 1);
            this.btnAddPeople.Name = "btnAddPeople";
            this.btnAddPeople.Size = new System.Drawing.Size(24, 20);
            this.btnAddPeople.TabIndex = 3;
            this.btnAddPeople.Text = "simpleButton4";
            this.btnAddPeople.Click += new System.EventHandler(this.PeopleNew);
            // 
            // btnDeletePeople
            // 
            this.btnDeletePeople.AutoWidthInLayoutControl = true;
            this.btnDeletePeople.ImageOptions.ImageIndex = 2;
            this.btnDeletePeople.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnDeletePeople.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeletePeople.Location = new System.Drawing.Point(49, 1);
            this.btnDeletePeople.Name = "btnDeletePeople";
            this.btnDeletePeople.Size = new System.Drawing.Size(24, 20);
            this.btnDeletePeople.TabIndex = 5;
            this.btnDeletePeople.Text = "simpleButton5";
            this.btnDeletePeople.Click += new System.EventHandler(this.btnDeletePeople_Click);
            // 
            // btnEditPeople
            // 
            this.btnEditPeople.AutoWidthInLayoutControl = true;
            this.btnEditPeople.ImageOptions.ImageIndex = 1;
            this.btnEditPeople.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnEditPeople.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEditPeople.Location = new System.Drawing.Point(27, 1);
            this.btnEditPeople.Name = "btnEditPeople";
            this.btnEditPeople.Size = new System.Drawing.Size(20, 20);
            this.btnEditPeople.TabIndex = 4;
            this.btnEditPeople.Text = "simpleButton6";
            this.btnEditPeople.Click += new System.EventHandler(this.PeopleEdit);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControlHouse);
            this.xtraTabPage2.Controls.Add(this.panelControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(664, 259);
            this.xtraTabPage2.Text = "Жилой фонд";
            // 
            // gridControlHouse
            // 
            this.gridControlHouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHouse.Location = new System.Drawing.Point(0, 22);
            this.gridControlHouse.MainView = this.gridViewHouse;
            this.gridControlHouse.Name = "gridControlHouse";
            this.gridControlHouse.Size = new System.Drawing.Size(664, 237);
            this.gridControlHouse.TabIndex = 12;
            this.gridControlHouse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHouse});
            // 
            // gridViewHouse
            // 
            this.gridViewHouse.GridControl = this.gridControlHouse;
            this.gridViewHouse.Name = "gridViewHouse";
            this.gridViewHouse.OptionsBehavior.Editable = false;
            this.gridViewHouse.OptionsView.ShowGroupPanel = false;
            this.gridViewHouse.Tag = "Edit";
            this.gridViewHouse.DoubleClick += new System.EventHandler(this.EditHouse);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btnAddHouse);
            this.panelControl4.Controls.Add(this.btnDeleteHouse);
            this.panelControl4.Controls.Add(this.btnEditHouse);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(664, 22);
            this.panelControl4.TabIndex = 11;
            // 
            // btnAddHouse
            // 
            this.btnAddHouse.ImageOptions.ImageIndex = 0;
            this.btnAddHouse.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnAddHouse.Location = new System.Drawing.Point(1, 1);
            this.btnAddHouse.Name = "btnAddHouse";
            this.btnAddHouse.Size = new System.Drawing.Size(24, 20);
            this.btnAddHouse.TabIndex = 3;
            this.btnAddHouse.Tag = "New";
            this.btnAddHouse.Text = "simpleButton10";
            this.btnAddHouse.Click += new System.EventHandler(this.EditHouse);
            // 
            // btnDeleteHouse
            // 
            this.btnDeleteHouse.ImageOptions.ImageIndex = 2;
            this.btnDeleteHouse.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnDeleteHouse.Location = new System.Drawing.Point(49, 1);
            this.btnDeleteHouse.Name = "btnDeleteHouse";
            this.btnDeleteHouse.Size = new System.Drawing.Size(24, 20);
            this.btnDeleteHouse.TabIndex = 5;
            this.btnDeleteHouse.Tag = "Delete";
            this.btnDeleteHouse.Text = "simpleButton11";
            this.btnDeleteHouse.Click += new System.EventHandler(this.EditHouse);
            // 
            // btnEditHouse
            // 
            this.btnEditHouse.ImageOptions.ImageIndex = 1;
            this.btnEditHouse.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnEditHouse.Location = new System.Drawing.Point(27, 1);
            this.btnEditHouse.Name = "btnEditHouse";
            this.btnEditHouse.Size = new System.Drawing.Size(20, 20);
            this.btnEditHouse.TabIndex = 4;
            this.btnEditHouse.Tag = "Edit";
            this.btnEditHouse.Text = "simpleButton12";
            this.btnEditHouse.Click += new System.EventHandler(this.EditHouse);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControlSection);
            this.xtraTabPage3.Controls.Add(this.panelControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(664, 259);
            this.xtraTabPage3.Text = "Земельные участки";
            // 
            // gridControlSection
            // 
            this.gridControlSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSection.Location = new System.Drawing.Point(0, 22);
            this.gridControlSection.MainView = this.gridViewSection;
            this.gridControlSection.Name = "gridControlSection";
            this.gridControlSection.Size = new System.Drawing.Size(664, 237);
            this.gridControlSection.TabIndex = 12;
            this.gridControlSection.Tag = "Section";
            this.gridControlSection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSection});
            // 
            // gridViewSection
            // 
            this.gridViewSection.GridControl = this.gridControlSection;
            this.gridViewSection.Name = "gridViewSection";
            this.gridViewSection.OptionsBehavior.Editable = false;
            this.gridViewSection.OptionsView.ShowGroupPanel = false;
            this.gridViewSection.Tag = "Edit";
            this.gridViewSection.DoubleClick += new System.EventHandler(this.EditSection);
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.btnAddSection);
            this.panelControl5.Controls.Add(this.btnDeleteSection);
            this.panelControl5.Controls.Add(this.btnEditSection);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(664, 22);
            this.panelControl5.TabIndex = 11;
            // 
            // btnAddSection
            // 
            this.btnAddSection.ImageOptions.ImageIndex = 0;
            this.btnAddSection.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnAddSection.Location = new System.Drawing.Point(1, 1);
            this.btnAddSection.Name = "btnAddSection";
            this.btnAddSection.Size = new System.Drawing.Size(24, 20);
            this.btnAddSection.TabIndex = 3;
            this.btnAddSection.Tag = "New";
            this.btnAddSection.Text = "simpleButton13";
            this.btnAddSection.Click += new System.EventHandler(this.EditSection);
            // 
            // btnDeleteSection
            // 
            this.btnDeleteSection.ImageOptions.ImageIndex = 2;
            this.btnDeleteSection.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnDeleteSection.Location = new System.Drawing.Point(49, 1);
            this.btnDeleteSection.Name = "btnDeleteSection";
            this.btnDeleteSection.Size = new System.Drawing.Size(24, 20);
            this.btnDeleteSection.TabIndex = 5;
            this.btnDeleteSection.Tag = "Delete";
            this.btnDeleteSection.Text = "simpleButton14";
            this.btnDeleteSection.Click += new System.EventHandler(this.EditSection);
            // 
            // btnEditSection
            // 
            this.btnEditSection.ImageOptions.ImageIndex = 1;
            this.btnEditSection.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnEditSection.Location = new System.Drawing.Point(27, 1);
            this.btnEditSection.Name = "btnEditSection";
            this.btnEditSection.Size = new System.Drawing.Size(20, 20);
            this.btnEditSection.TabIndex = 4;
            this.btnEditSection.Tag = "Edit";
            this.btnEditSection.Text = "simpleButton15";
            this.btnEditSection.Click += new System.EventHandler(this.EditSection);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gridControlVehicle);
            this.xtraTabPage4.Controls.Add(this.panelControl6);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(664, 259);
            this.xtraTabPage4.Text = "Транспорт";
            // 
            // gridControlVehicle
            // 
            this.gridControlVehicle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVehicle.Location = new System.Drawing.Point(0, 22);
            this.gridControlVehicle.MainView = this.gridViewVehicle;
            this.gridControlVehicle.Name = "gridControlVehicle";
            this.gridControlVehicle.Size = new System.Drawing.Size(664, 237);
            this.gridControlVehicle.TabIndex = 12;
            this.gridControlVehicle.Tag = "Vehicle";
            this.gridControlVehicle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVehicle});
            // 
            // gridViewVehicle
            // 
            this.gridViewVehicle.GridControl = this.gridControlVehicle;
            this.gridViewVehicle.Name = "gridViewVehicle";
            this.gridViewVehicle.OptionsBehavior.Editable = false;
            this.gridViewVehicle.OptionsView.ShowGroupPanel = false;
            this.gridViewVehicle.Tag = "Edit";
            this.gridViewVehicle.DoubleClick += new System.EventHandler(this.EditVehicle);
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.btnAddVehicle);
            this.panelControl6.Controls.Add(this.btnDeleteVehicle);
            this.panelControl6.Controls.Add(this.btnEditVehicle);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(664, 22);
            this.panelControl6.TabIndex = 11;
            // 
            // btnAddVehicle
            // 
            this.btnAddVehicle.ImageOptions.ImageIndex = 0;
            this.btnAddVehicle.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnAddVehicle.Location = new System.Drawing.Point(1, 1);
            this.btnAddVehicle.Name = "btnAddVehicle";
            this.btnAddVehicle.Size = new System.Drawing.Size(24, 20);
            this.btnAddVehicle.TabIndex = 3;
            this.btnAddVehicle.Tag = "New";
            this.btnAddVehicle.Text = "simpleButton16";
            this.btnAddVehicle.Click += new System.EventHandler(this.EditVehicle);
            // 
            // btnDeleteVehicle
            // 
            this.btnDeleteVehicle.ImageOptions.ImageIndex = 2;
            this.btnDeleteVehicle.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnDeleteVehicle.Location = new System.Drawing.Point(49, 1);
            this.btnDeleteVehicle.Name = "btnDeleteVehicle";
            this.btnDeleteVehicle.Size = new System.Drawing.Size(24, 20);
            this.btnDeleteVehicle.TabIndex = 5;
            this.btnDeleteVehicle.Tag = "Delete";
            this.btnDeleteVehicle.Text = "simpleButton17";
            this.btnDeleteVehicle.Click += new System.EventHandler(this.EditVehicle);
            // 
            // btnEditVehicle
            // 
            this.btnEditVehicle.ImageOptions.ImageIndex = 1;
            this.btnEditVehicle.ImageOptions.ImageList = this.imageCollectionMain;
            this.btnEditVehicle.Location = new System.Drawing.Point(27, 1);
            this.btnEditVehicle.Name = "btnEditVehicle";
            this.btnEditVehicle.Size = new System.Drawing.Size(20, 20);
            this.btnEditVehicle.TabIndex = 4;
            this.btnEditVehicle.Tag = "Edit";
            this.btnEditVehicle.Text = "simpleButton18";
            this.btnEditVehicle.Click += new System.EventHandler(this.EditVehicle);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gridControlCattle);
            this.xtraTabPage5.Controls.Add(this.panelControl7);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(664, 259);
            this.xtraTabPage5.Text = "Скот";
            // 
            // gridControlCattle
            // 
            this.gridControlCattle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCattle.Location = new System.Drawing.Point(0, 22);
            this.gridControlCattle.MainView = this.gridViewCattle;
            this.gridControlCattle.Name = "gridControlCattle";
            this.gridControlCattle.Size = new System.Drawing.Size(664, 237);
            this.gridControlCattle.TabIndex = 12;
            this.gridControlCattle.Tag = "Cattle";
            this.gridControlCattle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCattle});
            // 
            // gridViewCattle
            // 
            this.gridViewCattle.GridControl = this.gridControlCattle;
            this.gridViewCattle.Name = "gridViewCattle";
            this.gridViewCattle.OptionsBehavior.Editable = false;
            this.gridViewCattle.OptionsView.ShowGroupPanel = false;
            this.gridViewCattle.Tag = "Edit";
            this.gridViewCattle.DoubleClick += new System.EventHandler(this.EditCattle);
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.simpleButton4);
            this.panelControl7.Controls.Add(this.simpleButton5);
            this.panelControl7.Controls.Add(this.simpleButton6);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(664, 22);
            this.panelControl7.TabIndex = 11;
            // 
            // simpleButton4
            // 
            this.simpleButton4.ImageOptions.ImageIndex = 0;
            this.simpleButton4.ImageOptions.ImageList = this.imageCollectionMain;
            this.simpleButton4.Location = new System.Drawing.Point(1, 1);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(24, 20);
            this.simpleButton4.TabIndex = 6;
            this.simpleButton4.Tag = "New";
            this.simpleButton4.Text = "simpleButton16";
            this.simpleButton4.Click += new System.EventHandler(this.EditCattle);
            // 
            // simpleButton5
            // 
            this.simpleButton5.ImageOptions.ImageIndex = 2;
            this.simpleButton5.ImageOptions.ImageList = this.imageCollectionMain;
            this.simpleButton5.Location = new System.Drawing.Point(49, 1);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(24, 20);
            this.simpleButton5.TabIndex = 8;
            this.simpleButton5.Tag = "Delete";
            this.simpleButton5.Text = "simpleButton17";
            this.simpleButton5.Visible = false;
            this.simpleButton5.Click += new System.EventHandler(this.EditCattle);
            // 
            // simpleButton6
            // 
            this.simpleButton6.ImageOptions.ImageIndex = 1;
            this.simpleButton6.ImageOptions.ImageList = this.imageCollectionMain;
            this.simpleButton6.Location = new System.Drawing.Point(27, 1);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(20, 20);
            this.simpleButton6.TabIndex = 7;
            this.simpleButton6.Tag = "Edit";
            this.simpleButton6.Text = "simpleButton18";
            this.simpleButton6.Click += new System.EventHandler(this.EditCattle);
            // 
            // Farms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(905, 560);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Farms";
            this.Text = "Хозяйства";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Farms_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFarmMove)).EndInit();
            this.panelControlFarmMove.ResumeLayout(false);
            this.panelControlFarmMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBooks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCattle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCattle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// Image indexes 0–2 are add, edit and delete; 4 and 5 are the book and street icons used
        /// by Load_Tree; 10–12 are used by the move buttons.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollectionMain;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        /// <summary>
        /// This button deletes the focused book. It acts only on a book node, and only when the
        /// book has no farms.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// The root nodes are books and the children are streets. Node values are Book objects or
        /// ComboBoxItem entries, and Load_Grid casts to these types.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFarm;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl gridControlPeople;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPeople;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAddPeople;
        private DevExpress.XtraEditors.SimpleButton btnDeletePeople;
        private DevExpress.XtraEditors.SimpleButton btnEditPeople;
        private DevExpress.XtraGrid.GridControl gridControlHouse;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHouse;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnAddHouse;
        private DevExpress.XtraEditors.SimpleButton btnDeleteHouse;
        private DevExpress.XtraEditors.SimpleButton btnEditHouse;
        private DevExpress.XtraGrid.GridControl gridControlSection;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSection;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnAddSection;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSection;
        private DevExpress.XtraEditors.SimpleButton btnEditSection;
        private DevExpress.XtraGrid.GridControl gridControlVehicle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVehicle;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnAddVehicle;
        private DevExpress.XtraEditors.SimpleButton btnDeleteVehicle;
        private DevExpress.XtraEditors.SimpleButton btnEditVehicle;
        private DevExpress.XtraGrid.GridControl gridControlCattle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCattle;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton btnFarmMove;
        /// <summary>
        /// This panel is hidden at start. Its visibility switches move mode, which controls row
        /// selection and colouring.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlFarmMove;
        /// <summary>
        /// Items are added in Load_Tree as ComboBoxItem entries; the save handler reads the id of
        /// the selected item.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxBooks;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        /// <summary>
        /// simpleButton3 cancels the move by toggling the panel shut and clearing the selection.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnUncheckAll;
        private DevExpress.XtraEditors.SimpleButton btnCheckAll;
        private DevExpress.XtraGrid.GridControl gridControlFarms;
        /// <summary>
        /// Double-click opens the farm editor. Focus changes reload the detail tabs, and row clicks
        /// drive move-mode selection.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFarms;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        /// <summary>
        /// The cattle delete button is hidden in the designer, so cattle rows can only be added or
        /// edited here.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton btnReport;
    }
}
