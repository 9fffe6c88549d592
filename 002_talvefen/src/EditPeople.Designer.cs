namespace talvefen
{
    partial class EditPeople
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
            this.textSname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textFname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textTname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateBdate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboBadres = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboCitizent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboNationt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboStatust = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboPassport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textSnils = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textInn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dateDate1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.dateDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.comboHeadt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkHead = new DevExpress.XtraEditors.CheckEdit();
            this.checkResident = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBadres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCitizent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNationt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPassport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSnils.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHeadt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkResident.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textSname);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.textFname);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.textTname);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.comboSex);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.dateBdate);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.comboBadres);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.comboCitizent);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.comboNationt);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.comboStatust);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.comboPassport);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.textSnils);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.textInn);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.textPhone);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(812, 192);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Фамилия";
            // 
            // textSname
            // 
            this.textSname.Location = new System.Drawing.Point(140, 8);
            this.textSname.Name = "textSname";
            this.textSname.Size = new System.Drawing.Size(250, 20);
            this.textSname.TabIndex = 1;
            this.textSname.Tag = "People.sname";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Имя";
            // 
            // textFname
            // 
            this.textFname.Location = new System.Drawing.Point(140, 34);
            this.textFname.Name = "textFname";
            this.textFname.Size = new System.Drawing.Size(250, 20);
            this.textFname.TabIndex = 3;
            this.textFname.Tag = "People.fname";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Отчество";
            // 
            // textTname
            // 
            this.textTname.Location = new System.Drawing.Point(140, 60);
            this.textTname.Name = "textTname";
            this.textTname.Size = new System.Drawing.Size(250, 20);
            this.textTname.TabIndex = 5;
            this.textTname.Tag = "People.tname";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 89);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Пол";
            // 
            // comboSex
            // 
            this.comboSex.Location = new System.Drawing.Point(140, 86);
            this.comboSex.Name = "comboSex";
            this.comboSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSex.Size = new System.Drawing.Size(250, 20);
            this.comboSex.TabIndex = 7;
            this.comboSex.Tag = "People.sex";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 115);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Дата рождения";
            // 
            // dateBdate
            // 
            this.dateBdate.EditValue = null;
            this.dateBdate.Location = new System.Drawing.Point(140, 112);
            this.dateBdate.Name = "dateBdate";
            this.dateBdate.Properties.CalendarTimeProperties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateBdate.Properties.ShowToday = false;
            this.dateBdate.Size = new System.Drawing.Size(110, 20);
            this.dateBdate.TabIndex = 9;
            this.dateBdate.Tag = "People.bdate";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 141);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Место рождения";
            // 
            // comboBadres
            // 
            this.comboBadres.Location = new System.Drawing.Point(140, 138);
            this.comboBadres.Name = "comboBadres";
            this.comboBadres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboBadres.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBadres.Size = new System.Drawing.Size(250, 20);
            this.comboBadres.TabIndex = 11;
            this.comboBadres.Tag = "People.badres";
            this.comboBadres.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 167);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Гражданство";
            // 
            // comboCitizent
            // 
            this.comboCitizent.Location = new System.Drawing.Point(140, 164);
            this.comboCitizent.Name = "comboCitizent";
            this.comboCitizent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboCitizent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCitizent.Size = new System.Drawing.Size(250, 20);
            this.comboCitizent.TabIndex = 13;
            this.comboCitizent.Tag = "People.citizent";
            this.comboCitizent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(412, 11);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Национальность";
            // 
            // comboNationt
            // 
            this.comboNationt.Location = new System.Drawing.Point(540, 8);
            this.comboNationt.Name = "comboNationt";
            this.comboNationt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboNationt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboNationt.Size = new System.Drawing.Size(250, 20);
            this.comboNationt.TabIndex = 15;
            this.comboNationt.Tag = "People.nationt";
            this.comboNationt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(412, 37);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Семейное положение";
            // 
            // comboStatust
            // 
            this.comboStatust.Location = new System.Drawing.Point(540, 34);
            this.comboStatust.Name = "comboStatust";
            this.comboStatust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboStatust.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboStatust.Size = new System.Drawing.Size(250, 20);
            this.comboStatust.TabIndex = 17;
            this.comboStatust.Tag = "People.statust";
            this.comboStatust.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(412, 63);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(120, 13);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "Паспорт";
            // 
            // comboPassport
            // 
            this.comboPassport.Location = new System.Drawing.Point(540, 60);
            this.comboPassport.Name = "comboPassport";
            this.comboPassport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboPassport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPassport.Size = new System.Drawing.Size(250, 20);
            this.comboPassport.TabIndex = 19;
            this.comboPassport.Tag = "People.passport";
            this.comboPassport.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(412, 89);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(120, 13);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "СНИЛС";
            // 
            // textSnils
            // 
            this.textSnils.Location = new System.Drawing.Point(540, 86);
            this.textSnils.Name = "textSnils";
            this.textSnils.Size = new System.Drawing.Size(250, 20);
            this.textSnils.TabIndex = 21;
            this.textSnils.Tag = "People.snils";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(412, 115);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(120, 13);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "ИНН";
            // 
            // textInn
            // 
            this.textInn.Location = new System.Drawing.Point(540, 112);
            this.textInn.Name = "textInn";
            this.textInn.Size = new System.Drawing.Size(250, 20);
            this.textInn.TabIndex = 23;
            this.textInn.Tag = "People.inn";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(412, 141);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(120, 13);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "Телефон";
            // 
            // textPhone
            // 
            this.textPhone.Location = new System.Drawing.Point(540, 138);
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(250, 20);
            this.textPhone.TabIndex = 25;
            this.textPhone.Tag = "People.phone";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.comboType);
            this.panelControl3.Controls.Add(this.labelControl15);
            this.panelControl3.Controls.Add(this.dateDate1);
            this.panelControl3.Controls.Add(this.labelControl16);
            this.panelControl3.Controls.Add(this.dateDate2);
            this.panelControl3.Controls.Add(this.labelControl17);
            this.panelControl3.Controls.Add(this.comboHeadt);
            this.panelControl3.Controls.Add(this.checkHead);
            this.panelControl3.Controls.Add(this.checkResident);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 192);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(812, 88);
            this.panelControl3.TabIndex = 2;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 11);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(120, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Прописка (П/В)";
            // 
            // comboType
            // 
            this.comboType.Location = new System.Drawing.Point(140, 8);
            this.comboType.Name = "comboType";
            this.comboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboType.Size = new System.Drawing.Size(250, 20);
            this.comboType.TabIndex = 1;
            this.comboType.Tag = "Farmlist.type";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 37);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(120, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Text = "Дата прибытия";
            // 
            // dateDate1
            // 
            this.dateDate1.EditValue = null;
            this.dateDate1.Location = new System.Drawing.Point(140, 34);
            this.dateDate1.Name = "dateDate1";
            this.dateDate1.Properties.CalendarTimeProperties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateDate1.Properties.ShowToday = false;
            this.dateDate1.Size = new System.Drawing.Size(110, 20);
            this.dateDate1.TabIndex = 3;
            this.dateDate1.Tag = "Farmlist.date1";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(12, 63);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(120, 13);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "Дата выбытия";
            // 
            // dateDate2
            // 
            this.dateDate2.EditValue = null;
            this.dateDate2.Location = new System.Drawing.Point(140, 60);
            this.dateDate2.Name = "dateDate2";
            this.dateDate2.Properties.CalendarTimeProperties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateDate2.Properties.ShowToday = false;
            this.dateDate2.Size = new System.Drawing.Size(110, 20);
            this.dateDate2.TabIndex = 5;
            this.dateDate2.Tag = "Farmlist.date2";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(412, 11);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(120, 13);
            this.labelControl17.TabIndex = 6;
            this.labelControl17.Text = "Отношение к главе";
            // 
            // comboHeadt
            // 
            this.comboHeadt.Location = new System.Drawing.Point(540, 8);
            this.comboHeadt.Name = "comboHeadt";
            this.comboHeadt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboHeadt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboHeadt.Size = new System.Drawing.Size(250, 20);
            this.comboHeadt.TabIndex = 7;
            this.comboHeadt.Tag = "Farmlist.headt";
            this.comboHeadt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // checkHead
            // 
            this.checkHead.Location = new System.Drawing.Point(412, 34);
            this.checkHead.Name = "checkHead";
            this.checkHead.Properties.Caption = "Глава хозяйства";
            this.checkHead.Size = new System.Drawing.Size(378, 19);
            this.checkHead.TabIndex = 9;
            this.checkHead.Tag = "Farmlist.head";
            // 
            // checkResident
            // 
            this.checkResident.Location = new System.Drawing.Point(412, 60);
            this.checkResident.Name = "checkResident";
            this.checkResident.Properties.Caption = "Проживает";
            this.checkResident.Size = new System.Drawing.Size(378, 19);
            this.checkResident.TabIndex = 11;
            this.checkResident.Tag = "Farmlist.resident";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.simpleButtonSave);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 280);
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
            // EditPeople
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(812, 310);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditPeople";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "People Farmlist";
            this.Text = "Редактирование сведений о человеке";
            this.Load += new System.EventHandler(this.EditPeople_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBadres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCitizent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboNationt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPassport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSnils.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHeadt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkResident.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textSname;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textFname;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textTname;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboSex;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateBdate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBadres;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboCitizent;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit comboNationt;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit comboStatust;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit comboPassport;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textSnils;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textInn;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textPhone;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit comboType;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit dateDate1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DateEdit dateDate2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit comboHeadt;
        private DevExpress.XtraEditors.CheckEdit checkHead;
        private DevExpress.XtraEditors.CheckEdit checkResident;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
