/*
 * Maintains reference-book entries of one chosen type at a time. The combo box pairs a caption
 * with a mode key; picking one stores the key in _Mode and reloads the grids through LoadGrid,
 * which reads either People rows or TypeSpr rows whose type equals the key. The add, edit and
 * delete buttons pick the left or right grid from the button name, pass the button Tag to
 * cls_zelvrfunc.Edit and then reload. The merge button repoints references from the left grid's
 * focused entry to the right grid's focused entry, or in People mode opens the person's current
 * farm. Each handler opens its own session and logs and displays any exception.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace talvefen
{
	public class ClearTypeSpr : DevExpress.XtraEditors.XtraForm
	{
		public ClearTypeSpr()
		{
			InitializeComponent();
			// _Mode stays empty until comboBoxEdit1_EditValueChanged copies in the param of the
			// selected combo item.
			_Mode = "";
        }
		DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		
        /// <summary>
        /// Holds the selected type key: "People" switches the form to a person list; any other
        /// value is used as the TypeSpr.type filter and as the set_BaseStructure.param filter
        /// during a merge.
        /// </summary>
        public string _Mode;
        public int _Id;
        public int Id
        {
            get { return _Id; }
        }
		DevExpress.Utils.ImageCollection imageCollectionMain;
		DevExpress.XtraEditors.PanelControl panelControl1;
		DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraEditors.SimpleButton btnEdit;
		private DevExpress.XtraEditors.SimpleButton btnIntegrate;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraEditors.SimpleButton btnDelete2;
		private DevExpress.XtraEditors.SimpleButton btnEdit2;
		private DevExpress.XtraEditors.SimpleButton btnAdd2;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.ComponentModel.IContainer components=null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClearTypeSpr));
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.imageCollectionMain = new DevExpress.Utils.ImageCollection(this.components);
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.btnIntegrate = new DevExpress.XtraEditors.SimpleButton();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl2 = new DevExpress.XtraGrid.GridControl();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.btnDelete2 = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit2 = new DevExpress.XtraEditors.SimpleButton();
			this.btnAdd2 = new DevExpress.XtraEditors.SimpleButton();
			this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
			this.splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
			this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			// 
			// splitContainerControl1.Panel2
			// 
			this.splitContainerControl1.Panel2.Controls.Add(this.gridControl2);
			this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(796, 506);
			this.splitContainerControl1.SplitterPosition = 398;
			this.splitContainerControl1.TabIndex = 0;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 28);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(398, 478);
			this.gridControl1.TabIndex = 22;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			this.gridControl1.Load += new System.EventHandler(this.gridControl1_Load);
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsFind.FindDelay = 100;
			this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindFilterWithResults;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btnDelete);
			this.panelControl1.Controls.Add(this.btnEdit);
			this.panelControl1.Controls.Add(this.btnIntegrate);
			this.panelControl1.Controls.Add(this.btnAdd);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(398, 28);
			this.panelControl1.TabIndex = 1;
			// 
			// btnDelete
			// 
			this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnDelete.ImageOptions.ImageIndex = 2;
			this.btnDelete.ImageOptions.ImageList = this.imageCollectionMain;
			this.btnDelete.Location = new System.Drawing.Point(50, 2);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(24, 24);
			this.btnDelete.TabIndex = 4;
			this.btnDelete.Tag = "Delete";
			this.btnDelete.Text = "Назад";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// imageCollectionMain
			// 
			this.imageCollectionMain.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMain.ImageStream")));
			this.imageCollectionMain.Images.SetKeyName(0, "page_white_add.png");
			this.imageCollectionMain.Images.SetKeyName(1, "page_white_edit.png");
			this.imageCollectionMain.Images.SetKeyName(2, "page_white_delete.png");
			this.imageCollectionMain.InsertImage(talvefen.Properties.Resources.book, "book", typeof(talvefen.Properties.Resources), 3);
			this.imageCollectionMain.Images.SetKeyName(3, "book");
			this.imageCollectionMain.InsertImage(talvefen.Properties.Resources.map, "map", typeof(talvefen.Properties.Resources), 4);
			this.imageCollectionMain.Images.SetKeyName(4, "map");
			this.imageCollectionMain.InsertImage(talvefen.Properties.Resources.routing_forward, "routing_forward", typeof(talvefen.Properties.Resources), 5);
			this.imageCollectionMain.Images.SetKeyName(5, "routing_forward");
			this.imageCollectionMain.InsertImage(talvefen.Properties.Resources.page_add, "page_add", typeof(talvefen.Properties.Resources), 6);
			this.imageCollectionMain.Images.SetKeyName(6, "page_add");
			this.imageCollectionMain.InsertImage(talvefen.Properties.Resources.page_edit, "page_edit", typeof(talvefen.Properties.Resources), 7);
			this.imageCollectionMain.Images.SetKeyName(7, "page_edit");
			this.imageCollectionMain.InsertImage(talvefen.Properties.Resources.page_delete, "page_delete", typeof(talvefen.Properties.Resources), 8);
			this.imageCollectionMain.Images.SetKeyName(8, "page_delete");
			this.imageCollectionMain.Images.SetKeyName(9, "home-go.png");
			this.imageCollectionMain.Images.SetKeyName(10, "check_box.png");
			this.imageCollectionMain.Images.SetKeyName(11, "check_box_uncheck.png");
			this.imageCollectionMain.Images.SetKeyName(12, "left.png");
			this.imageCollectionMain.Images.SetKeyName(13, "add.png");
			this.imageCollectionMain.Images.SetKeyName(14, "right.png");
			this.imageCollectionMain.Images.SetKeyName(15, "arrow-turn-090.png");
			this.imageCollectionMain.Images.SetKeyName(16, "arrow-curve-090.png");
			this.imageCollectionMain.Images.SetKeyName(17, "arrow-000-medium.png");
			this.imageCollectionMain.Images.SetKeyName(18, "arrow.png");
			this.imageCollectionMain.Images.SetKeyName(19, "arrow-curve-090.png");
			this.imageCollectionMain.Images.SetKeyName(20, "arrow-skip.png");
			this.imageCollectionMain.Images.SetKeyName(21, "cross.png");
			this.imageCollectionMain.Images.SetKeyName(22, "plus.png");
			this.imageCollectionMain.Images.SetKeyName(23, "plus.png");
			this.imageCollectionMain.Images.SetKeyName(24, "pencil.png");
			// 
			// btnEdit
			// 
			this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnEdit.ImageOptions.ImageIndex = 1;
			this.btnEdit.ImageOptions.ImageList = this.imageCollectionMain;
			this.btnEdit.Location = new System.Drawing.Point(26, 2);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(24, 24);
			this.btnEdit.TabIndex = 6;
			this.btnEdit.Tag = "Edit";
			this.btnEdit.Text = "Назад";
			this.btnEdit.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnIntegrate
			// 
			this.btnIntegrate.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnIntegrate.ImageOptions.ImageIndex = 20;
			this.btnIntegrate.ImageOptions.ImageList = this.imageCollectionMain;
			this.btnIntegrate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
			this.btnIntegrate.Location = new System.Drawing.Point(303, 2);
			this.btnIntegrate.Name = "btnIntegrate";
			this.btnIntegrate.Size = new System.Drawing.Size(93, 24);
			this.btnIntegrate.TabIndex = 3;
			this.btnIntegrate.Tag = "gridControl1";
			this.btnIntegrate.Text = "Объединить";
			this.btnIntegrate.Click += new System.EventHandler(this.btnIntegrate_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAdd.ImageOptions.ImageIndex = 0;
			this.btnAdd.ImageOptions.ImageList = this.imageCollectionMain;
			this.btnAdd.Location = new System.Drawing.Point(2, 2);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(24, 24);
			this.btnAdd.TabIndex = 5;
			this.btnAdd.Tag = "New";
			this.btnAdd.Text = "Назад";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// gridControl2
			// 
			this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl2.Location = new System.Drawing.Point(0, 28);
			this.gridControl2.MainView = this.gridView2;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.Size = new System.Drawing.Size(393, 478);
			this.gridControl2.TabIndex = 22;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.gridControl2;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsBehavior.Editable = false;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			this.gridView2.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.btnDelete2);
			this.panelControl2.Controls.Add(this.btnEdit2);
			this.panelControl2.Controls.Add(this.btnAdd2);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl2.Location = new System.Drawing.Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(393, 28);
			this.panelControl2.TabIndex = 2;
			// 
			// btnDelete2
			// 
			this.btnDelete2.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnDelete2.ImageOptions.ImageIndex = 2;
			this.btnDelete2.ImageOptions.ImageList = this.imageCollectionMain;
			this.btnDelete2.Location = new System.Drawing.Point(50, 2);
			this.btnDelete2.Name = "btnDelete2";
			this.btnDelete2.Size = new System.Drawing.Size(24, 24);
			this.btnDelete2.TabIndex = 7;
			this.btnDelete2.Tag = "Delete";
			this.btnDelete2.Text = "Назад";
			this.btnDelete2.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEdit2
			// 
			this.btnEdit2.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnEdit2.ImageOptions.ImageIndex = 1;
			this.btnEdit2.ImageOptions.ImageList = this.imageCollectionMain;
			this.btnEdit2.Location = new System.Drawing.Point(26, 2);
			this.btnEdit2.Name = "btnEdit2";
			this.btnEdit2.Size = new System.Drawing.Size(24, 24);
			this.btnEdit2.TabIndex = 9;
			this.btnEdit2.Tag = "Edit";
			this.btnEdit2.Text = "Назад";
			this.btnEdit2.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnAdd2
			// 
			this.btnAdd2.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAdd2.ImageOptions.ImageIndex = 0;
			this.btnAdd2.ImageOptions.ImageList = this.imageCollectionMain;
			this.btnAdd2.Location = new System.Drawing.Point(2, 2);
			this.btnAdd2.Name = "btnAdd2";
			this.btnAdd2.Size = new System.Drawing.Size(24, 24);
			this.btnAdd2.TabIndex = 8;
			this.btnAdd2.Tag = "New";
			this.btnAdd2.Text = "Назад";
			this.btnAdd2.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// comboBoxEdit1
			// 
			this.comboBoxEdit1.Location = new System.Drawing.Point(160, 3);
			this.comboBoxEdit1.Name = "comboBoxEdit1";
			this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEdit1.Size = new System.Drawing.Size(154, 20);
			this.comboBoxEdit1.TabIndex = 7;
			this.comboBoxEdit1.EditValueChanged += new System.EventHandler(this.comboBoxEdit1_EditValueChanged);
			// 
			// panelControl4
			// 
			this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl4.Controls.Add(this.labelControl1);
			this.panelControl4.Controls.Add(this.comboBoxEdit1);
			this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl4.Location = new System.Drawing.Point(0, 0);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(796, 26);
			this.panelControl4.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 6);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(142, 13);
			this.labelControl1.TabIndex = 8;
			this.labelControl1.Text = "Тип элементов справочника";
			// 
			// ClearTypeSpr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(796, 532);
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.panelControl4);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ClearTypeSpr";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Редактирование элементов справочника";
			this.Load += new System.EventHandler(this.ClearTypeSpr_Load);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.panelControl4.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		private void ClearTypeSpr_Load(object sender, System.EventArgs e)
		{
			try
			{
				using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
				{
				// Each pair is a display caption and a mode key; the key becomes _Mode and has to
				// match the type values stored on TypeSpr rows.
				string[][] d = 
				{   
					new string[]{"Годность","Ability"},
					new string[]{"Географический объект","Adres"},
					new string[]{"Книга","Book"}, 
					new string[]{"Постройка","Building"},
					new string[]{"Земля","Category"},
					new string[]{"Скот","Cattle"},
					new string[]{"Гражданство","Citizen"},
                    new string[]{"Учебное заведение","College"},
					new string[]{"Военный конфликт","Conflict"},
					new string[]{"Посевная культура","Culture"},
					new string[]{"Документ","Dgroup"},
					new string[]{"Обременение","Duty"},
					new string[]{"Образование","Education"},
					new string[]{"Электроснабжение","Electricity"},
					new string[]{"Форма пользования","Form"}, 
					new string[]{"Фундамент","Foundation"},
					new string[]{"Жилой фонд","Fund"},
					new string[]{"Газоснабжение","Gas"},
					new string[]{"Орган выдачи документа","Given"},
					new string[]{"Род войск","Group"},
					new string[]{"Строение","Hbuilding"},
					new string[]{"Отопление","Heat"},
					new string[]{"Жильё","House"},
					new string[]{"Должность","Job"}, 
					new string[]{"Сельхозугодие","Land"}, 
					new string[]{"Единица измерения","Mesure"},
					new string[]{"Модель/марка","Model"},
					new string[]{"Основание переезда","Mpurpose"},
					new string[]{"Национальность","Nation"},
					new string[]{"Организация","Organization"},
                    new string[]{"Профиль образования","Profile"},
					new string[]{"Причина замены документа","Purpose"},
					new string[]{"Воинское звание","Rank"},
					new string[]{"Родственные отношения","Relation"},
					new string[]{"Категория запаса","Reserve"},
					new string[]{"Ограничение","Restriction"},
					new string[]{"Право собственности","Right"},
					new string[]{"Материал крова","Rmaterial"},
					new string[]{"Участок","Section"},
					new string[]{"Специальность","Speciality"},
					new string[]{"Семейное положение","Status"},
					new string[]{"Состав (профиль)", "Structure"},
					new string[]{"Налог","Tax"},
					new string[]{"Налогоплательщик","Taxpayer"},
					new string[]{"Транспортное средство","Vehicle"}, 
					new string[]{"Водоснабжение","Water"}, 
					new string[]{"Материал стен","Wmaterial"},
					new string[]{"Пенсия","Pension"},
					new string[]{"Население","People"},
                    
				};  
				int lenght = d.Length;
				List<ComboBoxItem> l = new List<ComboBoxItem>();
				for (int i=0;i<lenght;i++)
                    l.Add(new ComboBoxItem(-1, d[i][0],d[i][1]));
                // Items are added in caption order, so the combo list is alphabetical whatever the
                // order of the array above.
                foreach (var i in l.OrderBy(x => x.name))
                    comboBoxEdit1.Properties.Items.Add(i);
                // Assigning EditValue raises comboBoxEdit1_EditValueChanged, which reads param
                // "People" and opens the form with the person list in the left grid.
                comboBoxEdit1.EditValue = new ComboBoxItem(-1, "Население", "People");
				}
            }
            catch (Exception x)
			{
				// The message and the stack trace go to the debug log; only the message is shown
				// to the user.
				SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}",
                        x.Message, 
                        x.StackTrace));
				XtraMessageBox.Show(x.Message);
			}
		}
		/// <summary>
		/// Rebinds the given grid to the data selected by the current _Mode; both grids get the
		/// same list, and the handlers read the focused row's Oid column to find the matching
		/// object.
		/// </summary>
		public void LoadGrid(DevExpress.XtraGrid.GridControl grid)
		{
			try
			{
				using (DevExpress.Xpo.Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
				{
                    XPView dt;
                    if (_Mode == "People") 
                    {
                        dt = new XPView(session, typeof(People), "Oid;sname;fname;tname;bdate"); 
					    // The grid Tag records the data source: for example "People", or
					    // "TypeSpr.Nation" when _Mode is Nation. It is set even when the query
					    // returns no rows.
					    grid.Tag =  "People";
                    }
                    else
                    {
					    // Only TypeSpr rows whose type equals _Mode are loaded, with their key and
					    // both names.
					    dt = new XPView(session, typeof(TypeSpr), "Oid;sname;fname",new BinaryOperator("type",_Mode)); 
					    grid.Tag =  "TypeSpr."+_Mode;
                    }
					// With no rows the grid is simply unbound; its old columns are not cleared in
					// that branch.
					if (dt.Count >0)
					{
                        // People are sorted by surname, then first name, then patronymic; type
                        // entries are sorted by short name only.
                        if (_Mode == "People")
                            dt.Sorting = new SortingCollection(new SortProperty("sname", DevExpress.Xpo.DB.SortingDirection.Ascending), new SortProperty("fname", DevExpress.Xpo.DB.SortingDirection.Ascending), new SortProperty("tname", DevExpress.Xpo.DB.SortingDirection.Ascending));
                        else
						    dt.Sorting = new SortingCollection(new SortProperty("sname", DevExpress.Xpo.DB.SortingDirection.Ascending));
						((DevExpress.XtraGrid.Views.Grid.GridView)(grid.MainView)).Columns.Clear();
						grid.DataSource = dt;
						((DevExpress.XtraGrid.Views.Grid.GridView)(grid.MainView)).Columns["Oid"].Visible = false;
                        if (_Mode == "People")
                        {
                            ((DevExpress.XtraGrid.Views.Grid.GridView)(grid.MainView)).Columns["sname"].Caption = "Фамилия";
                            ((DevExpress.XtraGrid.Views.Grid.GridView)(grid.MainView)).Columns["fname"].Caption = "Имя";
                            ((DevExpress.XtraGrid.Views.Grid.GridView)(grid.MainView)).Columns["tname"].Caption = "Отчество";
                            ((DevExpress.XtraGrid.Views.Grid.GridView)(grid.MainView)).Columns["bdate"].Caption = "Дата рождения";
                        }
                        else
                        {
                            ((DevExpress.XtraGrid.Views.Grid.GridView)(grid.MainView)).Columns["sname"].Caption = "Краткое наименовнаие";
                                ((DevExpress.XtraGrid.Views.Grid.GridView)(grid.MainView)).Columns["fname"].Caption = "Полное наименование";
                        }
                    }
					else
						grid.DataSource = null;
				}
			}
			catch (Exception x)
			{
				SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}",
                        x.Message, 
                        x.StackTrace));
				XtraMessageBox.Show(x.Message);
			}
		}

        /// <summary>
        /// In type mode this merges the left grid's focused entry into the right grid's focused
        /// entry. In People mode it jumps to the person's farm instead.
        /// </summary>
        private void btnIntegrate_Click(object sender, System.EventArgs e)
        {
            try
            {
                using (DevExpress.Xpo.Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    if (_Mode == "People")
                    {
                        People p = session.GetObjectByKey<People>((int)gridView1.GetFocusedRowCellValue("Oid"));
                        // Finds a farm-list row for this person whose date range covers the
                        // current time: date1 is empty or not later than now, and date2 is empty
                        // or not earlier than now. A row with date1 in the past and no date2
                        // therefore counts as current membership.
                        Farmlist fl = session.FindObject<Farmlist>(new GroupOperator(
                            new BinaryOperator("p.Oid", p.Oid),
                            new GroupOperator(GroupOperatorType.Or,
                            new NullOperator("date2"), new BetweenOperator("date2", DateTime.Now, DateTime.MaxValue)),
                            new GroupOperator(GroupOperatorType.Or, new NullOperator("date1"), new BetweenOperator("date1",DateTime.MinValue, DateTime.Now))));

                        if (fl == null)
                        {
                            XtraMessageBox.Show("Выбранный человек не состоит ни в одном хозяйстве", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {

                            // The dialog expects to be owned by the Main window, whose MDI
                            // children it replaces with the farm window.
                            Main m = this.Owner as Main;
                            // Children are closed from the last index down, so each index still
                            // points to a form that is open as the list shrinks.
                            if (m.MdiChildren.Length != 0)
                                for (int i = m.MdiChildren.Length - 1; i >= 0; i--)
                                    m.MdiChildren[i].Close();

                            Farms wnd = new Farms(fl.farm.Oid);
                            wnd.MdiParent = m;
                            // This dialog closes before the farm window is shown, leaving the farm
                            // window as the only MDI child.
                            this.Close();
                            wnd.Activate();
                            wnd.Show();
                        }
                    }
                    else
                    {
                        // t1, taken from the left grid, is the entry that disappears; t2, taken
                        // from the right grid, is the entry that survives.
                        TypeSpr t1 = session.GetObjectByKey<TypeSpr>((int)gridView1.GetFocusedRowCellValue("Oid"));
                        TypeSpr t2 = session.GetObjectByKey<TypeSpr>((int)gridView2.GetFocusedRowCellValue("Oid"));
                        // Picking the same entry on both sides would delete the only target, so
                        // the merge stops here.
                        if (t1 == t2)
                            return;

                        // Each set_BaseStructure row names a class (objectclass) and a field
                        // (fieldname) that refer to TypeSpr entries of this type. For every such
                        // pair, the objects whose field points at t1 are loaded and switched to
                        // t2.
                        foreach (set_BaseStructure s in new XPCollection<set_BaseStructure>(session, new GroupOperator(
                            new BinaryOperator("fieldclass", "TypeSpr"),
                            new BinaryOperator("param", _Mode))))
                        {
                            // The class name is resolved in the talvefen namespace, and the filter
                            // goes through the reference key, fieldname + ".Oid".
                            foreach (DevExpress.Xpo.XPObject xo in new XPCollection(session, Type.GetType("talvefen." + s.objectclass), new BinaryOperator(s.fieldname + ".Oid", t1.Oid)))
                            {
                                xo.SetMemberValue(s.fieldname, t2);
                                session.Save(xo);
                            }
                        }
                        // t1 is deleted only after every listed reference has been moved.
                        // PurgeDeletedObjects then removes the deleted records for good.
                        session.Delete(t1);
                        session.PurgeDeletedObjects();
                        // Both grids show the same list, so both are reloaded to drop the merged
                        // entry.
                        LoadGrid(gridControl1);
                        LoadGrid(gridControl2);
                    }
                }
            }
            catch (Exception x)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}",
                        x.Message,
                        x.StackTrace));
                XtraMessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Shared by both delete buttons; only the exact name btnDelete2 sends it to the right
        /// grid.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
		{
            try
            {
                using (DevExpress.Xpo.Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    DevExpress.XtraGrid.GridControl grid = gridControl1;
                    DevExpress.XtraGrid.Views.Grid.GridView gridView=gridView1;
                    if (((DevExpress.XtraEditors.SimpleButton)sender).Name == "btnDelete2")
                    {
                        grid = gridControl2;
                        gridView = gridView2;
                    }
                    
                    if (_Mode == "People")
                    {
                        People p = session.GetObjectByKey<People>((int)gridView.GetFocusedRowCellValue("Oid"));
                        // Before a person is deleted, every field listed for class People in
                        // set_BaseStructure that points at the person is set to null and saved.
                        // Unlike the merge, this lookup is not filtered by param.
                        foreach (set_BaseStructure s in new XPCollection<set_BaseStructure>(session, new BinaryOperator("fieldclass", "People")))
                        {
                            foreach (DevExpress.Xpo.XPObject xo in new XPCollection(session, Type.GetType("talvefen." + s.objectclass), new BinaryOperator(s.fieldname + ".Oid",p.Oid)))
                            {
                                xo.SetMemberValue(s.fieldname, null);
                                session.Save(xo);
                            }
                        }
                        session.Delete(p);
                        session.PurgeDeletedObjects();
                    }
                    else
                    {
                        // Type entries are deleted through cls_zelvrfunc.Edit with mode "Delete",
                        // using the grid whose focused row is the target.
                        cls_zelvrfunc c = new cls_zelvrfunc(null);
                        c.Edit(grid, "Delete");
                    }
                    // The affected grid is reloaded in both modes so that the deleted row
                    // disappears.
                    LoadGrid(grid);
                }
			}
			catch (Exception x)
			{
				SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}",
                        x.Message, 
                        x.StackTrace));
				XtraMessageBox.Show(x.Message);
			}

		}
		/// <summary>
		/// Handles the add and edit buttons of both panels. The button Tag ("New" or "Edit") is
		/// passed as the edit mode, and any button name ending in "2" targets the right grid.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			try
			{
				using (DevExpress.Xpo.Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
				{
					DevExpress.XtraGrid.GridControl grid = gridControl1;
					if (((DevExpress.XtraEditors.SimpleButton)sender).Name.EndsWith("2"))
						grid = gridControl2;
					string mode = ((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString();
					cls_zelvrfunc func = new cls_zelvrfunc(null);
					func.Edit(grid, mode);
                    // The grid is reloaded after Edit returns, so the list shows whatever that
                    // call changed.
                    LoadGrid(grid);
                    
                }
			}
			catch (Exception x)
			{
				SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}",
                        x.Message, 
                        x.StackTrace));
				XtraMessageBox.Show(x.Message);
			}
		}
		private void AddAdresClosing(object sender, System.EventArgs e)
		{
			try
			{
				using (DevExpress.Xpo.Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
				{
                    if (sender.GetType().Name == "EditPeople")
                        LoadGrid(gridControl1);
                    else if(((EditTypeSpr)sender).Id==(int)gridView1.GetFocusedRowCellValue("Oid"))
    					LoadGrid(gridControl1);
					else
						LoadGrid(gridControl2);
				}
			}
			catch (Exception x)
			{
				SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}",
                        x.Message, 
                        x.StackTrace));
				XtraMessageBox.Show(x.Message);
			}
		}

        /// <summary>
        /// Runs on every type change, including the initial selection made in the Load handler.
        /// </summary>
        private void comboBoxEdit1_EditValueChanged(object sender, System.EventArgs e)
        {
            _Mode = ((ComboBoxItem)comboBoxEdit1.EditValue).param;
            LoadGrid(gridControl1);
            if (_Mode == "People")
            {
                // In People mode the merge button becomes a jump to the person's farm, the right
                // grid is emptied, and the splitter moves to the full width so that only the left
                // list is visible.
                this.btnIntegrate.Text = "Хозяйство";
                this.gridControl2.DataSource = null;
                this.gridControl1.Focus();
                this.gridView1.OptionsView.ShowGroupPanel = true;
                // The find panel and the group panel support searching and grouping in the long
                // person list.
                this.gridView1.ShowFindPanel();
                splitContainerControl1.SplitterPosition = this.splitContainerControl1.Width;
            }
            else
            {
                this.btnIntegrate.Text = "Объединить";
                // For type entries the right grid gets the same list, so the source is picked on
                // the left and the target on the right, with the splitter at half width.
                LoadGrid(gridControl2);
                this.gridView1.OptionsView.ShowGroupPanel = false;
                splitContainerControl1.SplitterPosition = this.splitContainerControl1.Width/2;
            }
        }

        private void gridView1_DoubleClick(object sender, System.EventArgs e)
        {
            // A double click edits the row through the same path as the left grid's edit button.
            this.btnEdit.PerformClick();
        }
        private void gridView2_DoubleClick(object sender, System.EventArgs e)
        {
            // A double click edits the row through the right grid's edit button.
            this.btnEdit2.PerformClick();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void gridControl1_Load(object sender, EventArgs e)
        {
            var gc = sender as DevExpress.XtraGrid.GridControl;
            var view = gc.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // BeginInvoke posts ShowFindPanel to the message queue, so it runs after the grid's
            // Load handling has finished.
            if (view != null) gc.BeginInvoke(new Action(view.ShowFindPanel));
        }
    }
}
