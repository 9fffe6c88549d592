using System;

namespace talvefen
{
    partial class ReportForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new System.Windows.Forms.Panel();
            this.checkDate = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dateTop3 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateTop = new DevExpress.XtraEditors.DateEdit();
            this.txtNum = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnHeader = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.checkResident = new DevExpress.XtraEditors.CheckEdit();
            this.checkHeader = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboStreet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBook = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateTop2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboTown = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.comboSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textAge2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textAge1 = new DevExpress.XtraEditors.TextEdit();
            this.pdfViewer1 = new DevExpress.XtraPdfViewer.PdfViewer();
            this.treeListReport = new DevExpress.XtraTreeList.TreeList();
            this.checkRefresh = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop3.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkResident.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAge2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAge1.Properties)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRefresh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.pdfViewer1);
            this.splitContainerControl1.Panel1.Controls.Add(this.treeListReport);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnPrintNew);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnHeader);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.splitContainerControl1.Size = new System.Drawing.Size(1130, 800);
            this.splitContainerControl1.SplitterPosition = 500;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Controls.Add(this.dateTop3);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.comboP);
            this.panelControl1.Controls.Add(this.dateTop);
            this.panelControl1.Controls.Add(this.txtNum);
            this.panelControl1.Location = new System.Drawing.Point(0, 51);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(542, 87);
            this.panelControl1.TabIndex = 4;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.checkDate);
            this.panelControl5.Controls.Add(this.textEdit1);
            this.panelControl5.Controls.Add(this.labelControl12);
            this.panelControl5.Controls.Add(this.labelControl11);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl5.Location = new System.Drawing.Point(397, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(143, 83);
            this.panelControl5.TabIndex = 10;
            // 
            // checkDate
            // 
            this.checkDate.EditValue = true;
            this.checkDate.Location = new System.Drawing.Point(3, 63);
            this.checkDate.Name = "checkDate";
            this.checkDate.Properties.Caption = "Сбрасывать дату коменд:";
            this.checkDate.Size = new System.Drawing.Size(156, 19);
            this.checkDate.TabIndex = 8;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "14";
            this.textEdit1.Location = new System.Drawing.Point(3, 40);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.IsFloatValue = false;
            this.textEdit1.Properties.Mask.EditMask = "N00";
            this.textEdit1.Size = new System.Drawing.Size(94, 20);
            this.textEdit1.TabIndex = 2;
            this.textEdit1.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(3, 24);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(131, 13);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "Количество дней для дат:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(3, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(20, 13);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "Дата:";
            // 
            // dateTop3
            // 
            this.dateTop3.EditValue = null;
            this.dateTop3.Location = new System.Drawing.Point(103, 45);
            this.dateTop3.Name = "dateTop3";
            this.dateTop3.Properties.CalendarTimeProperties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateTop3.Properties.CalendarTimeProperties.ShowToday = false;
            this.dateTop3.Properties.CalendarTimeProperties.Touchless = true;
            this.dateTop3.Properties.ShowToday = false;
            this.dateTop3.Size = new System.Drawing.Size(93, 20);
            this.dateTop3.TabIndex = 9;
            this.dateTop3.EditValueChanged += new System.EventHandler(this.dateTop3_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Дата выписки по:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(29, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Дата выписки:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Наименование:";
            // 
            // comboP
            // 
            this.comboP.Location = new System.Drawing.Point(103, 3);
            this.comboP.Name = "comboP";
            this.comboP.Properties.AutoComplete = false;
            this.comboP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboP.Properties.Sorted = true;
            this.comboP.Size = new System.Drawing.Size(424, 20);
            this.comboP.TabIndex = 4;
            // 
            // dateTop
            // 
            this.dateTop.EditValue = null;
            this.dateTop.Location = new System.Drawing.Point(103, 23);
            this.dateTop.Name = "dateTop";
            this.dateTop.Properties.CalendarTimeProperties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateTop.Properties.CalendarTimeProperties.ShowToday = false;
            this.dateTop.Properties.CalendarTimeProperties.Touchless = true;
            this.dateTop.Properties.ShowToday = false;
            this.dateTop.Size = new System.Drawing.Size(93, 20);
            this.dateTop.TabIndex = 1;
            // 
            // txtNum
            // 
            this.txtNum.EditValue = "1";
            this.txtNum.Location = new System.Drawing.Point(234, 23);
            this.txtNum.Name = "txtNum";
            this.txtNum.Properties.IsFloatValue = false;
            this.txtNum.Properties.Mask.EditMask = "N00";
            this.txtNum.Size = new System.Drawing.Size(104, 20);
            this.txtNum.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 455);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Закрыть";
            // 
            // btnPrintNew
            // 
            this.btnPrintNew.Location = new System.Drawing.Point(128, 455);
            this.btnPrintNew.Name = "btnPrintNew";
            this.btnPrintNew.Size = new System.Drawing.Size(184, 23);
            this.btnPrintNew.TabIndex = 6;
            this.btnPrintNew.Text = "Печать";
            this.btnPrintNew.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnHeader
            // 
            this.btnHeader.Location = new System.Drawing.Point(318, 455);
            this.btnHeader.Name = "btnHeader";
            this.btnHeader.Size = new System.Drawing.Size(186, 23);
            this.btnHeader.TabIndex = 7;
            this.btnHeader.Text = "Заменить шапку";
            this.btnHeader.Click += new System.EventHandler(this.btnHeader_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl2.Controls.Add(this.checkEmpty);
            this.panelControl2.Controls.Add(this.checkResident);
            this.panelControl2.Controls.Add(this.checkHeader);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Location = new System.Drawing.Point(0, 140);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(542, 309);
            this.panelControl2.TabIndex = 5;
            // 
            // checkEmpty
            // 
            this.checkEmpty.EditValue = true;
            this.checkEmpty.Location = new System.Drawing.Point(12, 286);
            this.checkEmpty.Name = "checkEmpty";
            this.checkEmpty.Properties.Caption = "Пустые строки в конце";
            this.checkEmpty.Size = new System.Drawing.Size(133, 19);
            this.checkEmpty.TabIndex = 9;
            // 
            // checkResident
            // 
            this.checkResident.EditValue = true;
            this.checkResident.Location = new System.Drawing.Point(276, 262);
            this.checkResident.Name = "checkResident";
            this.checkResident.Properties.Caption = "Исключить выбывших";
            this.checkResident.Size = new System.Drawing.Size(133, 19);
            this.checkResident.TabIndex = 9;
            this.checkResident.CheckedChanged += new System.EventHandler(this.checkResident_CheckedChanged);
            // 
            // checkHeader
            // 
            this.checkHeader.EditValue = true;
            this.checkHeader.Location = new System.Drawing.Point(13, 262);
            this.checkHeader.Name = "checkHeader";
            this.checkHeader.Properties.Caption = "Печатать шапку";
            this.checkHeader.Size = new System.Drawing.Size(110, 19);
            this.checkHeader.TabIndex = 8;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.comboStreet);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.comboBook);
            this.panelControl3.Controls.Add(this.dateTop2);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.comboTown);
            this.panelControl3.Location = new System.Drawing.Point(7, 8);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(528, 92);
            this.panelControl3.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(25, 51);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Улица";
            // 
            // comboStreet
            // 
            this.comboStreet.Location = new System.Drawing.Point(55, 48);
            this.comboStreet.Name = "comboStreet";
            this.comboStreet.Properties.AutoComplete = false;
            this.comboStreet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::talvefen.Properties.Resources.clear_16x16)});
            this.comboStreet.Properties.Sorted = true;
            this.comboStreet.Size = new System.Drawing.Size(463, 20);
            this.comboStreet.TabIndex = 4;
            this.comboStreet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboTown_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(300, 73);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "по состоянию на";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(45, 73);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(4, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "с";
            // 
            // comboBook
            // 
            this.comboBook.Location = new System.Drawing.Point(3, 5);
            this.comboBook.Name = "comboBook";
            this.comboBook.Properties.AutoComplete = false;
            this.comboBook.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::talvefen.Properties.Resources.clear_16x16)});
            this.comboBook.Properties.Sorted = true;
            this.comboBook.Size = new System.Drawing.Size(515, 20);
            this.comboBook.TabIndex = 1;
            this.comboBook.EditValueChanged += new System.EventHandler(this.comboBook_EditValueChanged);
            this.comboBook.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboTown_ButtonClick);
            // 
            // dateTop2
            // 
            this.dateTop2.EditValue = null;
            this.dateTop2.Location = new System.Drawing.Point(55, 70);
            this.dateTop2.Name = "dateTop2";
            this.dateTop2.Properties.CalendarTimeProperties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateTop2.Properties.CalendarTimeProperties.ShowToday = false;
            this.dateTop2.Properties.CalendarTimeProperties.Touchless = true;
            this.dateTop2.Properties.ShowToday = false;
            this.dateTop2.Size = new System.Drawing.Size(93, 20);
            this.dateTop2.TabIndex = 1;
            this.dateTop2.EditValueChanged += new System.EventHandler(this.dateTop2_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(27, 29);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(22, 13);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "Село";
            // 
            // comboTown
            // 
            this.comboTown.Location = new System.Drawing.Point(55, 26);
            this.comboTown.Name = "comboTown";
            this.comboTown.Properties.AutoComplete = false;
            this.comboTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::talvefen.Properties.Resources.clear_16x16)});
            this.comboTown.Properties.Sorted = true;
            this.comboTown.Size = new System.Drawing.Size(463, 20);
            this.comboTown.TabIndex = 4;
            this.comboTown.EditValueChanged += new System.EventHandler(this.comboTown_EditValueChanged);
            this.comboTown.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboTown_ButtonClick);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.comboSex);
            this.panelControl4.Controls.Add(this.labelControl10);
            this.panelControl4.Controls.Add(this.textAge2);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.labelControl8);
            this.panelControl4.Controls.Add(this.textAge1);
            this.panelControl4.Location = new System.Drawing.Point(7, 106);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(528, 121);
            this.panelControl4.TabIndex = 6;
            // 
            // comboSex
            // 
            this.comboSex.Location = new System.Drawing.Point(126, 5);
            this.comboSex.Name = "comboSex";
            this.comboSex.Properties.AutoComplete = false;
            this.comboSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSex.Size = new System.Drawing.Size(163, 20);
            this.comboSex.TabIndex = 4;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(78, 8);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(42, 13);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "Пол было";
            // 
            // textAge2
            // 
            this.textAge2.Location = new System.Drawing.Point(126, 49);
            this.textAge2.Name = "textAge2";
            this.textAge2.Size = new System.Drawing.Size(163, 20);
            this.textAge2.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(94, 52);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(26, 13);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "стало";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(68, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Возраст от";
            // 
            // textAge1
            // 
            this.textAge1.Location = new System.Drawing.Point(126, 27);
            this.textAge1.Name = "textAge1";
            this.textAge1.Size = new System.Drawing.Size(163, 20);
            this.textAge1.TabIndex = 0;
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.Location = new System.Drawing.Point(0, 0);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.Size = new System.Drawing.Size(500, 796);
            this.pdfViewer1.TabIndex = 1;
            // 
            // treeListReport
            // 
            this.treeListReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.treeListReport.Location = new System.Drawing.Point(0, 0);
            this.treeListReport.Name = "treeListReport";
            this.treeListReport.Size = new System.Drawing.Size(500, 167);
            this.treeListReport.TabIndex = 0;
            this.treeListReport.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListReport_FocusedNodeChanged);
            // 
            // checkRefresh
            // 
            this.checkRefresh.Location = new System.Drawing.Point(467, 5);
            this.checkRefresh.Name = "checkRefresh";
            this.checkRefresh.Properties.Caption = "Обновить данные перед печатью";
            this.checkRefresh.Size = new System.Drawing.Size(192, 18);
            this.checkRefresh.TabIndex = 7;
            // 
            // ReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 800);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportForm";
            this.Text = "Печать отчета";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportForm_FormClosing);
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop3.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkResident.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTop2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAge2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAge1.Properties)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRefresh.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeListReport;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboP;
        private DevExpress.XtraEditors.DateEdit dateTop;
        private DevExpress.XtraEditors.TextEdit txtNum;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboStreet;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBook;
        private DevExpress.XtraEditors.DateEdit dateTop2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit comboTown;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboSex;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textAge2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textAge1;
        private System.Windows.Forms.Panel panelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit dateTop3;
        private DevExpress.XtraEditors.CheckEdit checkRefresh;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer1;
        private DevExpress.XtraEditors.CheckEdit checkHeader;
        private DevExpress.XtraEditors.SimpleButton btnHeader;
        private DevExpress.XtraEditors.CheckEdit checkResident;
        private DevExpress.XtraEditors.CheckEdit checkEmpty;
        private DevExpress.XtraEditors.CheckEdit checkDate;
        private DevExpress.XtraEditors.SimpleButton btnPrintNew;
    }
}
