namespace talvefen
{
    partial class EditSection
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
            this.textNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textKnum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateDate = new DevExpress.XtraEditors.DateEdit();
            this.checkMain = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboCategoryt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboSectiont = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboFormt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textAarea = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textBarea = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textComment = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCategoryt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSectiont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFormt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAarea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textNum);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.textKnum);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.dateDate);
            this.panelControl1.Controls.Add(this.checkMain);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.comboCategoryt);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.comboSectiont);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.comboFormt);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.textAarea);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.textBarea);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.textComment);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(412, 270);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "№";
            // 
            // textNum
            // 
            this.textNum.Location = new System.Drawing.Point(140, 8);
            this.textNum.Name = "textNum";
            this.textNum.Size = new System.Drawing.Size(250, 20);
            this.textNum.TabIndex = 1;
            this.textNum.Tag = "Section.num";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Кадастровый номер";
            // 
            // textKnum
            // 
            this.textKnum.Location = new System.Drawing.Point(140, 34);
            this.textKnum.Name = "textKnum";
            this.textKnum.Size = new System.Drawing.Size(250, 20);
            this.textKnum.TabIndex = 3;
            this.textKnum.Tag = "Section.knum";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Регистрация";
            // 
            // dateDate
            // 
            this.dateDate.EditValue = null;
            this.dateDate.Location = new System.Drawing.Point(140, 60);
            this.dateDate.Name = "dateDate";
            this.dateDate.Properties.CalendarTimeProperties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateDate.Properties.ShowToday = false;
            this.dateDate.Size = new System.Drawing.Size(110, 20);
            this.dateDate.TabIndex = 5;
            this.dateDate.Tag = "Section.date";
            // 
            // checkMain
            // 
            this.checkMain.Location = new System.Drawing.Point(12, 86);
            this.checkMain.Name = "checkMain";
            this.checkMain.Properties.Caption = "Основной";
            this.checkMain.Size = new System.Drawing.Size(378, 19);
            this.checkMain.TabIndex = 7;
            this.checkMain.Tag = "Section.main";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 115);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Категория земли";
            // 
            // comboCategoryt
            // 
            this.comboCategoryt.Location = new System.Drawing.Point(140, 112);
            this.comboCategoryt.Name = "comboCategoryt";
            this.comboCategoryt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboCategoryt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCategoryt.Size = new System.Drawing.Size(250, 20);
            this.comboCategoryt.TabIndex = 9;
            this.comboCategoryt.Tag = "Section.categoryt";
            this.comboCategoryt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 141);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Тип участка";
            // 
            // comboSectiont
            // 
            this.comboSectiont.Location = new System.Drawing.Point(140, 138);
            this.comboSectiont.Name = "comboSectiont";
            this.comboSectiont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboSectiont.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSectiont.Size = new System.Drawing.Size(250, 20);
            this.comboSectiont.TabIndex = 11;
            this.comboSectiont.Tag = "Section.sectiont";
            this.comboSectiont.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 167);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Форма использования";
            // 
            // comboFormt
            // 
            this.comboFormt.Location = new System.Drawing.Point(140, 164);
            this.comboFormt.Name = "comboFormt";
            this.comboFormt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboFormt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboFormt.Size = new System.Drawing.Size(250, 20);
            this.comboFormt.TabIndex = 13;
            this.comboFormt.Tag = "Section.formt";
            this.comboFormt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 193);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Общая площадь";
            // 
            // textAarea
            // 
            this.textAarea.Location = new System.Drawing.Point(140, 190);
            this.textAarea.Name = "textAarea";
            this.textAarea.Size = new System.Drawing.Size(250, 20);
            this.textAarea.TabIndex = 15;
            this.textAarea.Tag = "Section.aarea";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 219);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Застроенная площадь";
            // 
            // textBarea
            // 
            this.textBarea.Location = new System.Drawing.Point(140, 216);
            this.textBarea.Name = "textBarea";
            this.textBarea.Size = new System.Drawing.Size(250, 20);
            this.textBarea.TabIndex = 17;
            this.textBarea.Tag = "Section.barea";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 245);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "Комментарий";
            // 
            // textComment
            // 
            this.textComment.Location = new System.Drawing.Point(140, 242);
            this.textComment.Name = "textComment";
            this.textComment.Size = new System.Drawing.Size(250, 20);
            this.textComment.TabIndex = 19;
            this.textComment.Tag = "Section.comment";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.simpleButtonSave);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 270);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(412, 26);
            this.panelControl2.TabIndex = 0;
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButtonSave.Location = new System.Drawing.Point(262, 0);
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
            this.btnCancel.Location = new System.Drawing.Point(337, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EditSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(412, 300);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Section";
            this.Text = "Редактирование земельного участка";
            this.Load += new System.EventHandler(this.EditObject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCategoryt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSectiont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFormt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAarea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textNum;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textKnum;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateDate;
        private DevExpress.XtraEditors.CheckEdit checkMain;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboCategoryt;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboSectiont;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit comboFormt;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textAarea;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textBarea;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textComment;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
