namespace KomunikacjaZEDI
{
    public partial class Frm_Ustawienia : DevExpress.XtraEditors.XtraForm
    {
        #region Kod generowany przez Projektanta formularzy Windows

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Ustawienia));
            this.frintNrPolaCBB.Properties.ValueMember = "numer";
            this.frintNrPolaCBB.Size = new System.Drawing.Size(159, 20);
            this.frintNrPolaCBB.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(177, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Pole własne kodu wg sprzedającego:";
            // 
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.frintPrzedrostek);
            this.groupControl12.Location = new System.Drawing.Point(5, 365);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new System.Drawing.Size(535, 67);
            this.groupControl12.TabIndex = 4;
            this.groupControl12.Text = "Eksportuj numer faktury";
            // 
            // frintPrzedrostek
            // 
            this.frintPrzedrostek.EditValue = true;
            this.frintPrzedrostek.Location = new System.Drawing.Point(20, 30);
            this.frintPrzedrostek.Name = "frintPrzedrostek";
            this.frintPrzedrostek.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintPrzedrostek.Properties.Appearance.Options.UseBackColor = true;
            this.frintPrzedrostek.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintPrzedrostek.Properties.Columns = 2;
            this.frintPrzedrostek.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Z przedrostkiem"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Bez przedrostka")});
            this.frintPrzedrostek.Size = new System.Drawing.Size(513, 24);
            this.frintPrzedrostek.TabIndex = 0;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.frtxtKodProduktuSprzedawcy);
            this.groupControl7.Controls.Add(this.frmToolTipSIC);
            this.groupControl7.Location = new System.Drawing.Point(5, 198);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(535, 92);
            this.groupControl7.TabIndex = 1;
            this.groupControl7.Text = "Kod produktu sprzedawcy - lokalizacja (SupplierItemCode)";
            // 
            // frtxtKodProduktuSprzedawcy
            // 
            this.frtxtKodProduktuSprzedawcy.EditValue = "Symbol";
            this.frtxtKodProduktuSprzedawcy.Location = new System.Drawing.Point(20, 30);
            this.frtxtKodProduktuSprzedawcy.Name = "frtxtKodProduktuSprzedawcy";
            this.frtxtKodProduktuSprzedawcy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frtxtKodProduktuSprzedawcy.Properties.Appearance.Options.UseBackColor = true;
            this.frtxtKodProduktuSprzedawcy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frtxtKodProduktuSprzedawcy.Properties.Columns = 2;
            this.frtxtKodProduktuSprzedawcy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Symbol", "Symbol towaru"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Opis", "Opis towaru"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("EAN", "Podstawowy kod kreskowy")});
            this.frtxtKodProduktuSprzedawcy.Size = new System.Drawing.Size(513, 55);
            this.frtxtKodProduktuSprzedawcy.TabIndex = 1;
            // 
            // frmToolTipSIC
            // 
            this.frmToolTipSIC.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipSIC.EditValue = resources.GetObject("frmToolTipSIC.EditValue");
            this.frmToolTipSIC.Location = new System.Drawing.Point(510, -1);
            this.frmToolTipSIC.Name = "frmToolTipSIC";
            this.frmToolTipSIC.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipSIC.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipSIC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipSIC.Size = new System.Drawing.Size(25, 22);
            this.frmToolTipSIC.TabIndex = 0;
            this.frmToolTipSIC.ToolTip = "Miejsce skąd pobierany jest kod produktu sprzedawcy (SupplierItemCode).";
            this.frmToolTipSIC.ToolTipController = this.frmToolTip;
            this.frmToolTipSIC.Click += new System.EventHandler(this.frmToolTipSIC_Click);
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.groupControl31);
            this.xtraTabPage8.Controls.Add(this.groupControl15);
            this.xtraTabPage8.Controls.Add(this.grpAddtionalAddress);
            this.xtraTabPage8.Controls.Add(this.groupControl29);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(545, 627);
            this.xtraTabPage8.Text = "Dodatkowe III";
            // 
            // groupControl31
            // 
            this.groupControl31.Controls.Add(this.frbitLockExportIfProductLackCodePKWiUandCN);
            this.groupControl31.Controls.Add(this.frintProductPKWiUandCNCode);
            this.groupControl31.Controls.Add(this.frbitSwitchPKWiUandCN);
            this.groupControl31.Location = new System.Drawing.Point(5, 233);
            this.groupControl31.Name = "groupControl31";
            this.groupControl31.Size = new System.Drawing.Size(538, 123);
            this.groupControl31.TabIndex = 12;
            this.groupControl31.Text = "PKWiU/CN";
            // 
            // frbitLockExportIfProductLackCodePKWiUandCN
            // 
            this.frbitLockExportIfProductLackCodePKWiUandCN.Location = new System.Drawing.Point(15, 84);
            this.frbitLockExportIfProductLackCodePKWiUandCN.Name = "frbitLockExportIfProductLackCodePKWiUandCN";
            this.frbitLockExportIfProductLackCodePKWiUandCN.Properties.Caption = "Nie pozwalaj na eksport dokumentu jeżeli produkty nie posiadają kodu PKWiU lub CN";
            this.frbitLockExportIfProductLackCodePKWiUandCN.Size = new System.Drawing.Size(440, 19);
            this.frbitLockExportIfProductLackCodePKWiUandCN.TabIndex = 16;
            // 
            // frintProductPKWiUandCNCode
            // 
            this.frintProductPKWiUandCNCode.EditValue = true;
            this.frintProductPKWiUandCNCode.Location = new System.Drawing.Point(17, 28);
            this.frintProductPKWiUandCNCode.Name = "frintProductPKWiUandCNCode";
            this.frintProductPKWiUandCNCode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintProductPKWiUandCNCode.Properties.Appearance.Options.UseBackColor = true;
            this.frintProductPKWiUandCNCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintProductPKWiUandCNCode.Properties.Columns = 3;
            this.frintProductPKWiUandCNCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nie pobieraj"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pobieraj kod PKWiU "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Pobieraj kod CN ")});
            this.frintProductPKWiUandCNCode.Size = new System.Drawing.Size(513, 24);
            this.frintProductPKWiUandCNCode.TabIndex = 15;
            // 
            // frbitSwitchPKWiUandCN
            // 
            this.frbitSwitchPKWiUandCN.Location = new System.Drawing.Point(15, 58);
            this.frbitSwitchPKWiUandCN.Name = "frbitSwitchPKWiUandCN";
            this.frbitSwitchPKWiUandCN.Properties.Caption = "W przypadku braku kodu PKWiU dla towaru, pobieraj kod CN";
            this.frbitSwitchPKWiUandCN.Size = new System.Drawing.Size(350, 19);
            this.frbitSwitchPKWiUandCN.TabIndex = 14;
            // 
            // groupControl15
            // 
            this.groupControl15.Controls.Add(this.frintCorrectionDateField);
            this.groupControl15.Controls.Add(this.frbitCorrectionDate);
            this.groupControl15.Controls.Add(this.frmCorrectionReason);
            this.groupControl15.Controls.Add(this.frintCorrectionReasonField);
            this.groupControl15.Controls.Add(this.rbgPowodKorekty);
            this.groupControl15.Controls.Add(this.frbitPowodKorekty);
            this.groupControl15.Location = new System.Drawing.Point(5, 458);
            this.groupControl15.Name = "groupControl15";
            this.groupControl15.Size = new System.Drawing.Size(538, 134);
            this.groupControl15.TabIndex = 5;
            this.groupControl15.Text = "Powód korekty (CorrectionReason)";
            // 
            // frintCorrectionDateField
            // 
            this.frintCorrectionDateField.Enabled = false;
            this.frintCorrectionDateField.Location = new System.Drawing.Point(164, 95);
            this.frintCorrectionDateField.Name = "frintCorrectionDateField";
            this.frintCorrectionDateField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCorrectionDateField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintCorrectionDateField.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource1;
            this.frintCorrectionDateField.Properties.DisplayMember = "pwp_Nazwa";
            this.frintCorrectionDateField.Properties.NullText = " ";
            this.frintCorrectionDateField.Properties.ValueMember = "pwp_Pole";
            this.frintCorrectionDateField.Size = new System.Drawing.Size(197, 20);
            this.frintCorrectionDateField.TabIndex = 4;
            // 
            // zzskzePoleWlasneListaBindingSource1
            // 
            this.zzskzePoleWlasneListaBindingSource1.DataMember = "zzs_kze_PoleWlasneLista";
            this.zzskzePoleWlasneListaBindingSource1.DataSource = this.dS_Administracja;
            // 
            // frbitCorrectionDate
            // 
            this.frbitCorrectionDate.Location = new System.Drawing.Point(20, 95);
            this.frbitCorrectionDate.Name = "frbitCorrectionDate";
            this.frbitCorrectionDate.Properties.Caption = "Pobieraj datę korekty";
            this.frbitCorrectionDate.Size = new System.Drawing.Size(138, 19);
            this.frbitCorrectionDate.TabIndex = 3;
            this.frbitCorrectionDate.CheckedChanged += new System.EventHandler(this.frbitCorrectionDate_CheckedChanged);
            // 
            // frmCorrectionReason
            // 
            this.frmCorrectionReason.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmCorrectionReason.EditValue = resources.GetObject("frmCorrectionReason.EditValue");
            this.frmCorrectionReason.Location = new System.Drawing.Point(511, 0);
            this.frmCorrectionReason.Name = "frmCorrectionReason";
            this.frmCorrectionReason.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmCorrectionReason.Properties.Appearance.Options.UseBackColor = true;
            this.frmCorrectionReason.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmCorrectionReason.Size = new System.Drawing.Size(22, 18);
            this.frmCorrectionReason.TabIndex = 2;
            this.frmCorrectionReason.ToolTip = "Skąd ma zostać pobrany powód korekty. W celu wykorzystania pola własnego dokumentu konieczne jest wykupienie Plus-a dla Insert-a GT.";
            this.frmCorrectionReason.ToolTipController = this.frmToolTip;
            // 
            // frintCorrectionReasonField
            // 
            this.frintCorrectionReasonField.Location = new System.Drawing.Point(319, 59);
            this.frintCorrectionReasonField.Name = "frintCorrectionReasonField";
            this.frintCorrectionReasonField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCorrectionReasonField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintCorrectionReasonField.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource1;
            this.frintCorrectionReasonField.Properties.DisplayMember = "pwp_Nazwa";
            this.frintCorrectionReasonField.Properties.NullText = " ";
            this.frintCorrectionReasonField.Properties.ValueMember = "pwp_Pole";
            this.frintCorrectionReasonField.Size = new System.Drawing.Size(197, 20);
            this.frintCorrectionReasonField.TabIndex = 2;
            // 
            // rbgPowodKorekty
            // 
            this.rbgPowodKorekty.Enabled = false;
            this.rbgPowodKorekty.Location = new System.Drawing.Point(164, 22);
            this.rbgPowodKorekty.Name = "rbgPowodKorekty";
            this.rbgPowodKorekty.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rbgPowodKorekty.Properties.Appearance.Options.UseBackColor = true;
            this.rbgPowodKorekty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rbgPowodKorekty.Properties.Columns = 2;
            this.rbgPowodKorekty.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Podtytuł korekty"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Pole własne dokumentu"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Uwagi do korekty")});
            this.rbgPowodKorekty.Size = new System.Drawing.Size(368, 67);
            this.rbgPowodKorekty.TabIndex = 1;
            this.rbgPowodKorekty.SelectedIndexChanged += new System.EventHandler(this.rbgPowodKorekty_SelectedIndexChanged);
            // 
            // frbitPowodKorekty
            // 
            this.frbitPowodKorekty.Location = new System.Drawing.Point(20, 30);
            this.frbitPowodKorekty.Name = "frbitPowodKorekty";
            this.frbitPowodKorekty.Properties.Caption = "Pobieraj powód korekty";
            this.frbitPowodKorekty.Size = new System.Drawing.Size(198, 19);
            this.frbitPowodKorekty.TabIndex = 0;
            this.frbitPowodKorekty.CheckedChanged += new System.EventHandler(this.frbitPowodKorekty_CheckedChanged);
            // 
            // grpAddtionalAddress
            // 
            this.grpAddtionalAddress.Controls.Add(this.labelControl20);
            this.grpAddtionalAddress.Controls.Add(this.labelControl19);
            this.grpAddtionalAddress.Controls.Add(this.frintInvoiceCustromFieldId);
            this.grpAddtionalAddress.Controls.Add(this.frintCorrectionCustromFieldId);
            this.grpAddtionalAddress.Location = new System.Drawing.Point(5, 362);
            this.grpAddtionalAddress.Name = "grpAddtionalAddress";
            this.grpAddtionalAddress.Size = new System.Drawing.Size(538, 90);
            this.grpAddtionalAddress.TabIndex = 10;
            this.grpAddtionalAddress.Text = "Adresy dodatkowe";
            this.grpAddtionalAddress.Visible = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(17, 58);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(222, 13);
            this.labelControl20.TabIndex = 9;
            this.labelControl20.Text = "Pole własne adresu dodatkowego na korekcie:";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(17, 31);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(223, 13);
            this.labelControl19.TabIndex = 8;
            this.labelControl19.Text = "Pole własne adresu dodatkowego na fakturze:";
            // 
            // frintInvoiceCustromFieldId
            // 
            this.frintInvoiceCustromFieldId.Location = new System.Drawing.Point(296, 28);
            this.frintInvoiceCustromFieldId.Name = "frintInvoiceCustromFieldId";
            this.frintInvoiceCustromFieldId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintInvoiceCustromFieldId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintInvoiceCustromFieldId.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource2;
            this.frintInvoiceCustromFieldId.Properties.DisplayMember = "pwp_Nazwa";
            this.frintInvoiceCustromFieldId.Properties.NullText = " ";
            this.frintInvoiceCustromFieldId.Properties.ValueMember = "pwp_Pole";
            this.frintInvoiceCustromFieldId.Size = new System.Drawing.Size(197, 20);
            this.frintInvoiceCustromFieldId.TabIndex = 5;
            // 
            // zzskzePoleWlasneListaBindingSource2
            // 
            this.zzskzePoleWlasneListaBindingSource2.DataMember = "zzs_kze_PoleWlasneLista";
            this.zzskzePoleWlasneListaBindingSource2.DataSource = this.dS_Administracja;
            // 
            // frintCorrectionCustromFieldId
            // 
            this.frintCorrectionCustromFieldId.Location = new System.Drawing.Point(296, 55);
            this.frintCorrectionCustromFieldId.Name = "frintCorrectionCustromFieldId";
            this.frintCorrectionCustromFieldId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCorrectionCustromFieldId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintCorrectionCustromFieldId.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource1;
            this.frintCorrectionCustromFieldId.Properties.DisplayMember = "pwp_Nazwa";
            this.frintCorrectionCustromFieldId.Properties.NullText = " ";
            this.frintCorrectionCustromFieldId.Properties.ValueMember = "pwp_Pole";
            this.frintCorrectionCustromFieldId.Size = new System.Drawing.Size(197, 20);
            this.frintCorrectionCustromFieldId.TabIndex = 5;
            // 
            // groupControl29
            // 
            this.groupControl29.Controls.Add(this.frbitConnectToOrderLines);
            this.groupControl29.Controls.Add(this.frbitOrderedBy);
            this.groupControl29.Controls.Add(this.frbitRemoveWhiteCharactersFromDocumentNumber);
            this.groupControl29.Controls.Add(this.frbitSetUomEA);
            this.groupControl29.Controls.Add(this.labelControl21);
            this.groupControl29.Controls.Add(this.frintAdviceCustomFieldWithAdviceNumber);
            this.groupControl29.Controls.Add(this.frbitGetAdviceNumberFromCustomField);
            this.groupControl29.Controls.Add(this.frbitSalesDateinDeliveryDate);
            this.groupControl29.Location = new System.Drawing.Point(5, 6);
            this.groupControl29.Name = "groupControl29";
            this.groupControl29.Size = new System.Drawing.Size(538, 221);
            this.groupControl29.TabIndex = 9;
            this.groupControl29.Text = "Wydanie/Faktura";
            // 
            // frbitConnectToOrderLines
            // 
            this.frbitConnectToOrderLines.Location = new System.Drawing.Point(16, 188);
            this.frbitConnectToOrderLines.Name = "frbitConnectToOrderLines";
            this.frbitConnectToOrderLines.Properties.Caption = "Porównuj linie z zamówieniem podczas eskportu";
            this.frbitConnectToOrderLines.Size = new System.Drawing.Size(290, 19);
            this.frbitConnectToOrderLines.TabIndex = 16;
            // 
            // frbitOrderedBy
            // 
            this.frbitOrderedBy.Location = new System.Drawing.Point(16, 163);
            this.frbitOrderedBy.Name = "frbitOrderedBy";
            this.frbitOrderedBy.Properties.Caption = "Dodawaj pole OrderedBy do faktury z danych odbiorcy";
            this.frbitOrderedBy.Size = new System.Drawing.Size(290, 19);
            this.frbitOrderedBy.TabIndex = 15;
            // 
            // frbitRemoveWhiteCharactersFromDocumentNumber
            // 
            this.frbitRemoveWhiteCharactersFromDocumentNumber.Location = new System.Drawing.Point(16, 138);
            this.frbitRemoveWhiteCharactersFromDocumentNumber.Name = "frbitRemoveWhiteCharactersFromDocumentNumber";
            this.frbitRemoveWhiteCharactersFromDocumentNumber.Properties.Caption = "Usuwaj spacje z numerów dokumentów";
            this.frbitRemoveWhiteCharactersFromDocumentNumber.Size = new System.Drawing.Size(270, 19);
            this.frbitRemoveWhiteCharactersFromDocumentNumber.TabIndex = 14;
            // 
            // frbitSetUomEA
            // 
            this.frbitSetUomEA.Location = new System.Drawing.Point(16, 113);
            this.frbitSetUomEA.Name = "frbitSetUomEA";
            this.frbitSetUomEA.Properties.Caption = "Ustaw w jednostce miary EA";
            this.frbitSetUomEA.Size = new System.Drawing.Size(200, 19);
            this.frbitSetUomEA.TabIndex = 11;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(17, 90);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(199, 13);
            this.labelControl21.TabIndex = 10;
            this.labelControl21.Text = "Pole własne WZ z numerem własnym WZ:";
            // 
            // frintAdviceCustomFieldWithAdviceNumber
            // 
            this.frintAdviceCustomFieldWithAdviceNumber.Enabled = false;
            this.frintAdviceCustomFieldWithAdviceNumber.Location = new System.Drawing.Point(297, 87);
            this.frintAdviceCustomFieldWithAdviceNumber.Name = "frintAdviceCustomFieldWithAdviceNumber";
            this.frintAdviceCustomFieldWithAdviceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintAdviceCustomFieldWithAdviceNumber.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintAdviceCustomFieldWithAdviceNumber.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource3;
            this.frintAdviceCustomFieldWithAdviceNumber.Properties.DisplayMember = "pwp_Nazwa";
            this.frintAdviceCustomFieldWithAdviceNumber.Properties.NullText = " ";
            this.frintAdviceCustomFieldWithAdviceNumber.Properties.ValueMember = "pwp_Pole";
            this.frintAdviceCustomFieldWithAdviceNumber.Size = new System.Drawing.Size(197, 20);
            this.frintAdviceCustomFieldWithAdviceNumber.TabIndex = 9;
            // 
            // zzskzePoleWlasneListaBindingSource3
            // 
            this.zzskzePoleWlasneListaBindingSource3.DataMember = "zzs_kze_PoleWlasneLista";
            this.zzskzePoleWlasneListaBindingSource3.DataSource = this.dS_Administracja;
            // 
            // frbitGetAdviceNumberFromCustomField
            // 
            this.frbitGetAdviceNumberFromCustomField.Location = new System.Drawing.Point(15, 58);
            this.frbitGetAdviceNumberFromCustomField.Name = "frbitGetAdviceNumberFromCustomField";
            this.frbitGetAdviceNumberFromCustomField.Properties.Caption = "Pobierz numer WZ z pola własnego dokumentu WZ";
            this.frbitGetAdviceNumberFromCustomField.Size = new System.Drawing.Size(309, 19);
            this.frbitGetAdviceNumberFromCustomField.TabIndex = 8;
            this.frbitGetAdviceNumberFromCustomField.CheckedChanged += new System.EventHandler(this.frbitGetAdviceNumberFromCustomField_CheckedChanged);
            // 
            // frbitSalesDateinDeliveryDate
            // 
            this.frbitSalesDateinDeliveryDate.Location = new System.Drawing.Point(15, 33);
            this.frbitSalesDateinDeliveryDate.Name = "frbitSalesDateinDeliveryDate";
            this.frbitSalesDateinDeliveryDate.Properties.Caption = "Wpisuj datę zakończenia dostawy do pola <DeliveryDate>";
            this.frbitSalesDateinDeliveryDate.Size = new System.Drawing.Size(468, 19);
            this.frbitSalesDateinDeliveryDate.TabIndex = 7;
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.groupControl32);
            this.xtraTabPage9.Controls.Add(this.groupControl30);
            this.xtraTabPage9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(545, 627);
            this.xtraTabPage9.Text = "Awizo";
            // 
            // groupControl32
            // 
            this.groupControl32.Controls.Add(this.labelControl22);
            this.groupControl32.Controls.Add(this.frintASNInvoicePaymentMethod);
            this.groupControl32.Controls.Add(this.frbitASNAdditionalInformation);
            this.groupControl32.Controls.Add(this.labelControl28);
            this.groupControl32.Controls.Add(this.frintASNInvoiceCurrier);
            this.groupControl32.Controls.Add(this.labelControl26);
            this.groupControl32.Controls.Add(this.frintASNInvoiceAdviceCustomerNumber);
            this.groupControl32.Controls.Add(this.labelControl24);
            this.groupControl32.Controls.Add(this.frintASNInvoiceDelivertyTime);
            this.groupControl32.Controls.Add(this.labelControl25);
            this.groupControl32.Controls.Add(this.frintASNInvoiceDeliveryDate);
            this.groupControl32.Location = new System.Drawing.Point(5, 182);
            this.groupControl32.Name = "groupControl32";
            this.groupControl32.Size = new System.Drawing.Size(540, 211);
            this.groupControl32.TabIndex = 22;
            this.groupControl32.Text = "Dodatkowe dane na awizo";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(18, 178);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(142, 13);
            this.labelControl22.TabIndex = 29;
            this.labelControl22.Text = "Forma płatności dla pobrania:";
            // 
            // frintASNInvoicePaymentMethod
            // 
            this.frintASNInvoicePaymentMethod.Location = new System.Drawing.Point(299, 175);
            this.frintASNInvoicePaymentMethod.Name = "frintASNInvoicePaymentMethod";
            this.frintASNInvoicePaymentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintASNInvoicePaymentMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fp_Nazwa", "Nazwa")});
            this.frintASNInvoicePaymentMethod.Properties.DataSource = this.slFormaPlatnosciBindingSource;
            this.frintASNInvoicePaymentMethod.Properties.DisplayMember = "fp_Nazwa";
            this.frintASNInvoicePaymentMethod.Properties.NullText = " ";
            this.frintASNInvoicePaymentMethod.Properties.ValueMember = "fp_Id";
            this.frintASNInvoicePaymentMethod.Size = new System.Drawing.Size(197, 20);
            this.frintASNInvoicePaymentMethod.TabIndex = 28;
            // 
            // slFormaPlatnosciBindingSource
            // 
            this.slFormaPlatnosciBindingSource.DataMember = "sl_FormaPlatnosci";
            this.slFormaPlatnosciBindingSource.DataSource = this.dS_Administracja;
            // 
            // frbitASNAdditionalInformation
            // 
            this.frbitASNAdditionalInformation.Location = new System.Drawing.Point(18, 32);
            this.frbitASNAdditionalInformation.Name = "frbitASNAdditionalInformation";
            this.frbitASNAdditionalInformation.Properties.Caption = "Zapisuj dodatkowe informacje na awizo";
            this.frbitASNAdditionalInformation.Size = new System.Drawing.Size(270, 19);
            this.frbitASNAdditionalInformation.TabIndex = 18;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(18, 152);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(232, 13);
            this.labelControl28.TabIndex = 27;
            this.labelControl28.Text = "Pole własne faktury z wybranym przewoźnikiem:";
            // 
            // frintASNInvoiceCurrier
            // 
            this.frintASNInvoiceCurrier.Location = new System.Drawing.Point(299, 149);
            this.frintASNInvoiceCurrier.Name = "frintASNInvoiceCurrier";
            this.frintASNInvoiceCurrier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintASNInvoiceCurrier.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintASNInvoiceCurrier.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource2;
            this.frintASNInvoiceCurrier.Properties.DisplayMember = "pwp_Nazwa";
            this.frintASNInvoiceCurrier.Properties.NullText = " ";
            this.frintASNInvoiceCurrier.Properties.ValueMember = "pwp_Nazwa";
            this.frintASNInvoiceCurrier.Size = new System.Drawing.Size(197, 20);
            this.frintASNInvoiceCurrier.TabIndex = 26;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(18, 126);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(218, 13);
            this.labelControl26.TabIndex = 23;
            this.labelControl26.Text = "Pole własne faktury z numerem awizo klienta:";
            // 
            // frintASNInvoiceAdviceCustomerNumber
            // 
            this.frintASNInvoiceAdviceCustomerNumber.Location = new System.Drawing.Point(299, 123);
            this.frintASNInvoiceAdviceCustomerNumber.Name = "frintASNInvoiceAdviceCustomerNumber";
            this.frintASNInvoiceAdviceCustomerNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintASNInvoiceAdviceCustomerNumber.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintASNInvoiceAdviceCustomerNumber.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource2;
            this.frintASNInvoiceAdviceCustomerNumber.Properties.DisplayMember = "pwp_Nazwa";
            this.frintASNInvoiceAdviceCustomerNumber.Properties.NullText = " ";
            this.frintASNInvoiceAdviceCustomerNumber.Properties.ValueMember = "pwp_Nazwa";
            this.frintASNInvoiceAdviceCustomerNumber.Size = new System.Drawing.Size(197, 20);
            this.frintASNInvoiceAdviceCustomerNumber.TabIndex = 22;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(18, 100);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(191, 13);
            this.labelControl24.TabIndex = 21;
            this.labelControl24.Text = "Pole własne faktury z godziną dostawy:";
            // 
            // frintASNInvoiceDelivertyTime
            // 
            this.frintASNInvoiceDelivertyTime.Location = new System.Drawing.Point(299, 97);
            this.frintASNInvoiceDelivertyTime.Name = "frintASNInvoiceDelivertyTime";
            this.frintASNInvoiceDelivertyTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintASNInvoiceDelivertyTime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintASNInvoiceDelivertyTime.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource2;
            this.frintASNInvoiceDelivertyTime.Properties.DisplayMember = "pwp_Nazwa";
            this.frintASNInvoiceDelivertyTime.Properties.NullText = " ";
            this.frintASNInvoiceDelivertyTime.Properties.ValueMember = "pwp_Nazwa";
            this.frintASNInvoiceDelivertyTime.Size = new System.Drawing.Size(197, 20);
            this.frintASNInvoiceDelivertyTime.TabIndex = 20;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(18, 74);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(176, 13);
            this.labelControl25.TabIndex = 19;
            this.labelControl25.Text = "Pole własne faktury z datą dostawy:";
            // 
            // frintASNInvoiceDeliveryDate
            // 
            this.frintASNInvoiceDeliveryDate.Location = new System.Drawing.Point(299, 71);
            this.frintASNInvoiceDeliveryDate.Name = "frintASNInvoiceDeliveryDate";
            this.frintASNInvoiceDeliveryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintASNInvoiceDeliveryDate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintASNInvoiceDeliveryDate.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource2;
            this.frintASNInvoiceDeliveryDate.Properties.DisplayMember = "pwp_Nazwa";
            this.frintASNInvoiceDeliveryDate.Properties.NullText = " ";
            this.frintASNInvoiceDeliveryDate.Properties.ValueMember = "pwp_Nazwa";
            this.frintASNInvoiceDeliveryDate.Size = new System.Drawing.Size(197, 20);
            this.frintASNInvoiceDeliveryDate.TabIndex = 18;
            // 
            // groupControl30
            // 
            this.groupControl30.Controls.Add(this.frbitSetAdviceDateEstimatedLatestEarliest);
            this.groupControl30.Controls.Add(this.frbitOrderISASN);
            this.groupControl30.Controls.Add(this.frbitSaveASNInOwnField);
            this.groupControl30.Controls.Add(this.labelControl23);
            this.groupControl30.Controls.Add(this.frtxtSellerAdviceNumber);
            this.groupControl30.Controls.Add(this.frintASNOwnFieldId);
            this.groupControl30.Controls.Add(this.frbitAdviceNumberGenerated);
            this.groupControl30.Location = new System.Drawing.Point(5, 6);
            this.groupControl30.Name = "groupControl30";
            this.groupControl30.Size = new System.Drawing.Size(540, 170);
            this.groupControl30.TabIndex = 11;
            this.groupControl30.Text = "ASN";
            // 
            // frbitSetAdviceDateEstimatedLatestEarliest
            // 
            this.frbitSetAdviceDateEstimatedLatestEarliest.Location = new System.Drawing.Point(16, 135);
            this.frbitSetAdviceDateEstimatedLatestEarliest.Name = "frbitSetAdviceDateEstimatedLatestEarliest";
            this.frbitSetAdviceDateEstimatedLatestEarliest.Properties.Caption = "Ustawiaj daty (Etymowana, Najpóźniejsza, Najwcześniejsza) na datę wysyłki";
            this.frbitSetAdviceDateEstimatedLatestEarliest.Size = new System.Drawing.Size(399, 19);
            this.frbitSetAdviceDateEstimatedLatestEarliest.TabIndex = 17;
            // 
            // frbitOrderISASN
            // 
            this.frbitOrderISASN.Location = new System.Drawing.Point(16, 110);
            this.frbitOrderISASN.Name = "frbitOrderISASN";
            this.frbitOrderISASN.Properties.Caption = "ASN na podstawie dokumentów ZK";
            this.frbitOrderISASN.Size = new System.Drawing.Size(270, 19);
            this.frbitOrderISASN.TabIndex = 16;
            // 
            // frbitSaveASNInOwnField
            // 
            this.frbitSaveASNInOwnField.Location = new System.Drawing.Point(16, 55);
            this.frbitSaveASNInOwnField.Name = "frbitSaveASNInOwnField";
            this.frbitSaveASNInOwnField.Properties.Caption = "Zapisuj ASN w Polu własnym";
            this.frbitSaveASNInOwnField.Size = new System.Drawing.Size(270, 19);
            this.frbitSaveASNInOwnField.TabIndex = 15;
            this.frbitSaveASNInOwnField.CheckedChanged += new System.EventHandler(this.frbitSaveASNInOwnField_CheckedChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(18, 87);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(221, 13);
            this.labelControl23.TabIndex = 8;
            this.labelControl23.Text = "Pole własne numeru ASN (WZ automatyczne):";
            // 
            // frtxtSellerAdviceNumber
            // 
            this.frtxtSellerAdviceNumber.EditValue = "";
            this.frtxtSellerAdviceNumber.Location = new System.Drawing.Point(297, 29);
            this.frtxtSellerAdviceNumber.Name = "frtxtSellerAdviceNumber";
            this.frtxtSellerAdviceNumber.Properties.MaxLength = 25;
            this.frtxtSellerAdviceNumber.Properties.NullText = "ILN sprzedającego";
            this.frtxtSellerAdviceNumber.Size = new System.Drawing.Size(199, 20);
            this.frtxtSellerAdviceNumber.TabIndex = 13;
            // 
            // frintASNOwnFieldId
            // 
            this.frintASNOwnFieldId.Enabled = false;
            this.frintASNOwnFieldId.Location = new System.Drawing.Point(299, 84);
            this.frintASNOwnFieldId.Name = "frintASNOwnFieldId";
            this.frintASNOwnFieldId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintASNOwnFieldId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintASNOwnFieldId.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource4;
            this.frintASNOwnFieldId.Properties.DisplayMember = "pwp_Nazwa";
            this.frintASNOwnFieldId.Properties.NullText = " ";
            this.frintASNOwnFieldId.Properties.ValueMember = "pwp_Pole";
            this.frintASNOwnFieldId.Size = new System.Drawing.Size(197, 20);
            this.frintASNOwnFieldId.TabIndex = 5;
            // 
            // zzskzePoleWlasneListaBindingSource4
            // 
            this.zzskzePoleWlasneListaBindingSource4.DataSource = typeof(KomunikacjaZEDI.Administracja.DS_AdministracjaTableAdapters.zzs_kze_PoleWlasneListaTableAdapter);
            // 
            // frbitAdviceNumberGenerated
            // 
            this.frbitAdviceNumberGenerated.Location = new System.Drawing.Point(16, 30);
            this.frbitAdviceNumberGenerated.Name = "frbitAdviceNumberGenerated";
            this.frbitAdviceNumberGenerated.Properties.Caption = "Generuj numer na podstawie kodu sprzedawcy";
            this.frbitAdviceNumberGenerated.Size = new System.Drawing.Size(270, 19);
            this.frbitAdviceNumberGenerated.TabIndex = 12;
            this.frbitAdviceNumberGenerated.CheckedChanged += new System.EventHandler(this.frbitAdviceNumberGenerated_CheckedChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(560, 665);
            this.xtraTabPage3.Text = "Zamówienie";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(5, 6);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage10;
            this.xtraTabControl2.Size = new System.Drawing.Size(552, 735);
            this.xtraTabControl2.TabIndex = 2;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage10,
            this.xtraTabPage11});
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.groupControl21);
            this.xtraTabPage10.Controls.Add(this.groupControl17);
            this.xtraTabPage10.Controls.Add(this.groupControl10);
            this.xtraTabPage10.Controls.Add(this.groupControl3);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(546, 707);
            this.xtraTabPage10.Text = "Podstawowe";
            // 
            // groupControl21
            // 
            this.groupControl21.Controls.Add(this.frtxtKodSprzedawcyPoleWlasbne);
            this.groupControl21.Controls.Add(this.labelControl11);
            this.groupControl21.Controls.Add(this.frbitKodZapiszWPolu);
            this.groupControl21.Location = new System.Drawing.Point(3, 222);
            this.groupControl21.Name = "groupControl21";
            this.groupControl21.Size = new System.Drawing.Size(537, 98);
            this.groupControl21.TabIndex = 4;
            this.groupControl21.Text = "Kod sprzedawcy";
            // 
            // frtxtKodSprzedawcyPoleWlasbne
            // 
            this.frtxtKodSprzedawcyPoleWlasbne.Enabled = false;
            this.frtxtKodSprzedawcyPoleWlasbne.Location = new System.Drawing.Point(216, 59);
            this.frtxtKodSprzedawcyPoleWlasbne.Name = "frtxtKodSprzedawcyPoleWlasbne";
            this.frtxtKodSprzedawcyPoleWlasbne.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtKodSprzedawcyPoleWlasbne.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frtxtKodSprzedawcyPoleWlasbne.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource;
            this.frtxtKodSprzedawcyPoleWlasbne.Properties.DisplayMember = "pwp_Nazwa";
            this.frtxtKodSprzedawcyPoleWlasbne.Properties.NullText = "Wybierz pole";
            this.frtxtKodSprzedawcyPoleWlasbne.Properties.ValueMember = "pwp_Pole";
            this.frtxtKodSprzedawcyPoleWlasbne.Size = new System.Drawing.Size(160, 20);
            this.frtxtKodSprzedawcyPoleWlasbne.TabIndex = 2;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 62);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(164, 13);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "Pole własne dla kodu sprzedawcy:";
            // 
            // frbitKodZapiszWPolu
            // 
            this.frbitKodZapiszWPolu.Location = new System.Drawing.Point(20, 30);
            this.frbitKodZapiszWPolu.Name = "frbitKodZapiszWPolu";
            this.frbitKodZapiszWPolu.Properties.Caption = "Zapisuj kod sprzedawcy w polu własnym";
            this.frbitKodZapiszWPolu.Size = new System.Drawing.Size(234, 19);
            this.frbitKodZapiszWPolu.TabIndex = 0;
            this.frbitKodZapiszWPolu.CheckedChanged += new System.EventHandler(this.frbitKodZapiszWPolu_CheckedChanged);
            // 
            // groupControl17
            // 
            this.groupControl17.Controls.Add(this.frbitAlternativeIdetyficationField);
            this.groupControl17.Controls.Add(this.frmToolTipIdetyfTowarLok);
            this.groupControl17.Controls.Add(this.frintParametrEANZK);
            this.groupControl17.Location = new System.Drawing.Point(3, 426);
            this.groupControl17.Name = "groupControl17";
            this.groupControl17.Size = new System.Drawing.Size(537, 124);
            this.groupControl17.TabIndex = 2;
            this.groupControl17.Text = "Identyfikator towaru - lokalizacja";
            // 
            // frbitAlternativeIdetyficationField
            // 
            this.frbitAlternativeIdetyficationField.Location = new System.Drawing.Point(279, 84);
            this.frbitAlternativeIdetyficationField.Name = "frbitAlternativeIdetyficationField";
            this.frbitAlternativeIdetyficationField.Properties.Caption = "Sprawdzaj też podstawowy kod kreskowy";
            this.frbitAlternativeIdetyficationField.Size = new System.Drawing.Size(271, 19);
            this.frbitAlternativeIdetyficationField.TabIndex = 6;
            this.frbitAlternativeIdetyficationField.Visible = false;
            // 
            // frmToolTipIdetyfTowarLok
            // 
            this.frmToolTipIdetyfTowarLok.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipIdetyfTowarLok.EditValue = resources.GetObject("frmToolTipIdetyfTowarLok.EditValue");
            this.frmToolTipIdetyfTowarLok.Location = new System.Drawing.Point(509, 0);
            this.frmToolTipIdetyfTowarLok.Name = "frmToolTipIdetyfTowarLok";
            this.frmToolTipIdetyfTowarLok.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipIdetyfTowarLok.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipIdetyfTowarLok.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipIdetyfTowarLok.Size = new System.Drawing.Size(23, 20);
            this.frmToolTipIdetyfTowarLok.TabIndex = 0;
            this.frmToolTipIdetyfTowarLok.ToolTip = "Określa z jakim polem w Subiekcie GT zostanie powiązany identyfikator pobrany z pliku XML. Pole to jest powiązane z 'Identyfikacją towaru'.";
            this.frmToolTipIdetyfTowarLok.ToolTipController = this.frmToolTip;
            this.frmToolTipIdetyfTowarLok.Click += new System.EventHandler(this.frmToolTipIdetyfTowarLok_Click);
            // 
            // frintParametrEANZK
            // 
            this.frintParametrEANZK.EditValue = 1;
            this.frintParametrEANZK.Location = new System.Drawing.Point(20, 26);
            this.frintParametrEANZK.Name = "frintParametrEANZK";
            this.frintParametrEANZK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintParametrEANZK.Properties.Appearance.Options.UseBackColor = true;
            this.frintParametrEANZK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        #endregion
    }
}
