namespace talvefen
{
    partial class EditDocument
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
            this.comboDtype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textSeries = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboGiven = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textDivision = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboPurposet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateFdate = new DevExpress.XtraEditors.DateEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDtype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGiven.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPurposet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.comboDtype);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.textSeries);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.textNum);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.dateDate);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.comboGiven);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.textDivision);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.comboPurposet);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.dateFdate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(412, 216);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Тип документа";
            // 
            // comboDtype
            // 
            this.comboDtype.Location = new System.Drawing.Point(140, 8);
            this.comboDtype.Name = "comboDtype";
            this.comboDtype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboDtype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDtype.Size = new System.Drawing.Size(250, 20);
            this.comboDtype.TabIndex = 1;
            this.comboDtype.Tag = "Document.dtype";
            this.comboDtype.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Серия";
            // 
            // textSeries
            // 
            this.textSeries.Location = new System.Drawing.Point(140, 34);
            this.textSeries.Name = "textSeries";
            this.textSeries.Size = new System.Drawing.Size(250, 20);
            this.textSeries.TabIndex = 3;
            this.textSeries.Tag = "Document.series";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Номер";
            // 
            // textNum
            // 
            this.textNum.Location = new System.Drawing.Point(140, 60);
            this.textNum.Name = "textNum";
            this.textNum.Size = new System.Drawing.Size(250, 20);
            this.textNum.TabIndex = 5;
            this.textNum.Tag = "Document.num";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 89);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Дата выдачи";
            // 
            // dateDate
            // 
            this.dateDate.EditValue = null;
            this.dateDate.Location = new System.Drawing.Point(140, 86);
            this.dateDate.Name = "dateDate";
            this.dateDate.Properties.CalendarTimeProperties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateDate.Properties.ShowToday = false;
            this.dateDate.Size = new System.Drawing.Size(110, 20);
            this.dateDate.TabIndex = 7;
            this.dateDate.Tag = "Document.date";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 115);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Кем выдан";
            // 
            // comboGiven
            // 
            this.comboGiven.Location = new System.Drawing.Point(140, 112);
            this.comboGiven.Name = "comboGiven";
            this.comboGiven.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboGiven.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboGiven.Size = new System.Drawing.Size(250, 20);
            this.comboGiven.TabIndex = 9;
            this.comboGiven.Tag = "Document.given";
            this.comboGiven.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 141);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Код подразделения";
            // 
            // textDivision
            // 
            this.textDivision.Location = new System.Drawing.Point(140, 138);
            this.textDivision.Name = "textDivision";
            this.textDivision.Size = new System.Drawing.Size(250, 20);
            this.textDivision.TabIndex = 11;
            this.textDivision.Tag = "Document.division";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 167);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Причина замены";
            // 
            // comboPurposet
            // 
            this.comboPurposet.Location = new System.Drawing.Point(140, 164);
            this.comboPurposet.Name = "comboPurposet";
            this.comboPurposet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.comboPurposet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPurposet.Size = new System.Drawing.Size(250, 20);
            this.comboPurposet.TabIndex = 13;
            this.comboPurposet.Tag = "Document.purposet";
            this.comboPurposet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Combo_ButtonClick);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 193);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Дата замены";
            // 
            // dateFdate
            // 
            this.dateFdate.EditValue = null;
            this.dateFdate.Location = new System.Drawing.Point(140, 190);
            this.dateFdate.Name = "dateFdate";
            this.dateFdate.Properties.CalendarTimeProperties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateFdate.Properties.ShowToday = false;
            this.dateFdate.Size = new System.Drawing.Size(110, 20);
            this.dateFdate.TabIndex = 15;
            this.dateFdate.Tag = "Document.fdate";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.simpleButtonSave);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 216);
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
            // EditDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(412, 246);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Document";
            this.Text = "Редактирование документа";
            this.Load += new System.EventHandler(this.EditObject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGiven.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPurposet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboDtype;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textSeries;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textNum;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboGiven;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textDivision;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboPurposet;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateFdate;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
