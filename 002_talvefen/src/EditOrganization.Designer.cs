namespace talvefen
{
    partial class EditOrganization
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
            this.textInn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textKpp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textOktmo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textUadres = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textPadres = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textReport = new DevExpress.XtraEditors.TextEdit();
            this.checkCenter = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textHeadpost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textHeadname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textBookerpost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textBookername = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textSpecpost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textSpecname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textVuspost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textVusname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textNalname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textLesname = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKpp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOktmo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUadres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPadres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHeadpost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHeadname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBookerpost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBookername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSpecpost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSpecname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVuspost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVusname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNalname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLesname.Properties)).BeginInit();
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
            this.panelControl1.Controls.Add(this.textInn);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.textKpp);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.textOktmo);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.textUadres);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.textPadres);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.textPhone);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.textEmail);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.textReport);
            this.panelControl1.Controls.Add(this.checkCenter);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.textHeadpost);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.textHeadname);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.textBookerpost);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.textBookername);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.textSpecpost);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.textSpecname);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.textVuspost);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.textVusname);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.textNalname);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.textLesname);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(812, 296);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Краткое наименование";
            // 
            // textSname
            // 
            this.textSname.Location = new System.Drawing.Point(140, 8);
            this.textSname.Name = "textSname";
            this.textSname.Size = new System.Drawing.Size(250, 20);
            this.textSname.TabIndex = 1;
            this.textSname.Tag = "Organization.sname";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Полное наименование";
            // 
            // textFname
            // 
            this.textFname.Location = new System.Drawing.Point(140, 34);
            this.textFname.Name = "textFname";
            this.textFname.Size = new System.Drawing.Size(250, 20);
            this.textFname.TabIndex = 3;
            this.textFname.Tag = "Organization.fname";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "ИНН";
            // 
            // textInn
            // 
            this.textInn.Location = new System.Drawing.Point(140, 60);
            this.textInn.Name = "textInn";
            this.textInn.Size = new System.Drawing.Size(250, 20);
            this.textInn.TabIndex = 5;
            this.textInn.Tag = "Organization.inn";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 89);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "КПП";
            // 
            // textKpp
            // 
            this.textKpp.Location = new System.Drawing.Point(140, 86);
            this.textKpp.Name = "textKpp";
            this.textKpp.Size = new System.Drawing.Size(250, 20);
            this.textKpp.TabIndex = 7;
            this.textKpp.Tag = "Organization.kpp";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 115);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "ОКТМО";
            // 
            // textOktmo
            // 
            this.textOktmo.Location = new System.Drawing.Point(140, 112);
            this.textOktmo.Name = "textOktmo";
            this.textOktmo.Size = new System.Drawing.Size(250, 20);
            this.textOktmo.TabIndex = 9;
            this.textOktmo.Tag = "Organization.oktmo";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 141);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Юридический адрес";
            // 
            // textUadres
            // 
            this.textUadres.Location = new System.Drawing.Point(140, 138);
            this.textUadres.Name = "textUadres";
            this.textUadres.Size = new System.Drawing.Size(250, 20);
            this.textUadres.TabIndex = 11;
            this.textUadres.Tag = "Organization.uadres";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 167);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Почтовый адрес";
            // 
            // textPadres
            // 
            this.textPadres.Location = new System.Drawing.Point(140, 164);
            this.textPadres.Name = "textPadres";
            this.textPadres.Size = new System.Drawing.Size(250, 20);
            this.textPadres.TabIndex = 13;
            this.textPadres.Tag = "Organization.padres";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 193);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Телефон";
            // 
            // textPhone
            // 
            this.textPhone.Location = new System.Drawing.Point(140, 190);
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(250, 20);
            this.textPhone.TabIndex = 15;
            this.textPhone.Tag = "Organization.phone";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 219);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "E-mail";
            // 
            // textEmail
            // 
            this.textEmail.Location = new System.Drawing.Point(140, 216);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(250, 20);
            this.textEmail.TabIndex = 17;
            this.textEmail.Tag = "Organization.email";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 245);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(120, 13);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "Счетчик справок";
            // 
            // textReport
            // 
            this.textReport.Location = new System.Drawing.Point(140, 242);
            this.textReport.Name = "textReport";
            this.textReport.Size = new System.Drawing.Size(250, 20);
            this.textReport.TabIndex = 19;
            this.textReport.Tag = "Organization.report";
            // 
            // checkCenter
            // 
            this.checkCenter.Location = new System.Drawing.Point(12, 268);
            this.checkCenter.Name = "checkCenter";
            this.checkCenter.Properties.Caption = "Административный центр";
            this.checkCenter.Size = new System.Drawing.Size(378, 19);
            this.checkCenter.TabIndex = 21;
            this.checkCenter.Tag = "Organization.center";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(412, 11);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(120, 13);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "Должность главы";
            // 
            // textHeadpost
            // 
            this.textHeadpost.Location = new System.Drawing.Point(540, 8);
            this.textHeadpost.Name = "textHeadpost";
            this.textHeadpost.Size = new System.Drawing.Size(250, 20);
            this.textHeadpost.TabIndex = 23;
            this.textHeadpost.Tag = "Organization.headpost";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(412, 37);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(120, 13);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "ФИО главы";
            // 
            // textHeadname
            // 
            this.textHeadname.Location = new System.Drawing.Point(540, 34);
            this.textHeadname.Name = "textHeadname";
            this.textHeadname.Size = new System.Drawing.Size(250, 20);
            this.textHeadname.TabIndex = 25;
            this.textHeadname.Tag = "Organization.headname";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(412, 63);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(120, 13);
            this.labelControl13.TabIndex = 26;
            this.labelControl13.Text = "Должность бухгалтера";
            // 
            // textBookerpost
            // 
            this.textBookerpost.Location = new System.Drawing.Point(540, 60);
            this.textBookerpost.Name = "textBookerpost";
            this.textBookerpost.Size = new System.Drawing.Size(250, 20);
            this.textBookerpost.TabIndex = 27;
            this.textBookerpost.Tag = "Organization.bookerpost";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(412, 89);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(120, 13);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "ФИО бухгалтера";
            // 
            // textBookername
            // 
            this.textBookername.Location = new System.Drawing.Point(540, 86);
            this.textBookername.Name = "textBookername";
            this.textBookername.Size = new System.Drawing.Size(250, 20);
            this.textBookername.TabIndex = 29;
            this.textBookername.Tag = "Organization.bookername";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(412, 115);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(120, 13);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "Должность специалиста";
            // 
            // textSpecpost
            // 
            this.textSpecpost.Location = new System.Drawing.Point(540, 112);
            this.textSpecpost.Name = "textSpecpost";
            this.textSpecpost.Size = new System.Drawing.Size(250, 20);
            this.textSpecpost.TabIndex = 31;
            this.textSpecpost.Tag = "Organization.specpost";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(412, 141);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(120, 13);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "ФИО специалиста";
            // 
            // textSpecname
            // 
            this.textSpecname.Location = new System.Drawing.Point(540, 138);
            this.textSpecname.Name = "textSpecname";
            this.textSpecname.Size = new System.Drawing.Size(250, 20);
            this.textSpecname.TabIndex = 33;
            this.textSpecname.Tag = "Organization.specname";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(412, 167);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(120, 13);
            this.labelControl17.TabIndex = 34;
            this.labelControl17.Text = "Должность (ВУС)";
            // 
            // textVuspost
            // 
            this.textVuspost.Location = new System.Drawing.Point(540, 164);
            this.textVuspost.Name = "textVuspost";
            this.textVuspost.Size = new System.Drawing.Size(250, 20);
            this.textVuspost.TabIndex = 35;
            this.textVuspost.Tag = "Organization.vuspost";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(412, 193);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(120, 13);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "ФИО (ВУС)";
            // 
            // textVusname
            // 
            this.textVusname.Location = new System.Drawing.Point(540, 190);
            this.textVusname.Name = "textVusname";
            this.textVusname.Size = new System.Drawing.Size(250, 20);
            this.textVusname.TabIndex = 37;
            this.textVusname.Tag = "Organization.vusname";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(412, 219);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(120, 13);
            this.labelControl19.TabIndex = 38;
            this.labelControl19.Text = "Налоговая инспекция";
            // 
            // textNalname
            // 
            this.textNalname.Location = new System.Drawing.Point(540, 216);
            this.textNalname.Name = "textNalname";
            this.textNalname.Size = new System.Drawing.Size(250, 20);
            this.textNalname.TabIndex = 39;
            this.textNalname.Tag = "Organization.nalname";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(412, 245);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(120, 13);
            this.labelControl20.TabIndex = 40;
            this.labelControl20.Text = "Лесничество";
            // 
            // textLesname
            // 
            this.textLesname.Location = new System.Drawing.Point(540, 242);
            this.textLesname.Name = "textLesname";
            this.textLesname.Size = new System.Drawing.Size(250, 20);
            this.textLesname.TabIndex = 41;
            this.textLesname.Tag = "Organization.lesname";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.simpleButtonSave);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 296);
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
            // EditOrganization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(812, 326);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditOrganization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Organization";
            this.Text = "Редактирование организации";
            this.Load += new System.EventHandler(this.EditObject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textKpp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOktmo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUadres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPadres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHeadpost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHeadname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBookerpost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBookername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSpecpost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSpecname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVuspost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVusname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNalname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLesname.Properties)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textInn;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textKpp;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textOktmo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textUadres;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textPadres;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textPhone;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEmail;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textReport;
        private DevExpress.XtraEditors.CheckEdit checkCenter;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textHeadpost;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textHeadname;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textBookerpost;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textBookername;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textSpecpost;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textSpecname;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textVuspost;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textVusname;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textNalname;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textLesname;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
