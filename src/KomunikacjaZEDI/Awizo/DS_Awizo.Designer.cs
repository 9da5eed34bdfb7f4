namespace KomunikacjaZEDI.Awizo {
    using System;
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DS_Awizo")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DS_Awizo : global::System.Data.DataSet {
        
        private fakturaDataTable tablefaktura;
        private fakturaPozycjaDataTable tablefakturaPozycja;
        private fakturaPozycjaVATDataTable tablefakturaPozycjaVAT;
        
        public DS_Awizo() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public fakturaDataTable faktura { get { return this.tablefaktura; } }
        public fakturaPozycjaDataTable fakturaPozycja { get { return this.tablefakturaPozycja; } }
        public fakturaPozycjaVATDataTable fakturaPozycjaVAT { get { return this.tablefakturaPozycjaVAT; } }
        
        private void InitClass() {
            this.DataSetName = "DS_Awizo";
            this.EnforceConstraints = true;
            this.tablefaktura = new fakturaDataTable();
            base.Tables.Add(this.tablefaktura);
            this.tablefakturaPozycja = new fakturaPozycjaDataTable();
            base.Tables.Add(this.tablefakturaPozycja);
            this.tablefakturaPozycjaVAT = new fakturaPozycjaVATDataTable();
            base.Tables.Add(this.tablefakturaPozycjaVAT);
            DataRelation relationfaktura_fakturaPozycja = new DataRelation("faktura_fakturaPozycja", new DataColumn[] {
                        this.tablefaktura.idColumn}, new DataColumn[] {
                        this.tablefakturaPozycja.faktura_idColumn}, false);
            relationfaktura_fakturaPozycja.Nested = true;
            this.Relations.Add(relationfaktura_fakturaPozycja);
            DataRelation relationfaktura_fakturaPozycjaVAT = new DataRelation("faktura_fakturaPozycjaVAT", new DataColumn[] {
                        this.tablefaktura.idColumn}, new DataColumn[] {
                        this.tablefakturaPozycjaVAT.faktura_idColumn}, false);
            relationfaktura_fakturaPozycjaVAT.Nested = true;
            this.Relations.Add(relationfaktura_fakturaPozycjaVAT);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class fakturaDataTable : global::System.Data.TypedTableBase<fakturaRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnInvoiceNumber;
            
            private global::System.Data.DataColumn columnInvoiceDate;
            
            private global::System.Data.DataColumn columnSalesDate;
            
            private global::System.Data.DataColumn columnInvoiceDuplicateDate;
            
            private global::System.Data.DataColumn columnInvoiceCurrency;
            
            private global::System.Data.DataColumn columnInvoicePaymentDueDate;
            
            private global::System.Data.DataColumn columnInvoicePaymentTerms;
            
            private global::System.Data.DataColumn columnInvoicePostDate;
            
            private global::System.Data.DataColumn columnDocumentFunctionCode;
            
            private global::System.Data.DataColumn columnCorrectionReason;
            
            private global::System.Data.DataColumn columnBuyerOrderNumber;
            
            private global::System.Data.DataColumn columnBuyerOrderDate;
            
            private global::System.Data.DataColumn columnInvoiceReferenceNumber;
            
            private global::System.Data.DataColumn columnInvoiceReferenceDate;
            
            private global::System.Data.DataColumn columnDeliveryLocationNumber;
            
            private global::System.Data.DataColumn columnDeliveryDate;
            
            private global::System.Data.DataColumn columnDeliveryName;
            
            private global::System.Data.DataColumn columnDeliveryStreetAndNumber;
            
            private global::System.Data.DataColumn columnDeliveryCityName;
            
            private global::System.Data.DataColumn columnDeliveryPostalCode;
            
            private global::System.Data.DataColumn columnDeliveryCountry;
            
            private global::System.Data.DataColumn columnDespatchNumber;
            
            private global::System.Data.DataColumn columnDespatchAdviceNumber;
            
            private global::System.Data.DataColumn columnBuyer_ILN;
            
            private global::System.Data.DataColumn columnBuyer_TaxID;
            
            private global::System.Data.DataColumn columnBuyer_AccountNumber;
            
            private global::System.Data.DataColumn columnBuyer_Name;
            
            private global::System.Data.DataColumn columnBuyer_StreetAndNumber;
            
            private global::System.Data.DataColumn columnBuyer_CityName;
            
            private global::System.Data.DataColumn columnBuyer_PostalCode;
            
            private global::System.Data.DataColumn columnBuyer_Country;
            
            private global::System.Data.DataColumn columnPayer_ILN;
            
            private global::System.Data.DataColumn columnPayer_TaxID;
            
            private global::System.Data.DataColumn columnPayer_AccountNumber;
            
            private global::System.Data.DataColumn columnPayer_Name;
            
            private global::System.Data.DataColumn columnPayer_StreetAndNumber;
            
            private global::System.Data.DataColumn columnPayer_CityName;
            
            private global::System.Data.DataColumn columnPayer_PostalCode;
            
            private global::System.Data.DataColumn columnPayer_Country;
            
            private global::System.Data.DataColumn columnInvoicee_ILN;
            
            private global::System.Data.DataColumn columnInvoicee_TaxID;
            
            private global::System.Data.DataColumn columnInvoicee_AccountNumber;
            
            private global::System.Data.DataColumn columnInvoicee_Name;
            
            private global::System.Data.DataColumn columnInvoicee_StreetAndNumber;
            
            private global::System.Data.DataColumn columnInvoicee_CityName;
            
            private global::System.Data.DataColumn columnInvoicee_PostalCode;
            
            private global::System.Data.DataColumn columnInvoicee_Country;
            
            private global::System.Data.DataColumn columnSeller_ILN;
            
            private global::System.Data.DataColumn columnSeller_TaxID;
            
            private global::System.Data.DataColumn columnSeller_AccountNumber;
            
            private global::System.Data.DataColumn columnSeller_CodeByBuyer;
            
            private global::System.Data.DataColumn columnSeller_Name;
            
            private global::System.Data.DataColumn columnSeller_StreetAndNumber;
            
            private global::System.Data.DataColumn columnSeller_CityName;
            
            private global::System.Data.DataColumn columnSeller_PostalCode;
            
            private global::System.Data.DataColumn columnSeller_Country;
            
            private global::System.Data.DataColumn columnSeller_UtilizationRegisterNumber;
            
            private global::System.Data.DataColumn columnSeller_CourtAndCapitalInformation;
            
            private global::System.Data.DataColumn columnPayee_ILN;
            
            private global::System.Data.DataColumn columnPayee_TaxID;
            
            private global::System.Data.DataColumn columnPayee_AccountNumber;
            
            private global::System.Data.DataColumn columnPayee_Name;
            
            private global::System.Data.DataColumn columnPayee_StreetAndNumber;
            
            private global::System.Data.DataColumn columnPayee_CityName;
            
            private global::System.Data.DataColumn columnPayee_PostalCode;
            
            private global::System.Data.DataColumn columnPayee_Country;
            
            private global::System.Data.DataColumn columnSellerHeadquarters_ILN;
            
            private global::System.Data.DataColumn columnSellerHeadquarters_Name;
            
            private global::System.Data.DataColumn columnSellerHeadquarters_StreetAndNumber;
            
            private global::System.Data.DataColumn columnSellerHeadquarters_CityName;
            
            private global::System.Data.DataColumn columnSellerHeadquarters_PostalCode;
            
            private global::System.Data.DataColumn columnSellerHeadquarters_Country;
            
            private global::System.Data.DataColumn columnTotalLines;
            
            private global::System.Data.DataColumn columnTotalNetAmount;
            
            private global::System.Data.DataColumn columnTotalTaxableBasis;
            
            private global::System.Data.DataColumn columnTotalTaxAmount;
            
            private global::System.Data.DataColumn columnTotalGrossAmount;
            
            private global::System.Data.DataColumn columnPreviousTotalNetAmount;
            
            private global::System.Data.DataColumn columnPreviousTotalTaxableBasis;
            
            private global::System.Data.DataColumn columnPreviousTotalTaxAmount;
            
            private global::System.Data.DataColumn columnPreviousTotalGrossAmount;
            
            private global::System.Data.DataColumn columnCorrectionTotalNetAmount;
            
            private global::System.Data.DataColumn columnCorrectionTotalTaxableBasis;
            
            private global::System.Data.DataColumn columnCorrectionTotalTaxAmount;
            
            private global::System.Data.DataColumn columnCorrectionTotalGrossAmount;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnGrossAmountInWords;
            
            private global::System.Data.DataColumn columnReturnsNoticeDate;
            
            private global::System.Data.DataColumn columnReturnsNoticeNumber;
            
            private global::System.Data.DataColumn columnDespatchDate;
            
            private global::System.Data.DataColumn columnInvoicePaymentType;
            
            private global::System.Data.DataColumn columnSupplierOrderNumber;
            
            private global::System.Data.DataColumn columnPaymentInformation;
            
            private global::System.Data.DataColumn columnDeliveryTaxID;
            
            public fakturaDataTable() {
                this.TableName = "faktura";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn InvoiceNumberColumn { get { return this.columnInvoiceNumber; } }
            public DataColumn InvoiceDateColumn { get { return this.columnInvoiceDate; } }
            public DataColumn SalesDateColumn { get { return this.columnSalesDate; } }
            public DataColumn InvoiceDuplicateDateColumn { get { return this.columnInvoiceDuplicateDate; } }
            public DataColumn InvoiceCurrencyColumn { get { return this.columnInvoiceCurrency; } }
            public DataColumn InvoicePaymentDueDateColumn { get { return this.columnInvoicePaymentDueDate; } }
            public DataColumn InvoicePaymentTermsColumn { get { return this.columnInvoicePaymentTerms; } }
            public DataColumn DocumentFunctionCodeColumn { get { return this.columnDocumentFunctionCode; } }
            public DataColumn CorrectionReasonColumn { get { return this.columnCorrectionReason; } }
            public DataColumn BuyerOrderNumberColumn { get { return this.columnBuyerOrderNumber; } }
            public DataColumn BuyerOrderDateColumn { get { return this.columnBuyerOrderDate; } }
            public DataColumn InvoiceReferenceNumberColumn { get { return this.columnInvoiceReferenceNumber; } }
            public DataColumn InvoiceReferenceDateColumn { get { return this.columnInvoiceReferenceDate; } }
            public DataColumn DeliveryLocationNumberColumn { get { return this.columnDeliveryLocationNumber; } }
            public DataColumn DeliveryDateColumn { get { return this.columnDeliveryDate; } }
            public DataColumn DespatchNumberColumn { get { return this.columnDespatchNumber; } }
            public DataColumn Buyer_ILNColumn { get { return this.columnBuyer_ILN; } }
            public DataColumn Buyer_TaxIDColumn { get { return this.columnBuyer_TaxID; } }
            public DataColumn Buyer_AccountNumberColumn { get { return this.columnBuyer_AccountNumber; } }
            public DataColumn Buyer_NameColumn { get { return this.columnBuyer_Name; } }
            public DataColumn Buyer_StreetAndNumberColumn { get { return this.columnBuyer_StreetAndNumber; } }
            public DataColumn Buyer_CityNameColumn { get { return this.columnBuyer_CityName; } }
            public DataColumn Buyer_PostalCodeColumn { get { return this.columnBuyer_PostalCode; } }
            public DataColumn Buyer_CountryColumn { get { return this.columnBuyer_Country; } }
            public DataColumn Payer_ILNColumn { get { return this.columnPayer_ILN; } }
            public DataColumn Payer_TaxIDColumn { get { return this.columnPayer_TaxID; } }
            public DataColumn Payer_AccountNumberColumn { get { return this.columnPayer_AccountNumber; } }
            public DataColumn Payer_NameColumn { get { return this.columnPayer_Name; } }
            public DataColumn Payer_StreetAndNumberColumn { get { return this.columnPayer_StreetAndNumber; } }
            public DataColumn Payer_CityNameColumn { get { return this.columnPayer_CityName; } }
            public DataColumn Payer_PostalCodeColumn { get { return this.columnPayer_PostalCode; } }
            public DataColumn Payer_CountryColumn { get { return this.columnPayer_Country; } }
            public DataColumn Seller_ILNColumn { get { return this.columnSeller_ILN; } }
            public DataColumn Seller_TaxIDColumn { get { return this.columnSeller_TaxID; } }
            public DataColumn Seller_AccountNumberColumn { get { return this.columnSeller_AccountNumber; } }
            public DataColumn Seller_CodeByBuyerColumn { get { return this.columnSeller_CodeByBuyer; } }
            public DataColumn Seller_NameColumn { get { return this.columnSeller_Name; } }
            public DataColumn Seller_StreetAndNumberColumn { get { return this.columnSeller_StreetAndNumber; } }
            public DataColumn Seller_CityNameColumn { get { return this.columnSeller_CityName; } }
            public DataColumn Seller_PostalCodeColumn { get { return this.columnSeller_PostalCode; } }
            public DataColumn Seller_CountryColumn { get { return this.columnSeller_Country; } }
            public DataColumn Seller_UtilizationRegisterNumberColumn { get { return this.columnSeller_UtilizationRegisterNumber; } }
            public DataColumn TotalLinesColumn { get { return this.columnTotalLines; } }
            public DataColumn TotalNetAmountColumn { get { return this.columnTotalNetAmount; } }
            public DataColumn TotalTaxableBasisColumn { get { return this.columnTotalTaxableBasis; } }
            public DataColumn TotalTaxAmountColumn { get { return this.columnTotalTaxAmount; } }
            public DataColumn TotalGrossAmountColumn { get { return this.columnTotalGrossAmount; } }
            public DataColumn PreviousTotalNetAmountColumn { get { return this.columnPreviousTotalNetAmount; } }
            public DataColumn PreviousTotalTaxableBasisColumn { get { return this.columnPreviousTotalTaxableBasis; } }
            public DataColumn PreviousTotalTaxAmountColumn { get { return this.columnPreviousTotalTaxAmount; } }
            public DataColumn PreviousTotalGrossAmountColumn { get { return this.columnPreviousTotalGrossAmount; } }
            public DataColumn CorrectionTotalNetAmountColumn { get { return this.columnCorrectionTotalNetAmount; } }
            public DataColumn CorrectionTotalTaxableBasisColumn { get { return this.columnCorrectionTotalTaxableBasis; } }
            public DataColumn CorrectionTotalTaxAmountColumn { get { return this.columnCorrectionTotalTaxAmount; } }
            public DataColumn CorrectionTotalGrossAmountColumn { get { return this.columnCorrectionTotalGrossAmount; } }
            public DataColumn RemarksColumn { get { return this.columnRemarks; } }
            public DataColumn ReturnsNoticeDateColumn { get { return this.columnReturnsNoticeDate; } }
            public DataColumn ReturnsNoticeNumberColumn { get { return this.columnReturnsNoticeNumber; } }
            public DataColumn InvoicePaymentTypeColumn { get { return this.columnInvoicePaymentType; } }
            public DataColumn SupplierOrderNumberColumn { get { return this.columnSupplierOrderNumber; } }
            
            public void AddfakturaRow(fakturaRow row) {
                this.Rows.Add(row);
            }
            
            public fakturaRow NewfakturaRow() {
                return ((fakturaRow)(this.NewRow()));
            }
            
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(int));
                base.Columns.Add(this.columnid);
                this.columnInvoiceNumber = new DataColumn("InvoiceNumber", typeof(string));
                base.Columns.Add(this.columnInvoiceNumber);
                this.columnInvoiceDate = new DataColumn("InvoiceDate", typeof(System.DateTime));
                base.Columns.Add(this.columnInvoiceDate);
                this.columnSalesDate = new DataColumn("SalesDate", typeof(System.DateTime));
                base.Columns.Add(this.columnSalesDate);
                this.columnInvoiceDuplicateDate = new DataColumn("InvoiceDuplicateDate", typeof(System.DateTime));
                base.Columns.Add(this.columnInvoiceDuplicateDate);
                this.columnInvoiceCurrency = new DataColumn("InvoiceCurrency", typeof(string));
                base.Columns.Add(this.columnInvoiceCurrency);
                this.columnInvoicePaymentDueDate = new DataColumn("InvoicePaymentDueDate", typeof(System.DateTime));
                base.Columns.Add(this.columnInvoicePaymentDueDate);
                this.columnInvoicePaymentTerms = new DataColumn("InvoicePaymentTerms", typeof(int));
                base.Columns.Add(this.columnInvoicePaymentTerms);
                this.columnInvoicePostDate = new DataColumn("InvoicePostDate", typeof(System.DateTime));
                base.Columns.Add(this.columnInvoicePostDate);
                this.columnDocumentFunctionCode = new DataColumn("DocumentFunctionCode", typeof(string));
                base.Columns.Add(this.columnDocumentFunctionCode);
                this.columnCorrectionReason = new DataColumn("CorrectionReason", typeof(string));
                base.Columns.Add(this.columnCorrectionReason);
                this.columnBuyerOrderNumber = new DataColumn("BuyerOrderNumber", typeof(string));
                base.Columns.Add(this.columnBuyerOrderNumber);
                this.columnBuyerOrderDate = new DataColumn("BuyerOrderDate", typeof(System.DateTime));
                base.Columns.Add(this.columnBuyerOrderDate);
                this.columnInvoiceReferenceNumber = new DataColumn("InvoiceReferenceNumber", typeof(string));
                base.Columns.Add(this.columnInvoiceReferenceNumber);
                this.columnInvoiceReferenceDate = new DataColumn("InvoiceReferenceDate", typeof(System.DateTime));
                base.Columns.Add(this.columnInvoiceReferenceDate);
                this.columnDeliveryLocationNumber = new DataColumn("DeliveryLocationNumber", typeof(string));
                base.Columns.Add(this.columnDeliveryLocationNumber);
                this.columnDeliveryDate = new DataColumn("DeliveryDate", typeof(System.DateTime));
                base.Columns.Add(this.columnDeliveryDate);
                this.columnDeliveryName = new DataColumn("DeliveryName", typeof(string));
                base.Columns.Add(this.columnDeliveryName);
                this.columnDeliveryStreetAndNumber = new DataColumn("DeliveryStreetAndNumber", typeof(string));
                base.Columns.Add(this.columnDeliveryStreetAndNumber);
                this.columnDeliveryCityName = new DataColumn("DeliveryCityName", typeof(string));
                base.Columns.Add(this.columnDeliveryCityName);
                this.columnDeliveryPostalCode = new DataColumn("DeliveryPostalCode", typeof(string));
                base.Columns.Add(this.columnDeliveryPostalCode);
                this.columnDeliveryCountry = new DataColumn("DeliveryCountry", typeof(string));
                base.Columns.Add(this.columnDeliveryCountry);
                this.columnDespatchNumber = new DataColumn("DespatchNumber", typeof(string));
                base.Columns.Add(this.columnDespatchNumber);
                this.columnDespatchAdviceNumber = new DataColumn("DespatchAdviceNumber", typeof(string));
                base.Columns.Add(this.columnDespatchAdviceNumber);
                this.columnBuyer_ILN = new DataColumn("Buyer_ILN", typeof(string));
                base.Columns.Add(this.columnBuyer_ILN);
                this.columnBuyer_TaxID = new DataColumn("Buyer_TaxID", typeof(string));
                base.Columns.Add(this.columnBuyer_TaxID);
                this.columnBuyer_AccountNumber = new DataColumn("Buyer_AccountNumber", typeof(string));
                base.Columns.Add(this.columnBuyer_AccountNumber);
                this.columnBuyer_Name = new DataColumn("Buyer_Name", typeof(string));
                base.Columns.Add(this.columnBuyer_Name);
                this.columnBuyer_StreetAndNumber = new DataColumn("Buyer_StreetAndNumber", typeof(string));
                base.Columns.Add(this.columnBuyer_StreetAndNumber);
                this.columnBuyer_CityName = new DataColumn("Buyer_CityName", typeof(string));
                base.Columns.Add(this.columnBuyer_CityName);
                this.columnBuyer_PostalCode = new DataColumn("Buyer_PostalCode", typeof(string));
                base.Columns.Add(this.columnBuyer_PostalCode);
                this.columnBuyer_Country = new DataColumn("Buyer_Country", typeof(string));
                base.Columns.Add(this.columnBuyer_Country);
                this.columnPayer_ILN = new DataColumn("Payer_ILN", typeof(string));
                base.Columns.Add(this.columnPayer_ILN);
                this.columnPayer_TaxID = new DataColumn("Payer_TaxID", typeof(string));
                base.Columns.Add(this.columnPayer_TaxID);
                this.columnPayer_AccountNumber = new DataColumn("Payer_AccountNumber", typeof(string));
                base.Columns.Add(this.columnPayer_AccountNumber);
                this.columnPayer_Name = new DataColumn("Payer_Name", typeof(string));
                base.Columns.Add(this.columnPayer_Name);
                this.columnPayer_StreetAndNumber = new DataColumn("Payer_StreetAndNumber", typeof(string));
                base.Columns.Add(this.columnPayer_StreetAndNumber);
                this.columnPayer_CityName = new DataColumn("Payer_CityName", typeof(string));
                base.Columns.Add(this.columnPayer_CityName);
                this.columnPayer_PostalCode = new DataColumn("Payer_PostalCode", typeof(string));
                base.Columns.Add(this.columnPayer_PostalCode);
                this.columnPayer_Country = new DataColumn("Payer_Country", typeof(string));
                base.Columns.Add(this.columnPayer_Country);
                this.columnInvoicee_ILN = new DataColumn("Invoicee_ILN", typeof(string));
                base.Columns.Add(this.columnInvoicee_ILN);
                this.columnInvoicee_TaxID = new DataColumn("Invoicee_TaxID", typeof(string));
                base.Columns.Add(this.columnInvoicee_TaxID);
                this.columnInvoicee_AccountNumber = new DataColumn("Invoicee_AccountNumber", typeof(string));
                base.Columns.Add(this.columnInvoicee_AccountNumber);
                this.columnInvoicee_Name = new DataColumn("Invoicee_Name", typeof(string));
                base.Columns.Add(this.columnInvoicee_Name);
                this.columnInvoicee_StreetAndNumber = new DataColumn("Invoicee_StreetAndNumber", typeof(string));
                base.Columns.Add(this.columnInvoicee_StreetAndNumber);
                this.columnInvoicee_CityName = new DataColumn("Invoicee_CityName", typeof(string));
                base.Columns.Add(this.columnInvoicee_CityName);
                this.columnInvoicee_PostalCode = new DataColumn("Invoicee_PostalCode", typeof(string));
                base.Columns.Add(this.columnInvoicee_PostalCode);
                this.columnInvoicee_Country = new DataColumn("Invoicee_Country", typeof(string));
                base.Columns.Add(this.columnInvoicee_Country);
                this.columnSeller_ILN = new DataColumn("Seller_ILN", typeof(string));
                base.Columns.Add(this.columnSeller_ILN);
                this.columnSeller_TaxID = new DataColumn("Seller_TaxID", typeof(string));
                base.Columns.Add(this.columnSeller_TaxID);
                this.columnSeller_AccountNumber = new DataColumn("Seller_AccountNumber", typeof(string));
                base.Columns.Add(this.columnSeller_AccountNumber);
                this.columnSeller_CodeByBuyer = new DataColumn("Seller_CodeByBuyer", typeof(string));
                base.Columns.Add(this.columnSeller_CodeByBuyer);
                this.columnSeller_Name = new DataColumn("Seller_Name", typeof(string));
                base.Columns.Add(this.columnSeller_Name);
                this.columnSeller_StreetAndNumber = new DataColumn("Seller_StreetAndNumber", typeof(string));
                base.Columns.Add(this.columnSeller_StreetAndNumber);
                this.columnSeller_CityName = new DataColumn("Seller_CityName", typeof(string));
                base.Columns.Add(this.columnSeller_CityName);
                this.columnSeller_PostalCode = new DataColumn("Seller_PostalCode", typeof(string));
                base.Columns.Add(this.columnSeller_PostalCode);
                this.columnSeller_Country = new DataColumn("Seller_Country", typeof(string));
                base.Columns.Add(this.columnSeller_Country);
                this.columnSeller_UtilizationRegisterNumber = new DataColumn("Seller_UtilizationRegisterNumber", typeof(string));
                base.Columns.Add(this.columnSeller_UtilizationRegisterNumber);
                this.columnSeller_CourtAndCapitalInformation = new DataColumn("Seller_CourtAndCapitalInformation", typeof(string));
                base.Columns.Add(this.columnSeller_CourtAndCapitalInformation);
                this.columnPayee_ILN = new DataColumn("Payee_ILN", typeof(string));
                base.Columns.Add(this.columnPayee_ILN);
                this.columnPayee_TaxID = new DataColumn("Payee_TaxID", typeof(string));
                base.Columns.Add(this.columnPayee_TaxID);
                this.columnPayee_AccountNumber = new DataColumn("Payee_AccountNumber", typeof(string));
                base.Columns.Add(this.columnPayee_AccountNumber);
                this.columnPayee_Name = new DataColumn("Payee_Name", typeof(string));
                base.Columns.Add(this.columnPayee_Name);
                this.columnPayee_StreetAndNumber = new DataColumn("Payee_StreetAndNumber", typeof(string));
                base.Columns.Add(this.columnPayee_StreetAndNumber);
                this.columnPayee_CityName = new DataColumn("Payee_CityName", typeof(string));
                base.Columns.Add(this.columnPayee_CityName);
                this.columnPayee_PostalCode = new DataColumn("Payee_PostalCode", typeof(string));
                base.Columns.Add(this.columnPayee_PostalCode);
                this.columnPayee_Country = new DataColumn("Payee_Country", typeof(string));
                base.Columns.Add(this.columnPayee_Country);
                this.columnSellerHeadquarters_ILN = new DataColumn("SellerHeadquarters_ILN", typeof(string));
                base.Columns.Add(this.columnSellerHeadquarters_ILN);
                this.columnSellerHeadquarters_Name = new DataColumn("SellerHeadquarters_Name", typeof(string));
                base.Columns.Add(this.columnSellerHeadquarters_Name);
                this.columnSellerHeadquarters_StreetAndNumber = new DataColumn("SellerHeadquarters_StreetAndNumber", typeof(string));
                base.Columns.Add(this.columnSellerHeadquarters_StreetAndNumber);
                this.columnSellerHeadquarters_CityName = new DataColumn("SellerHeadquarters_CityName", typeof(string));
                base.Columns.Add(this.columnSellerHeadquarters_CityName);
                this.columnSellerHeadquarters_PostalCode = new DataColumn("SellerHeadquarters_PostalCode", typeof(string));
                base.Columns.Add(this.columnSellerHeadquarters_PostalCode);
                this.columnSellerHeadquarters_Country = new DataColumn("SellerHeadquarters_Country", typeof(string));
                base.Columns.Add(this.columnSellerHeadquarters_Country);
                this.columnTotalLines = new DataColumn("TotalLines", typeof(int));
                base.Columns.Add(this.columnTotalLines);
                this.columnTotalNetAmount = new DataColumn("TotalNetAmount", typeof(decimal));
                base.Columns.Add(this.columnTotalNetAmount);
                this.columnTotalTaxableBasis = new DataColumn("TotalTaxableBasis", typeof(decimal));
                base.Columns.Add(this.columnTotalTaxableBasis);
                this.columnTotalTaxAmount = new DataColumn("TotalTaxAmount", typeof(decimal));
                base.Columns.Add(this.columnTotalTaxAmount);
                this.columnTotalGrossAmount = new DataColumn("TotalGrossAmount", typeof(decimal));
                base.Columns.Add(this.columnTotalGrossAmount);
                this.columnPreviousTotalNetAmount = new DataColumn("PreviousTotalNetAmount", typeof(decimal));
                base.Columns.Add(this.columnPreviousTotalNetAmount);
                this.columnPreviousTotalTaxableBasis = new DataColumn("PreviousTotalTaxableBasis", typeof(decimal));
                base.Columns.Add(this.columnPreviousTotalTaxableBasis);
                this.columnPreviousTotalTaxAmount = new DataColumn("PreviousTotalTaxAmount", typeof(decimal));
                base.Columns.Add(this.columnPreviousTotalTaxAmount);
                this.columnPreviousTotalGrossAmount = new DataColumn("PreviousTotalGrossAmount", typeof(decimal));
                base.Columns.Add(this.columnPreviousTotalGrossAmount);
                this.columnCorrectionTotalNetAmount = new DataColumn("CorrectionTotalNetAmount", typeof(decimal));
                base.Columns.Add(this.columnCorrectionTotalNetAmount);
                this.columnCorrectionTotalTaxableBasis = new DataColumn("CorrectionTotalTaxableBasis", typeof(decimal));
                base.Columns.Add(this.columnCorrectionTotalTaxableBasis);
                this.columnCorrectionTotalTaxAmount = new DataColumn("CorrectionTotalTaxAmount", typeof(decimal));
                base.Columns.Add(this.columnCorrectionTotalTaxAmount);
                this.columnCorrectionTotalGrossAmount = new DataColumn("CorrectionTotalGrossAmount", typeof(decimal));
                base.Columns.Add(this.columnCorrectionTotalGrossAmount);
                this.columnRemarks = new DataColumn("Remarks", typeof(string));
                base.Columns.Add(this.columnRemarks);
                this.columnGrossAmountInWords = new DataColumn("GrossAmountInWords", typeof(string));
                base.Columns.Add(this.columnGrossAmountInWords);
                this.columnReturnsNoticeDate = new DataColumn("ReturnsNoticeDate", typeof(string));
                base.Columns.Add(this.columnReturnsNoticeDate);
                this.columnReturnsNoticeNumber = new DataColumn("ReturnsNoticeNumber", typeof(string));
                base.Columns.Add(this.columnReturnsNoticeNumber);
                this.columnDespatchDate = new DataColumn("DespatchDate", typeof(System.DateTime));
                base.Columns.Add(this.columnDespatchDate);
                this.columnInvoicePaymentType = new DataColumn("InvoicePaymentType", typeof(string));
                base.Columns.Add(this.columnInvoicePaymentType);
                this.columnSupplierOrderNumber = new DataColumn("SupplierOrderNumber", typeof(string));
                base.Columns.Add(this.columnSupplierOrderNumber);
                this.columnPaymentInformation = new DataColumn("PaymentInformation", typeof(string));
                base.Columns.Add(this.columnPaymentInformation);
                this.columnDeliveryTaxID = new DataColumn("DeliveryTaxID", typeof(string));
                base.Columns.Add(this.columnDeliveryTaxID);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, false));
                this.columnid.AutoIncrement = true;
                this.columnid.Unique = true;
                this.columnBuyerOrderNumber.DefaultValue = ((object)(""));
                this.columnBuyerOrderDate.DefaultValue = ((object)(global::System.DateTime.Today));
                this.columnDespatchNumber.DefaultValue = ((object)(""));
                this.columnCorrectionTotalTaxAmount.DefaultValue = ((object)(0m));
                this.columnReturnsNoticeNumber.DefaultValue = ((object)(""));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new fakturaRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(fakturaRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                fakturaDataTable cln = ((fakturaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new fakturaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnInvoiceNumber = base.Columns["InvoiceNumber"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
                this.columnSalesDate = base.Columns["SalesDate"];
                this.columnInvoiceDuplicateDate = base.Columns["InvoiceDuplicateDate"];
                this.columnInvoiceCurrency = base.Columns["InvoiceCurrency"];
                this.columnInvoicePaymentDueDate = base.Columns["InvoicePaymentDueDate"];
                this.columnInvoicePaymentTerms = base.Columns["InvoicePaymentTerms"];
                this.columnInvoicePostDate = base.Columns["InvoicePostDate"];
                this.columnDocumentFunctionCode = base.Columns["DocumentFunctionCode"];
                this.columnCorrectionReason = base.Columns["CorrectionReason"];
                this.columnBuyerOrderNumber = base.Columns["BuyerOrderNumber"];
                this.columnBuyerOrderDate = base.Columns["BuyerOrderDate"];
                this.columnInvoiceReferenceNumber = base.Columns["InvoiceReferenceNumber"];
                this.columnInvoiceReferenceDate = base.Columns["InvoiceReferenceDate"];
                this.columnDeliveryLocationNumber = base.Columns["DeliveryLocationNumber"];
                this.columnDeliveryDate = base.Columns["DeliveryDate"];
                this.columnDeliveryName = base.Columns["DeliveryName"];
                this.columnDeliveryStreetAndNumber = base.Columns["DeliveryStreetAndNumber"];
                this.columnDeliveryCityName = base.Columns["DeliveryCityName"];
                this.columnDeliveryPostalCode = base.Columns["DeliveryPostalCode"];
                this.columnDeliveryCountry = base.Columns["DeliveryCountry"];
                this.columnDespatchNumber = base.Columns["DespatchNumber"];
                this.columnDespatchAdviceNumber = base.Columns["DespatchAdviceNumber"];
                this.columnBuyer_ILN = base.Columns["Buyer_ILN"];
                this.columnBuyer_TaxID = base.Columns["Buyer_TaxID"];
                this.columnBuyer_AccountNumber = base.Columns["Buyer_AccountNumber"];
                this.columnBuyer_Name = base.Columns["Buyer_Name"];
                this.columnBuyer_StreetAndNumber = base.Columns["Buyer_StreetAndNumber"];
                this.columnBuyer_CityName = base.Columns["Buyer_CityName"];
                this.columnBuyer_PostalCode = base.Columns["Buyer_PostalCode"];
                this.columnBuyer_Country = base.Columns["Buyer_Country"];
                this.columnPayer_ILN = base.Columns["Payer_ILN"];
                this.columnPayer_TaxID = base.Columns["Payer_TaxID"];
                this.columnPayer_AccountNumber = base.Columns["Payer_AccountNumber"];
                this.columnPayer_Name = base.Columns["Payer_Name"];
                this.columnPayer_StreetAndNumber = base.Columns["Payer_StreetAndNumber"];
                this.columnPayer_CityName = base.Columns["Payer_CityName"];
                this.columnPayer_PostalCode = base.Columns["Payer_PostalCode"];
                this.columnPayer_Country = base.Columns["Payer_Country"];
                this.columnInvoicee_ILN = base.Columns["Invoicee_ILN"];
                this.columnInvoicee_TaxID = base.Columns["Invoicee_TaxID"];
                this.columnInvoicee_AccountNumber = base.Columns["Invoicee_AccountNumber"];
                this.columnInvoicee_Name = base.Columns["Invoicee_Name"];
                this.columnInvoicee_StreetAndNumber = base.Columns["Invoicee_StreetAndNumber"];
                this.columnInvoicee_CityName = base.Columns["Invoicee_CityName"];
                this.columnInvoicee_PostalCode = base.Columns["Invoicee_PostalCode"];
                this.columnInvoicee_Country = base.Columns["Invoicee_Country"];
                this.columnSeller_ILN = base.Columns["Seller_ILN"];
                this.columnSeller_TaxID = base.Columns["Seller_TaxID"];
                this.columnSeller_AccountNumber = base.Columns["Seller_AccountNumber"];
                this.columnSeller_CodeByBuyer = base.Columns["Seller_CodeByBuyer"];
                this.columnSeller_Name = base.Columns["Seller_Name"];
                this.columnSeller_StreetAndNumber = base.Columns["Seller_StreetAndNumber"];
                this.columnSeller_CityName = base.Columns["Seller_CityName"];
                this.columnSeller_PostalCode = base.Columns["Seller_PostalCode"];
                this.columnSeller_Country = base.Columns["Seller_Country"];
                this.columnSeller_UtilizationRegisterNumber = base.Columns["Seller_UtilizationRegisterNumber"];
                this.columnSeller_CourtAndCapitalInformation = base.Columns["Seller_CourtAndCapitalInformation"];
                this.columnPayee_ILN = base.Columns["Payee_ILN"];
                this.columnPayee_TaxID = base.Columns["Payee_TaxID"];
                this.columnPayee_AccountNumber = base.Columns["Payee_AccountNumber"];
                this.columnPayee_Name = base.Columns["Payee_Name"];
                this.columnPayee_StreetAndNumber = base.Columns["Payee_StreetAndNumber"];
                this.columnPayee_CityName = base.Columns["Payee_CityName"];
                this.columnPayee_PostalCode = base.Columns["Payee_PostalCode"];
                this.columnPayee_Country = base.Columns["Payee_Country"];
                this.columnSellerHeadquarters_ILN = base.Columns["SellerHeadquarters_ILN"];
                this.columnSellerHeadquarters_Name = base.Columns["SellerHeadquarters_Name"];
                this.columnSellerHeadquarters_StreetAndNumber = base.Columns["SellerHeadquarters_StreetAndNumber"];
                this.columnSellerHeadquarters_CityName = base.Columns["SellerHeadquarters_CityName"];
                this.columnSellerHeadquarters_PostalCode = base.Columns["SellerHeadquarters_PostalCode"];
                this.columnSellerHeadquarters_Country = base.Columns["SellerHeadquarters_Country"];
                this.columnTotalLines = base.Columns["TotalLines"];
                this.columnTotalNetAmount = base.Columns["TotalNetAmount"];
                this.columnTotalTaxableBasis = base.Columns["TotalTaxableBasis"];
                this.columnTotalTaxAmount = base.Columns["TotalTaxAmount"];
                this.columnTotalGrossAmount = base.Columns["TotalGrossAmount"];
                this.columnPreviousTotalNetAmount = base.Columns["PreviousTotalNetAmount"];
                this.columnPreviousTotalTaxableBasis = base.Columns["PreviousTotalTaxableBasis"];
                this.columnPreviousTotalTaxAmount = base.Columns["PreviousTotalTaxAmount"];
                this.columnPreviousTotalGrossAmount = base.Columns["PreviousTotalGrossAmount"];
                this.columnCorrectionTotalNetAmount = base.Columns["CorrectionTotalNetAmount"];
                this.columnCorrectionTotalTaxableBasis = base.Columns["CorrectionTotalTaxableBasis"];
                this.columnCorrectionTotalTaxAmount = base.Columns["CorrectionTotalTaxAmount"];
                this.columnCorrectionTotalGrossAmount = base.Columns["CorrectionTotalGrossAmount"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnGrossAmountInWords = base.Columns["GrossAmountInWords"];
                this.columnReturnsNoticeDate = base.Columns["ReturnsNoticeDate"];
                this.columnReturnsNoticeNumber = base.Columns["ReturnsNoticeNumber"];
                this.columnDespatchDate = base.Columns["DespatchDate"];
                this.columnInvoicePaymentType = base.Columns["InvoicePaymentType"];
                this.columnSupplierOrderNumber = base.Columns["SupplierOrderNumber"];
                this.columnPaymentInformation = base.Columns["PaymentInformation"];
                this.columnDeliveryTaxID = base.Columns["DeliveryTaxID"];
            }
        }
        
        [System.Serializable()]
        public partial class fakturaPozycjaDataTable : TypedTableBase<fakturaPozycjaRow> {
            
            private DataColumn columnfaktura_id;
            private DataColumn columnLineNumber;
            private DataColumn columnOrderLineNumber;
            private DataColumn columnEAN;
            private DataColumn columnBuyerItemCode;
            private DataColumn columnGrade;
            private DataColumn columnInvoiceUnitPacksize;
            private DataColumn columnPackItemUnitOfMeasure;
            private DataColumn columnItemType;
            private DataColumn columnCountryOfOrigin;
            private DataColumn columnSupplierItemCode;
            private DataColumn columnItemDescription;
            private DataColumn columnTaxRate;
            private DataColumn columnTaxCategoryCode;
            private DataColumn columnReferenceType;
            private DataColumn columnUnitOfMeasure;
            private DataColumn columnExpirationDate;
            private DataColumn columnSerialNumber;
            private DataColumn columnInvoiceQuantity;
            private DataColumn columnInvoiceUnitNetPrice;
            private DataColumn columnInvoiceUnitGrossPrice;
            private DataColumn columnTaxAmount;
            private DataColumn columnNetAmount;
            private DataColumn columnDeliveryLocationNumber;
            private DataColumn columnDeliveryDate;
            private DataColumn columnDespatchNumber;
            private DataColumn columnPreviousInvoiceQuantity;
            private DataColumn columnPreviousInvoiceUnitNetPrice;
            private DataColumn columnPreviousTaxRate;
            private DataColumn columnPreviousNetAmount;
            private DataColumn columnPreviousTaxAmount;
            private DataColumn columnCorrectionInvoiceQuantity;
            private DataColumn columnCorrectionInvoiceUnitNetPrice;
            private DataColumn columnCorrectionTaxAmount;
            private DataColumn columnCorrectionNetAmount;
            private DataColumn columnPreviousTaxCategoryCode;
            
            public fakturaPozycjaDataTable() {
                this.TableName = "fakturaPozycja";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn faktura_idColumn { get { return this.columnfaktura_id; } }
            public DataColumn LineNumberColumn { get { return this.columnLineNumber; } }
            public DataColumn OrderLineNumberColumn { get { return this.columnOrderLineNumber; } }
            public DataColumn EANColumn { get { return this.columnEAN; } }
            public DataColumn BuyerItemCodeColumn { get { return this.columnBuyerItemCode; } }
            public DataColumn GradeColumn { get { return this.columnGrade; } }
            public DataColumn InvoiceUnitPacksizeColumn { get { return this.columnInvoiceUnitPacksize; } }
            public DataColumn PackItemUnitOfMeasureColumn { get { return this.columnPackItemUnitOfMeasure; } }
            public DataColumn ItemTypeColumn { get { return this.columnItemType; } }
            public DataColumn CountryOfOriginColumn { get { return this.columnCountryOfOrigin; } }
            public DataColumn SupplierItemCodeColumn { get { return this.columnSupplierItemCode; } }
            public DataColumn ItemDescriptionColumn { get { return this.columnItemDescription; } }
            public DataColumn TaxRateColumn { get { return this.columnTaxRate; } }
            public DataColumn TaxCategoryCodeColumn { get { return this.columnTaxCategoryCode; } }
            public DataColumn ReferenceTypeColumn { get { return this.columnReferenceType; } }
            public DataColumn UnitOfMeasureColumn { get { return this.columnUnitOfMeasure; } }
            public DataColumn ExpirationDateColumn { get { return this.columnExpirationDate; } }
            public DataColumn SerialNumberColumn { get { return this.columnSerialNumber; } }
            public DataColumn InvoiceQuantityColumn { get { return this.columnInvoiceQuantity; } }
            public DataColumn InvoiceUnitNetPriceColumn { get { return this.columnInvoiceUnitNetPrice; } }
            public DataColumn InvoiceUnitGrossPriceColumn { get { return this.columnInvoiceUnitGrossPrice; } }
            public DataColumn TaxAmountColumn { get { return this.columnTaxAmount; } }
            public DataColumn NetAmountColumn { get { return this.columnNetAmount; } }
            public DataColumn DeliveryLocationNumberColumn { get { return this.columnDeliveryLocationNumber; } }
            public DataColumn DeliveryDateColumn { get { return this.columnDeliveryDate; } }
            public DataColumn DespatchNumberColumn { get { return this.columnDespatchNumber; } }
            public DataColumn PreviousInvoiceQuantityColumn { get { return this.columnPreviousInvoiceQuantity; } }
            public DataColumn PreviousInvoiceUnitNetPriceColumn { get { return this.columnPreviousInvoiceUnitNetPrice; } }
            public DataColumn PreviousTaxRateColumn { get { return this.columnPreviousTaxRate; } }
            public DataColumn PreviousNetAmountColumn { get { return this.columnPreviousNetAmount; } }
            public DataColumn PreviousTaxAmountColumn { get { return this.columnPreviousTaxAmount; } }
            public DataColumn CorrectionInvoiceQuantityColumn { get { return this.columnCorrectionInvoiceQuantity; } }
            public DataColumn CorrectionInvoiceUnitNetPriceColumn { get { return this.columnCorrectionInvoiceUnitNetPrice; } }
            public DataColumn CorrectionTaxAmountColumn { get { return this.columnCorrectionTaxAmount; } }
            public DataColumn CorrectionNetAmountColumn { get { return this.columnCorrectionNetAmount; } }
            public DataColumn PreviousTaxCategoryCodeColumn { get { return this.columnPreviousTaxCategoryCode; } }
            
            public void AddfakturaPozycjaRow(fakturaPozycjaRow row) {
                this.Rows.Add(row);
            }
            
            public fakturaPozycjaRow NewfakturaPozycjaRow() {
                return ((fakturaPozycjaRow)(this.NewRow()));
            }
            
            private void InitClass() {
                this.columnfaktura_id = new DataColumn("faktura_id", typeof(int));
                base.Columns.Add(this.columnfaktura_id);
                this.columnLineNumber = new DataColumn("LineNumber", typeof(int));
                base.Columns.Add(this.columnLineNumber);
                this.columnOrderLineNumber = new DataColumn("OrderLineNumber", typeof(int));
                base.Columns.Add(this.columnOrderLineNumber);
                this.columnEAN = new DataColumn("EAN", typeof(string));
                base.Columns.Add(this.columnEAN);
                this.columnBuyerItemCode = new DataColumn("BuyerItemCode", typeof(string));
                base.Columns.Add(this.columnBuyerItemCode);
                this.columnGrade = new DataColumn("Grade", typeof(string));
                base.Columns.Add(this.columnGrade);
                this.columnInvoiceUnitPacksize = new DataColumn("InvoiceUnitPacksize", typeof(string));
                base.Columns.Add(this.columnInvoiceUnitPacksize);
                this.columnPackItemUnitOfMeasure = new DataColumn("PackItemUnitOfMeasure", typeof(string));
                base.Columns.Add(this.columnPackItemUnitOfMeasure);
                this.columnItemType = new DataColumn("ItemType", typeof(string));
                base.Columns.Add(this.columnItemType);
                this.columnCountryOfOrigin = new DataColumn("CountryOfOrigin", typeof(string));
                base.Columns.Add(this.columnCountryOfOrigin);
                this.columnSupplierItemCode = new DataColumn("SupplierItemCode", typeof(string));
                base.Columns.Add(this.columnSupplierItemCode);
                this.columnItemDescription = new DataColumn("ItemDescription", typeof(string));
                base.Columns.Add(this.columnItemDescription);
                this.columnTaxRate = new DataColumn("TaxRate", typeof(decimal));
                base.Columns.Add(this.columnTaxRate);
                this.columnTaxCategoryCode = new DataColumn("TaxCategoryCode", typeof(string));
                base.Columns.Add(this.columnTaxCategoryCode);
                this.columnReferenceType = new DataColumn("ReferenceType", typeof(string));
                base.Columns.Add(this.columnReferenceType);
                this.columnUnitOfMeasure = new DataColumn("UnitOfMeasure", typeof(string));
                base.Columns.Add(this.columnUnitOfMeasure);
                this.columnExpirationDate = new DataColumn("ExpirationDate", typeof(string));
                base.Columns.Add(this.columnExpirationDate);
                this.columnSerialNumber = new DataColumn("SerialNumber", typeof(string));
                base.Columns.Add(this.columnSerialNumber);
                this.columnInvoiceQuantity = new DataColumn("InvoiceQuantity", typeof(decimal));
                base.Columns.Add(this.columnInvoiceQuantity);
                this.columnInvoiceUnitNetPrice = new DataColumn("InvoiceUnitNetPrice", typeof(decimal));
                base.Columns.Add(this.columnInvoiceUnitNetPrice);
                this.columnInvoiceUnitGrossPrice = new DataColumn("InvoiceUnitGrossPrice", typeof(decimal));
                base.Columns.Add(this.columnInvoiceUnitGrossPrice);
                this.columnTaxAmount = new DataColumn("TaxAmount", typeof(decimal));
                base.Columns.Add(this.columnTaxAmount);
                this.columnNetAmount = new DataColumn("NetAmount", typeof(decimal));
                base.Columns.Add(this.columnNetAmount);
                this.columnDeliveryLocationNumber = new DataColumn("DeliveryLocationNumber", typeof(string));
                base.Columns.Add(this.columnDeliveryLocationNumber);
                this.columnDeliveryDate = new DataColumn("DeliveryDate", typeof(System.DateTime));
                base.Columns.Add(this.columnDeliveryDate);
                this.columnDespatchNumber = new DataColumn("DespatchNumber", typeof(string));
                base.Columns.Add(this.columnDespatchNumber);
                this.columnPreviousInvoiceQuantity = new DataColumn("PreviousInvoiceQuantity", typeof(decimal));
                base.Columns.Add(this.columnPreviousInvoiceQuantity);
                this.columnPreviousInvoiceUnitNetPrice = new DataColumn("PreviousInvoiceUnitNetPrice", typeof(decimal));
                base.Columns.Add(this.columnPreviousInvoiceUnitNetPrice);
                this.columnPreviousTaxRate = new DataColumn("PreviousTaxRate", typeof(decimal));
                base.Columns.Add(this.columnPreviousTaxRate);
                this.columnPreviousNetAmount = new DataColumn("PreviousNetAmount", typeof(decimal));
                base.Columns.Add(this.columnPreviousNetAmount);
                this.columnPreviousTaxAmount = new DataColumn("PreviousTaxAmount", typeof(decimal));
                base.Columns.Add(this.columnPreviousTaxAmount);
                this.columnCorrectionInvoiceQuantity = new DataColumn("CorrectionInvoiceQuantity", typeof(decimal));
                base.Columns.Add(this.columnCorrectionInvoiceQuantity);
                this.columnCorrectionInvoiceUnitNetPrice = new DataColumn("CorrectionInvoiceUnitNetPrice", typeof(decimal));
                base.Columns.Add(this.columnCorrectionInvoiceUnitNetPrice);
                this.columnCorrectionTaxAmount = new DataColumn("CorrectionTaxAmount", typeof(decimal));
                base.Columns.Add(this.columnCorrectionTaxAmount);
                this.columnCorrectionNetAmount = new DataColumn("CorrectionNetAmount", typeof(decimal));
                base.Columns.Add(this.columnCorrectionNetAmount);
                this.columnPreviousTaxCategoryCode = new DataColumn("PreviousTaxCategoryCode", typeof(string));
                base.Columns.Add(this.columnPreviousTaxCategoryCode);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new fakturaPozycjaRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(fakturaPozycjaRow);
            }
        }
        
        [System.Serializable()]
        public partial class fakturaPozycjaVATDataTable : TypedTableBase<fakturaPozycjaVATRow> {
            
            private DataColumn columnfaktura_id;
            private DataColumn columnTaxRate;
            private DataColumn columnTaxCategoryCode;
            private DataColumn columnTaxAmount;
            private DataColumn columnTaxableBasis;
            private DataColumn columnTaxableAmount;
            private DataColumn columnGrossAmount;
            private DataColumn columnPreviousTaxRate;
            private DataColumn columnPreviousTaxCategoryCode;
            private DataColumn columnPreviousTaxAmount;
            private DataColumn columnPreviousTaxableBasis;
            private DataColumn columnPreviousTaxableAmount;
            private DataColumn columnPreviousGrossAmount;
            private DataColumn columnCorrectionTaxAmount;
            private DataColumn columnCorrectionTaxableBasis;
            private DataColumn columnCorrectionTaxableAmount;
            private DataColumn columnCorrectionGrossAmount;
            
            public fakturaPozycjaVATDataTable() {
                this.TableName = "fakturaPozycjaVAT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn faktura_idColumn { get { return this.columnfaktura_id; } }
            public DataColumn TaxRateColumn { get { return this.columnTaxRate; } }
            public DataColumn TaxCategoryCodeColumn { get { return this.columnTaxCategoryCode; } }
            public DataColumn TaxAmountColumn { get { return this.columnTaxAmount; } }
            public DataColumn TaxableBasisColumn { get { return this.columnTaxableBasis; } }
            public DataColumn TaxableAmountColumn { get { return this.columnTaxableAmount; } }
            public DataColumn GrossAmountColumn { get { return this.columnGrossAmount; } }
            public DataColumn PreviousTaxRateColumn { get { return this.columnPreviousTaxRate; } }
            public DataColumn PreviousTaxCategoryCodeColumn { get { return this.columnPreviousTaxCategoryCode; } }
            public DataColumn PreviousTaxAmountColumn { get { return this.columnPreviousTaxAmount; } }
            public DataColumn PreviousTaxableBasisColumn { get { return this.columnPreviousTaxableBasis; } }
            public DataColumn PreviousTaxableAmountColumn { get { return this.columnPreviousTaxableAmount; } }
            public DataColumn PreviousGrossAmountColumn { get { return this.columnPreviousGrossAmount; } }
            public DataColumn CorrectionTaxAmountColumn { get { return this.columnCorrectionTaxAmount; } }
            public DataColumn CorrectionTaxableBasisColumn { get { return this.columnCorrectionTaxableBasis; } }
            public DataColumn CorrectionTaxableAmountColumn { get { return this.columnCorrectionTaxableAmount; } }
            public DataColumn CorrectionGrossAmountColumn { get { return this.columnCorrectionGrossAmount; } }
            
            public void AddfakturaPozycjaVATRow(fakturaPozycjaVATRow row) {
                this.Rows.Add(row);
            }
            
            public fakturaPozycjaVATRow NewfakturaPozycjaVATRow() {
                return ((fakturaPozycjaVATRow)(this.NewRow()));
            }
            
            private void InitClass() {
                this.columnfaktura_id = new DataColumn("faktura_id", typeof(int));
                base.Columns.Add(this.columnfaktura_id);
                this.columnTaxRate = new DataColumn("TaxRate", typeof(decimal));
                base.Columns.Add(this.columnTaxRate);
                this.columnTaxCategoryCode = new DataColumn("TaxCategoryCode", typeof(string));
                base.Columns.Add(this.columnTaxCategoryCode);
                this.columnTaxAmount = new DataColumn("TaxAmount", typeof(decimal));
                base.Columns.Add(this.columnTaxAmount);
                this.columnTaxableBasis = new DataColumn("TaxableBasis", typeof(decimal));
                base.Columns.Add(this.columnTaxableBasis);
                this.columnTaxableAmount = new DataColumn("TaxableAmount", typeof(decimal));
                base.Columns.Add(this.columnTaxableAmount);
                this.columnGrossAmount = new DataColumn("GrossAmount", typeof(decimal));
                base.Columns.Add(this.columnGrossAmount);
                this.columnPreviousTaxRate = new DataColumn("PreviousTaxRate", typeof(decimal));
                base.Columns.Add(this.columnPreviousTaxRate);
                this.columnPreviousTaxCategoryCode = new DataColumn("PreviousTaxCategoryCode", typeof(string));
                base.Columns.Add(this.columnPreviousTaxCategoryCode);
                this.columnPreviousTaxAmount = new DataColumn("PreviousTaxAmount", typeof(decimal));
                base.Columns.Add(this.columnPreviousTaxAmount);
                this.columnPreviousTaxableBasis = new DataColumn("PreviousTaxableBasis", typeof(decimal));
                base.Columns.Add(this.columnPreviousTaxableBasis);
                this.columnPreviousTaxableAmount = new DataColumn("PreviousTaxableAmount", typeof(decimal));
                base.Columns.Add(this.columnPreviousTaxableAmount);
                this.columnPreviousGrossAmount = new DataColumn("PreviousGrossAmount", typeof(decimal));
                base.Columns.Add(this.columnPreviousGrossAmount);
                this.columnCorrectionTaxAmount = new DataColumn("CorrectionTaxAmount", typeof(decimal));
                base.Columns.Add(this.columnCorrectionTaxAmount);
                this.columnCorrectionTaxableBasis = new DataColumn("CorrectionTaxableBasis", typeof(decimal));
                base.Columns.Add(this.columnCorrectionTaxableBasis);
                this.columnCorrectionTaxableAmount = new DataColumn("CorrectionTaxableAmount", typeof(decimal));
                base.Columns.Add(this.columnCorrectionTaxableAmount);
                this.columnCorrectionGrossAmount = new DataColumn("CorrectionGrossAmount", typeof(decimal));
                base.Columns.Add(this.columnCorrectionGrossAmount);
                this.columnTaxAmount.DefaultValue = ((object)(0m));
                this.columnTaxableBasis.DefaultValue = ((object)(0m));
                this.columnTaxableAmount.DefaultValue = ((object)(0m));
                this.columnPreviousTaxAmount.DefaultValue = ((object)(0m));
                this.columnPreviousTaxableAmount.DefaultValue = ((object)(0m));
                this.columnPreviousGrossAmount.DefaultValue = ((object)(0m));
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new fakturaPozycjaVATRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(fakturaPozycjaVATRow);
            }
        }
        
        public partial class fakturaRow : DataRow {
            
            private fakturaDataTable tablefaktura;
            
            internal fakturaRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablefaktura = ((fakturaDataTable)(this.Table));
            }
            
            public int id {
                get { return ((int)(this[this.tablefaktura.idColumn])); }
                set { this[this.tablefaktura.idColumn] = value; }
            }
            
            public string InvoiceNumber {
                get { return ((string)(this[this.tablefaktura.InvoiceNumberColumn])); }
                set { this[this.tablefaktura.InvoiceNumberColumn] = value; }
            }
            
            public System.DateTime InvoiceDate {
                get { return ((System.DateTime)(this[this.tablefaktura.InvoiceDateColumn])); }
                set { this[this.tablefaktura.InvoiceDateColumn] = value; }
            }
            
            public System.DateTime SalesDate {
                get { return ((System.DateTime)(this[this.tablefaktura.SalesDateColumn])); }
                set { this[this.tablefaktura.SalesDateColumn] = value; }
            }
            
            public System.DateTime InvoiceDuplicateDate {
                get { return ((System.DateTime)(this[this.tablefaktura.InvoiceDuplicateDateColumn])); }
                set { this[this.tablefaktura.InvoiceDuplicateDateColumn] = value; }
            }
            
            public string InvoiceCurrency {
                get { return ((string)(this[this.tablefaktura.InvoiceCurrencyColumn])); }
                set { this[this.tablefaktura.InvoiceCurrencyColumn] = value; }
            }
            
            public System.DateTime InvoicePaymentDueDate {
                get { return ((System.DateTime)(this[this.tablefaktura.InvoicePaymentDueDateColumn])); }
                set { this[this.tablefaktura.InvoicePaymentDueDateColumn] = value; }
            }
            
            public int InvoicePaymentTerms {
                get { return ((int)(this[this.tablefaktura.InvoicePaymentTermsColumn])); }
                set { this[this.tablefaktura.InvoicePaymentTermsColumn] = value; }
            }
            
            public string DocumentFunctionCode {
                get { return ((string)(this[this.tablefaktura.DocumentFunctionCodeColumn])); }
                set { this[this.tablefaktura.DocumentFunctionCodeColumn] = value; }
            }
            
            public string CorrectionReason {
                get { return ((string)(this[this.tablefaktura.CorrectionReasonColumn])); }
                set { this[this.tablefaktura.CorrectionReasonColumn] = value; }
            }
            
            public string BuyerOrderNumber {
                get { return ((string)(this[this.tablefaktura.BuyerOrderNumberColumn])); }
                set { this[this.tablefaktura.BuyerOrderNumberColumn] = value; }
            }
            
            public System.DateTime BuyerOrderDate {
                get { return ((System.DateTime)(this[this.tablefaktura.BuyerOrderDateColumn])); }
                set { this[this.tablefaktura.BuyerOrderDateColumn] = value; }
            }
            
            public string InvoiceReferenceNumber {
                get { return ((string)(this[this.tablefaktura.InvoiceReferenceNumberColumn])); }
                set { this[this.tablefaktura.InvoiceReferenceNumberColumn] = value; }
            }
            
            public System.DateTime InvoiceReferenceDate {
                get { return ((System.DateTime)(this[this.tablefaktura.InvoiceReferenceDateColumn])); }
                set { this[this.tablefaktura.InvoiceReferenceDateColumn] = value; }
            }
            
            public string DeliveryLocationNumber {
                get { return ((string)(this[this.tablefaktura.DeliveryLocationNumberColumn])); }
                set { this[this.tablefaktura.DeliveryLocationNumberColumn] = value; }
            }
            
            public System.DateTime DeliveryDate {
                get { return ((System.DateTime)(this[this.tablefaktura.DeliveryDateColumn])); }
                set { this[this.tablefaktura.DeliveryDateColumn] = value; }
            }
            
            public string DespatchNumber {
                get { return ((string)(this[this.tablefaktura.DespatchNumberColumn])); }
                set { this[this.tablefaktura.DespatchNumberColumn] = value; }
            }
            
            public string Buyer_ILN {
                get { return ((string)(this[this.tablefaktura.Buyer_ILNColumn])); }
                set { this[this.tablefaktura.Buyer_ILNColumn] = value; }
            }
            
            public string Buyer_TaxID {
                get { return ((string)(this[this.tablefaktura.Buyer_TaxIDColumn])); }
                set { this[this.tablefaktura.Buyer_TaxIDColumn] = value; }
            }
            
            public string Buyer_AccountNumber {
                get { return ((string)(this[this.tablefaktura.Buyer_AccountNumberColumn])); }
                set { this[this.tablefaktura.Buyer_AccountNumberColumn] = value; }
            }
            
            public string Buyer_Name {
                get { return ((string)(this[this.tablefaktura.Buyer_NameColumn])); }
                set { this[this.tablefaktura.Buyer_NameColumn] = value; }
            }
            
            public string Buyer_StreetAndNumber {
                get { return ((string)(this[this.tablefaktura.Buyer_StreetAndNumberColumn])); }
                set { this[this.tablefaktura.Buyer_StreetAndNumberColumn] = value; }
            }
            
            public string Buyer_CityName {
                get { return ((string)(this[this.tablefaktura.Buyer_CityNameColumn])); }
                set { this[this.tablefaktura.Buyer_CityNameColumn] = value; }
            }
            
            public string Buyer_PostalCode {
                get { return ((string)(this[this.tablefaktura.Buyer_PostalCodeColumn])); }
                set { this[this.tablefaktura.Buyer_PostalCodeColumn] = value; }
            }
            
            public string Buyer_Country {
                get { return ((string)(this[this.tablefaktura.Buyer_CountryColumn])); }
                set { this[this.tablefaktura.Buyer_CountryColumn] = value; }
            }
            
            public string Payer_ILN {
                get { return ((string)(this[this.tablefaktura.Payer_ILNColumn])); }
                set { this[this.tablefaktura.Payer_ILNColumn] = value; }
            }
            
            public string Payer_TaxID {
                get { return ((string)(this[this.tablefaktura.Payer_TaxIDColumn])); }
                set { this[this.tablefaktura.Payer_TaxIDColumn] = value; }
            }
            
            public string Payer_AccountNumber {
                get { return ((string)(this[this.tablefaktura.Payer_AccountNumberColumn])); }
                set { this[this.tablefaktura.Payer_AccountNumberColumn] = value; }
            }
            
            public string Payer_Name {
                get { return ((string)(this[this.tablefaktura.Payer_NameColumn])); }
                set { this[this.tablefaktura.Payer_NameColumn] = value; }
            }
            
            public string Payer_StreetAndNumber {
                get { return ((string)(this[this.tablefaktura.Payer_StreetAndNumberColumn])); }
                set { this[this.tablefaktura.Payer_StreetAndNumberColumn] = value; }
            }
            
            public string Payer_CityName {
                get { return ((string)(this[this.tablefaktura.Payer_CityNameColumn])); }
                set { this[this.tablefaktura.Payer_CityNameColumn] = value; }
            }
            
            public string Payer_PostalCode {
                get { return ((string)(this[this.tablefaktura.Payer_PostalCodeColumn])); }
                set { this[this.tablefaktura.Payer_PostalCodeColumn] = value; }
            }
            
            public string Payer_Country {
                get { return ((string)(this[this.tablefaktura.Payer_CountryColumn])); }
                set { this[this.tablefaktura.Payer_CountryColumn] = value; }
            }
            
            public string Seller_ILN {
                get { return ((string)(this[this.tablefaktura.Seller_ILNColumn])); }
                set { this[this.tablefaktura.Seller_ILNColumn] = value; }
            }
            
            public string Seller_TaxID {
                get { return ((string)(this[this.tablefaktura.Seller_TaxIDColumn])); }
                set { this[this.tablefaktura.Seller_TaxIDColumn] = value; }
            }
            
            public string Seller_AccountNumber {
                get { return ((string)(this[this.tablefaktura.Seller_AccountNumberColumn])); }
                set { this[this.tablefaktura.Seller_AccountNumberColumn] = value; }
            }
            
            public string Seller_CodeByBuyer {
                get { return ((string)(this[this.tablefaktura.Seller_CodeByBuyerColumn])); }
                set { this[this.tablefaktura.Seller_CodeByBuyerColumn] = value; }
            }
            
            public string Seller_Name {
                get { return ((string)(this[this.tablefaktura.Seller_NameColumn])); }
                set { this[this.tablefaktura.Seller_NameColumn] = value; }
            }
            
            public string Seller_StreetAndNumber {
                get { return ((string)(this[this.tablefaktura.Seller_StreetAndNumberColumn])); }
                set { this[this.tablefaktura.Seller_StreetAndNumberColumn] = value; }
            }
            
            public string Seller_CityName {
                get { return ((string)(this[this.tablefaktura.Seller_CityNameColumn])); }
                set { this[this.tablefaktura.Seller_CityNameColumn] = value; }
            }
            
            public string Seller_PostalCode {
                get { return ((string)(this[this.tablefaktura.Seller_PostalCodeColumn])); }
                set { this[this.tablefaktura.Seller_PostalCodeColumn] = value; }
            }
            
            public string Seller_Country {
                get { return ((string)(this[this.tablefaktura.Seller_CountryColumn])); }
                set { this[this.tablefaktura.Seller_CountryColumn] = value; }
            }
            
            public string Seller_UtilizationRegisterNumber {
                get { return ((string)(this[this.tablefaktura.Seller_UtilizationRegisterNumberColumn])); }
                set { this[this.tablefaktura.Seller_UtilizationRegisterNumberColumn] = value; }
            }
            
            public int TotalLines {
                get { return ((int)(this[this.tablefaktura.TotalLinesColumn])); }
                set { this[this.tablefaktura.TotalLinesColumn] = value; }
            }
            
            public decimal TotalNetAmount {
                get { return ((decimal)(this[this.tablefaktura.TotalNetAmountColumn])); }
                set { this[this.tablefaktura.TotalNetAmountColumn] = value; }
            }
            
            public decimal TotalTaxableBasis {
                get { return ((decimal)(this[this.tablefaktura.TotalTaxableBasisColumn])); }
                set { this[this.tablefaktura.TotalTaxableBasisColumn] = value; }
            }
            
            public decimal TotalTaxAmount {
                get { return ((decimal)(this[this.tablefaktura.TotalTaxAmountColumn])); }
                set { this[this.tablefaktura.TotalTaxAmountColumn] = value; }
            }
            
            public decimal TotalGrossAmount {
                get { return ((decimal)(this[this.tablefaktura.TotalGrossAmountColumn])); }
                set { this[this.tablefaktura.TotalGrossAmountColumn] = value; }
            }
            
            public decimal PreviousTotalNetAmount {
                get { return ((decimal)(this[this.tablefaktura.PreviousTotalNetAmountColumn])); }
                set { this[this.tablefaktura.PreviousTotalNetAmountColumn] = value; }
            }
            
            public decimal PreviousTotalTaxableBasis {
                get { return ((decimal)(this[this.tablefaktura.PreviousTotalTaxableBasisColumn])); }
                set { this[this.tablefaktura.PreviousTotalTaxableBasisColumn] = value; }
            }
            
            public decimal PreviousTotalTaxAmount {
                get { return ((decimal)(this[this.tablefaktura.PreviousTotalTaxAmountColumn])); }
                set { this[this.tablefaktura.PreviousTotalTaxAmountColumn] = value; }
            }
            
            public decimal PreviousTotalGrossAmount {
                get { return ((decimal)(this[this.tablefaktura.PreviousTotalGrossAmountColumn])); }
                set { this[this.tablefaktura.PreviousTotalGrossAmountColumn] = value; }
            }
            
            public decimal CorrectionTotalNetAmount {
                get { return ((decimal)(this[this.tablefaktura.CorrectionTotalNetAmountColumn])); }
                set { this[this.tablefaktura.CorrectionTotalNetAmountColumn] = value; }
            }
            
            public decimal CorrectionTotalTaxableBasis {
                get { return ((decimal)(this[this.tablefaktura.CorrectionTotalTaxableBasisColumn])); }
                set { this[this.tablefaktura.CorrectionTotalTaxableBasisColumn] = value; }
            }
            
            public decimal CorrectionTotalTaxAmount {
                get { return ((decimal)(this[this.tablefaktura.CorrectionTotalTaxAmountColumn])); }
                set { this[this.tablefaktura.CorrectionTotalTaxAmountColumn] = value; }
            }
            
            public decimal CorrectionTotalGrossAmount {
                get { return ((decimal)(this[this.tablefaktura.CorrectionTotalGrossAmountColumn])); }
                set { this[this.tablefaktura.CorrectionTotalGrossAmountColumn] = value; }
            }
            
            public string Remarks {
                get { return ((string)(this[this.tablefaktura.RemarksColumn])); }
                set { this[this.tablefaktura.RemarksColumn] = value; }
            }
            
            public string ReturnsNoticeDate {
                get { return ((string)(this[this.tablefaktura.ReturnsNoticeDateColumn])); }
                set { this[this.tablefaktura.ReturnsNoticeDateColumn] = value; }
            }
            
            public string ReturnsNoticeNumber {
                get { return ((string)(this[this.tablefaktura.ReturnsNoticeNumberColumn])); }
                set { this[this.tablefaktura.ReturnsNoticeNumberColumn] = value; }
            }
            
            public string InvoicePaymentType {
                get { return ((string)(this[this.tablefaktura.InvoicePaymentTypeColumn])); }
                set { this[this.tablefaktura.InvoicePaymentTypeColumn] = value; }
            }
            
            public string SupplierOrderNumber {
                get { return ((string)(this[this.tablefaktura.SupplierOrderNumberColumn])); }
                set { this[this.tablefaktura.SupplierOrderNumberColumn] = value; }
            }
        }
        
        public partial class fakturaPozycjaRow : DataRow {
            
            private fakturaPozycjaDataTable tablefakturaPozycja;
            
            internal fakturaPozycjaRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablefakturaPozycja = ((fakturaPozycjaDataTable)(this.Table));
            }
            
            public int faktura_id {
                get { return ((int)(this[this.tablefakturaPozycja.faktura_idColumn])); }
                set { this[this.tablefakturaPozycja.faktura_idColumn] = value; }
            }
            
            public int LineNumber {
                get { return ((int)(this[this.tablefakturaPozycja.LineNumberColumn])); }
                set { this[this.tablefakturaPozycja.LineNumberColumn] = value; }
            }
            
            public int OrderLineNumber {
                get { return ((int)(this[this.tablefakturaPozycja.OrderLineNumberColumn])); }
                set { this[this.tablefakturaPozycja.OrderLineNumberColumn] = value; }
            }
            
            public string EAN {
                get { return ((string)(this[this.tablefakturaPozycja.EANColumn])); }
                set { this[this.tablefakturaPozycja.EANColumn] = value; }
            }
            
            public string BuyerItemCode {
                get { return ((string)(this[this.tablefakturaPozycja.BuyerItemCodeColumn])); }
                set { this[this.tablefakturaPozycja.BuyerItemCodeColumn] = value; }
            }
            
            public string Grade {
                get { return ((string)(this[this.tablefakturaPozycja.GradeColumn])); }
                set { this[this.tablefakturaPozycja.GradeColumn] = value; }
            }
            
            public string InvoiceUnitPacksize {
                get { return ((string)(this[this.tablefakturaPozycja.InvoiceUnitPacksizeColumn])); }
                set { this[this.tablefakturaPozycja.InvoiceUnitPacksizeColumn] = value; }
            }
            
            public string PackItemUnitOfMeasure {
                get { return ((string)(this[this.tablefakturaPozycja.PackItemUnitOfMeasureColumn])); }
                set { this[this.tablefakturaPozycja.PackItemUnitOfMeasureColumn] = value; }
            }
            
            public string ItemType {
                get { return ((string)(this[this.tablefakturaPozycja.ItemTypeColumn])); }
                set { this[this.tablefakturaPozycja.ItemTypeColumn] = value; }
            }
            
            public string CountryOfOrigin {
                get { return ((string)(this[this.tablefakturaPozycja.CountryOfOriginColumn])); }
                set { this[this.tablefakturaPozycja.CountryOfOriginColumn] = value; }
            }
            
            public string SupplierItemCode {
                get { return ((string)(this[this.tablefakturaPozycja.SupplierItemCodeColumn])); }
                set { this[this.tablefakturaPozycja.SupplierItemCodeColumn] = value; }
            }
            
            public string ItemDescription {
                get { return ((string)(this[this.tablefakturaPozycja.ItemDescriptionColumn])); }
                set { this[this.tablefakturaPozycja.ItemDescriptionColumn] = value; }
            }
            
            public decimal TaxRate {
                get { return ((decimal)(this[this.tablefakturaPozycja.TaxRateColumn])); }
                set { this[this.tablefakturaPozycja.TaxRateColumn] = value; }
            }
            
            public string TaxCategoryCode {
                get { return ((string)(this[this.tablefakturaPozycja.TaxCategoryCodeColumn])); }
                set { this[this.tablefakturaPozycja.TaxCategoryCodeColumn] = value; }
            }
            
            public string ReferenceType {
                get { return ((string)(this[this.tablefakturaPozycja.ReferenceTypeColumn])); }
                set { this[this.tablefakturaPozycja.ReferenceTypeColumn] = value; }
            }
            
            public string UnitOfMeasure {
                get { return ((string)(this[this.tablefakturaPozycja.UnitOfMeasureColumn])); }
                set { this[this.tablefakturaPozycja.UnitOfMeasureColumn] = value; }
            }
            
            public string ExpirationDate {
                get { return ((string)(this[this.tablefakturaPozycja.ExpirationDateColumn])); }
                set { this[this.tablefakturaPozycja.ExpirationDateColumn] = value; }
            }
            
            public string SerialNumber {
                get { return ((string)(this[this.tablefakturaPozycja.SerialNumberColumn])); }
                set { this[this.tablefakturaPozycja.SerialNumberColumn] = value; }
            }
            
            public decimal InvoiceQuantity {
                get { return ((decimal)(this[this.tablefakturaPozycja.InvoiceQuantityColumn])); }
                set { this[this.tablefakturaPozycja.InvoiceQuantityColumn] = value; }
            }
            
            public decimal InvoiceUnitNetPrice {
                get { return ((decimal)(this[this.tablefakturaPozycja.InvoiceUnitNetPriceColumn])); }
                set { this[this.tablefakturaPozycja.InvoiceUnitNetPriceColumn] = value; }
            }
            
            public decimal InvoiceUnitGrossPrice {
                get { return ((decimal)(this[this.tablefakturaPozycja.InvoiceUnitGrossPriceColumn])); }
                set { this[this.tablefakturaPozycja.InvoiceUnitGrossPriceColumn] = value; }
            }
            
            public decimal TaxAmount {
                get { return ((decimal)(this[this.tablefakturaPozycja.TaxAmountColumn])); }
                set { this[this.tablefakturaPozycja.TaxAmountColumn] = value; }
            }
            
            public decimal NetAmount {
                get { return ((decimal)(this[this.tablefakturaPozycja.NetAmountColumn])); }
                set { this[this.tablefakturaPozycja.NetAmountColumn] = value; }
            }
            
            public string DeliveryLocationNumber {
                get { return ((string)(this[this.tablefakturaPozycja.DeliveryLocationNumberColumn])); }
                set { this[this.tablefakturaPozycja.DeliveryLocationNumberColumn] = value; }
            }
            
            public System.DateTime DeliveryDate {
                get { return ((System.DateTime)(this[this.tablefakturaPozycja.DeliveryDateColumn])); }
                set { this[this.tablefakturaPozycja.DeliveryDateColumn] = value; }
            }
            
            public string DespatchNumber {
                get { return ((string)(this[this.tablefakturaPozycja.DespatchNumberColumn])); }
                set { this[this.tablefakturaPozycja.DespatchNumberColumn] = value; }
            }
            
            public decimal PreviousInvoiceQuantity {
                get { return ((decimal)(this[this.tablefakturaPozycja.PreviousInvoiceQuantityColumn])); }
                set { this[this.tablefakturaPozycja.PreviousInvoiceQuantityColumn] = value; }
            }
            
            public decimal PreviousInvoiceUnitNetPrice {
                get { return ((decimal)(this[this.tablefakturaPozycja.PreviousInvoiceUnitNetPriceColumn])); }
                set { this[this.tablefakturaPozycja.PreviousInvoiceUnitNetPriceColumn] = value; }
            }
            
            public decimal PreviousTaxRate {
                get { return ((decimal)(this[this.tablefakturaPozycja.PreviousTaxRateColumn])); }
                set { this[this.tablefakturaPozycja.PreviousTaxRateColumn] = value; }
            }
            
            public decimal PreviousNetAmount {
                get { return ((decimal)(this[this.tablefakturaPozycja.PreviousNetAmountColumn])); }
                set { this[this.tablefakturaPozycja.PreviousNetAmountColumn] = value; }
            }
            
            public decimal PreviousTaxAmount {
                get { return ((decimal)(this[this.tablefakturaPozycja.PreviousTaxAmountColumn])); }
                set { this[this.tablefakturaPozycja.PreviousTaxAmountColumn] = value; }
            }
            
            public decimal CorrectionInvoiceQuantity {
                get { return ((decimal)(this[this.tablefakturaPozycja.CorrectionInvoiceQuantityColumn])); }
                set { this[this.tablefakturaPozycja.CorrectionInvoiceQuantityColumn] = value; }
            }
            
            public decimal CorrectionInvoiceUnitNetPrice {
                get { return ((decimal)(this[this.tablefakturaPozycja.CorrectionInvoiceUnitNetPriceColumn])); }
                set { this[this.tablefakturaPozycja.CorrectionInvoiceUnitNetPriceColumn] = value; }
            }
            
            public decimal CorrectionTaxAmount {
                get { return ((decimal)(this[this.tablefakturaPozycja.CorrectionTaxAmountColumn])); }
                set { this[this.tablefakturaPozycja.CorrectionTaxAmountColumn] = value; }
            }
            
            public decimal CorrectionNetAmount {
                get { return ((decimal)(this[this.tablefakturaPozycja.CorrectionNetAmountColumn])); }
                set { this[this.tablefakturaPozycja.CorrectionNetAmountColumn] = value; }
            }
            
            public string PreviousTaxCategoryCode {
                get { return ((string)(this[this.tablefakturaPozycja.PreviousTaxCategoryCodeColumn])); }
                set { this[this.tablefakturaPozycja.PreviousTaxCategoryCodeColumn] = value; }
            }
            
            public bool IsItemTypeNull() {
                return this.IsNull(this.tablefakturaPozycja.ItemTypeColumn);
            }
        }
        
        public partial class fakturaPozycjaVATRow : DataRow {
            
            private fakturaPozycjaVATDataTable tablefakturaPozycjaVAT;
            
            internal fakturaPozycjaVATRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablefakturaPozycjaVAT = ((fakturaPozycjaVATDataTable)(this.Table));
            }
            
            public int faktura_id {
                get { return ((int)(this[this.tablefakturaPozycjaVAT.faktura_idColumn])); }
                set { this[this.tablefakturaPozycjaVAT.faktura_idColumn] = value; }
            }
            
            public decimal TaxRate {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.TaxRateColumn])); }
                set { this[this.tablefakturaPozycjaVAT.TaxRateColumn] = value; }
            }
            
            public string TaxCategoryCode {
                get { return ((string)(this[this.tablefakturaPozycjaVAT.TaxCategoryCodeColumn])); }
                set { this[this.tablefakturaPozycjaVAT.TaxCategoryCodeColumn] = value; }
            }
            
            public decimal TaxAmount {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.TaxAmountColumn])); }
                set { this[this.tablefakturaPozycjaVAT.TaxAmountColumn] = value; }
            }
            
            public decimal TaxableBasis {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.TaxableBasisColumn])); }
                set { this[this.tablefakturaPozycjaVAT.TaxableBasisColumn] = value; }
            }
            
            public decimal TaxableAmount {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.TaxableAmountColumn])); }
                set { this[this.tablefakturaPozycjaVAT.TaxableAmountColumn] = value; }
            }
            
            public decimal GrossAmount {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.GrossAmountColumn])); }
                set { this[this.tablefakturaPozycjaVAT.GrossAmountColumn] = value; }
            }
            
            public decimal PreviousTaxRate {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.PreviousTaxRateColumn])); }
                set { this[this.tablefakturaPozycjaVAT.PreviousTaxRateColumn] = value; }
            }
            
            public string PreviousTaxCategoryCode {
                get { return ((string)(this[this.tablefakturaPozycjaVAT.PreviousTaxCategoryCodeColumn])); }
                set { this[this.tablefakturaPozycjaVAT.PreviousTaxCategoryCodeColumn] = value; }
            }
            
            public decimal PreviousTaxAmount {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.PreviousTaxAmountColumn])); }
                set { this[this.tablefakturaPozycjaVAT.PreviousTaxAmountColumn] = value; }
            }
            
            public decimal PreviousTaxableBasis {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.PreviousTaxableBasisColumn])); }
                set { this[this.tablefakturaPozycjaVAT.PreviousTaxableBasisColumn] = value; }
            }
            
            public decimal PreviousTaxableAmount {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.PreviousTaxableAmountColumn])); }
                set { this[this.tablefakturaPozycjaVAT.PreviousTaxableAmountColumn] = value; }
            }
            
            public decimal PreviousGrossAmount {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.PreviousGrossAmountColumn])); }
                set { this[this.tablefakturaPozycjaVAT.PreviousGrossAmountColumn] = value; }
            }
            
            public decimal CorrectionTaxAmount {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.CorrectionTaxAmountColumn])); }
                set { this[this.tablefakturaPozycjaVAT.CorrectionTaxAmountColumn] = value; }
            }
            
            public decimal CorrectionTaxableBasis {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.CorrectionTaxableBasisColumn])); }
                set { this[this.tablefakturaPozycjaVAT.CorrectionTaxableBasisColumn] = value; }
            }
            
            public decimal CorrectionTaxableAmount {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.CorrectionTaxableAmountColumn])); }
                set { this[this.tablefakturaPozycjaVAT.CorrectionTaxableAmountColumn] = value; }
            }
            
            public decimal CorrectionGrossAmount {
                get { return ((decimal)(this[this.tablefakturaPozycjaVAT.CorrectionGrossAmountColumn])); }
                set { this[this.tablefakturaPozycjaVAT.CorrectionGrossAmountColumn] = value; }
            }
        }
    }
}
