namespace talvefen
{
    partial class EditHouse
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboAdres = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textHousen = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textBuildingn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textFlatn = new DevExpress.XtraEditors.TextEdit();
            this.checkMain = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textYear = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboHbuildingt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboFundt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboHouset = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textAarea = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textLarea = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textRooms = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textFloors = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.comboWmaterialt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboElectricityt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.comboWatert = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.comboGast = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.comboHeatt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHousen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBuildingn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFlatn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHbuildingt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFundt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHouset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAarea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLarea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRooms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFloors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboWmaterialt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboElectricityt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboWatert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHeatt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.comboAdres);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.textHousen);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.textBuildingn);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.textFlatn);
            this.panelControl1.Controls.Add(this.checkMain);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.textYear);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.comboHbuildingt);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.comboFundt);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.comboHouset);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.textAarea);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.textLarea);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.textRooms);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.textFloors);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.comboWmaterialt);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.comboElectricityt);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.comboWatert);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.comboGast);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.comboHeatt);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(812, 244);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Адрес";
            // 
            // comboAdres
            // 
            this.comboAdres.Location = new System.Drawing.Point(140, 8);
            this.comboAdres.Name = "comboAdres";
            this.comboAdres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboAdres.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAdres.Size = new System.Drawing.Size(250, 20);
            this.comboAdres.TabIndex = 1;
            this.comboAdres.Tag = "House.adres";
            this.comboAdres.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Дом";
            // 
            // textHousen
            // 
            this.textHousen.Location = new System.Drawing.Point(140, 34);
            this.textHousen.Name = "textHousen";
            this.textHousen.Size = new System.Drawing.Size(250, 20);
            this.textHousen.TabIndex = 3;
            this.textHousen.Tag = "House.housen";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Корпус";
            // 
            // textBuildingn
            // 
            this.textBuildingn.Location = new System.Drawing.Point(140, 60);
            this.textBuildingn.Name = "textBuildingn";
            this.textBuildingn.Size = new System.Drawing.Size(250, 20);
            this.textBuildingn.TabIndex = 5;
            this.textBuildingn.Tag = "House.buildingn";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 89);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Квартира";
            // 
            // textFlatn
            // 
            this.textFlatn.Location = new System.Drawing.Point(140, 86);
            this.textFlatn.Name = "textFlatn";
            this.textFlatn.Size = new System.Drawing.Size(250, 20);
            this.textFlatn.TabIndex = 7;
            this.textFlatn.Tag = "House.flatn";
            // 
            // checkMain
            // 
            this.checkMain.Location = new System.Drawing.Point(12, 112);
            this.checkMain.Name = "checkMain";
            this.checkMain.Properties.Caption = "Основной";
            this.checkMain.Size = new System.Drawing.Size(378, 19);
            this.checkMain.TabIndex = 9;
            this.checkMain.Tag = "House.main";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 141);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Год постройки";
            // 
            // textYear
            // 
            this.textYear.Location = new System.Drawing.Point(140, 138);
            this.textYear.Name = "textYear";
            this.textYear.Size = new System.Drawing.Size(250, 20);
            this.textYear.TabIndex = 11;
            this.textYear.Tag = "House.year";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 167);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Тип строения";
            // 
            // comboHbuildingt
            // 
            this.comboHbuildingt.Location = new System.Drawing.Point(140, 164);
            this.comboHbuildingt.Name = "comboHbuildingt";
            this.comboHbuildingt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboHbuildingt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboHbuildingt.Size = new System.Drawing.Size(250, 20);
            this.comboHbuildingt.TabIndex = 13;
            this.comboHbuildingt.Tag = "House.hbuildingt";
            this.comboHbuildingt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 193);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Жилой фонд";
            // 
            // comboFundt
            // 
            this.comboFundt.Location = new System.Drawing.Point(140, 190);
            this.comboFundt.Name = "comboFundt";
            this.comboFundt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboFundt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboFundt.Size = new System.Drawing.Size(250, 20);
            this.comboFundt.TabIndex = 15;
            this.comboFundt.Tag = "House.fundt";
            this.comboFundt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 219);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Вид жилья";
            // 
            // comboHouset
            // 
            this.comboHouset.Location = new System.Drawing.Point(140, 216);
            this.comboHouset.Name = "comboHouset";
            this.comboHouset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboHouset.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboHouset.Size = new System.Drawing.Size(250, 20);
            this.comboHouset.TabIndex = 17;
            this.comboHouset.Tag = "House.houset";
            this.comboHouset.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(412, 11);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "Общая площадь";
            // 
            // textAarea
            // 
            this.textAarea.Location = new System.Drawing.Point(540, 8);
            this.textAarea.Name = "textAarea";
            this.textAarea.Size = new System.Drawing.Size(250, 20);
            this.textAarea.TabIndex = 19;
            this.textAarea.Tag = "House.aarea";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(412, 37);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(120, 13);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "Жилая площадь";
            // 
            // textLarea
            // 
            this.textLarea.Location = new System.Drawing.Point(540, 34);
            this.textLarea.Name = "textLarea";
            this.textLarea.Size = new System.Drawing.Size(250, 20);
            this.textLarea.TabIndex = 21;
            this.textLarea.Tag = "House.larea";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(412, 63);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(120, 13);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "Комнат";
            // 
            // textRooms
            // 
            this.textRooms.Location = new System.Drawing.Point(540, 60);
            this.textRooms.Name = "textRooms";
            this.textRooms.Size = new System.Drawing.Size(250, 20);
            this.textRooms.TabIndex = 23;
            this.textRooms.Tag = "House.rooms";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(412, 89);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(120, 13);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "Этажей";
            // 
            // textFloors
            // 
            this.textFloors.Location = new System.Drawing.Point(540, 86);
            this.textFloors.Name = "textFloors";
            this.textFloors.Size = new System.Drawing.Size(250, 20);
            this.textFloors.TabIndex = 25;
            this.textFloors.Tag = "House.floors";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(412, 115);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(120, 13);
            this.labelControl13.TabIndex = 26;
            this.labelControl13.Text = "Материал стен";
            // 
            // comboWmaterialt
            // 
            this.comboWmaterialt.Location = new System.Drawing.Point(540, 112);
            this.comboWmaterialt.Name = "comboWmaterialt";
            this.comboWmaterialt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboWmaterialt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboWmaterialt.Size = new System.Drawing.Size(250, 20);
            this.comboWmaterialt.TabIndex = 27;
            this.comboWmaterialt.Tag = "House.wmaterialt";
            this.comboWmaterialt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(412, 141);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(120, 13);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "Электроснабжение";
            // 
            // comboElectricityt
            // 
            this.comboElectricityt.Location = new System.Drawing.Point(540, 138);
            this.comboElectricityt.Name = "comboElectricityt";
            this.comboElectricityt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboElectricityt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboElectricityt.Size = new System.Drawing.Size(250, 20);
            this.comboElectricityt.TabIndex = 29;
            this.comboElectricityt.Tag = "House.electricityt";
            this.comboElectricityt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(412, 167);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(120, 13);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "Водоснабжение";
            // 
            // comboWatert
            // 
            this.comboWatert.Location = new System.Drawing.Point(540, 164);
            this.comboWatert.Name = "comboWatert";
            this.comboWatert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboWatert.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboWatert.Size = new System.Drawing.Size(250, 20);
            this.comboWatert.TabIndex = 31;
            this.comboWatert.Tag = "House.watert";
            this.comboWatert.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(412, 193);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(120, 13);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "Газоснабжение";
            // 
            // comboGast
            // 
            this.comboGast.Location = new System.Drawing.Point(540, 190);
            this.comboGast.Name = "comboGast";
            this.comboGast.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboGast.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboGast.Size = new System.Drawing.Size(250, 20);
            this.comboGast.TabIndex = 33;
            this.comboGast.Tag = "House.gast";
            this.comboGast.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(412, 219);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(120, 13);
            this.labelControl17.TabIndex = 34;
            this.labelControl17.Text = "Отопление";
            // 
            // comboHeatt
            // 
            this.comboHeatt.Location = new System.Drawing.Point(540, 216);
            this.comboHeatt.Name = "comboHeatt";
            this.comboHeatt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboHeatt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboHeatt.Size = new System.Drawing.Size(250, 20);
            this.comboHeatt.TabIndex = 35;
            this.comboHeatt.Tag = "House.heatt";
            this.comboHeatt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.simpleButtonSave);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 244);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(812, 26);
            this.panelControl2.TabIndex = 0;
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButtonSave.Location = new System.Drawing.Point(662, 0);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(75, 26);
            this.simpleButtonSave.TabIndex = 1;
            this.simpleButtonSave.Text = "Сохранить";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(737, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EditHouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(812, 274);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditHouse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "House";
            this.Text = "Редактирование жилого фонда";
            this.Load += new System.EventHandler(this.EditObject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHousen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBuildingn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFlatn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHbuildingt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFundt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHouset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAarea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLarea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRooms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFloors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboWmaterialt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboElectricityt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboWatert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHeatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboAdres;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textHousen;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textBuildingn;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textFlatn;
        private DevExpress.XtraEditors.CheckEdit checkMain;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textYear;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit comboHbuildingt;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboFundt;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit comboHouset;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textAarea;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textLarea;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textRooms;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textFloors;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit comboWmaterialt;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit comboElectricityt;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit comboWatert;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit comboGast;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit comboHeatt;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
