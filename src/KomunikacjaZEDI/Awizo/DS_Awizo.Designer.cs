namespace KomunikacjaZEDI.Awizo {
    using System;
    
    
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
    }
}
