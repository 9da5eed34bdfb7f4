using System.Data;

namespace KomunikacjaZEDI.Faktury {
public partial class DS_TIM : DataSet {
    public partial class fakturaTIMDataTable : TypedTableBase<fakturaTIMRow> {
        private DataColumn columnid;
        private DataColumn columnInvoiceNumber;
        private DataColumn columnInvoiceDate;
        private DataColumn columnSalesDate;
        private DataColumn columnInvoiceDuplicateDate;
        private DataColumn columnInvoiceCurrency;
        private DataColumn columnInvoicePaymentDueDate;
        private DataColumn columnInvoicePaymentTerms;
        private DataColumn columnInvoicePostDate;
        private DataColumn columnDocumentFunctionCode;
        private DataColumn columnCorrectionReason;
        private DataColumn columnBuyerOrderNumber;
        private DataColumn columnBuyerOrderDate;
        private DataColumn columnInvoiceReferenceNumber;
        private DataColumn columnInvoiceReferenceDate;
        private DataColumn columnDeliveryLocationNumber;
        private DataColumn columnDeliveryDate;
        private DataColumn columnDespatchNumber;
        private DataColumn columnDespatchAdviceNumber;
        private DataColumn columnBuyer_ILN;
        private DataColumn columnBuyer_TaxID;
        private DataColumn columnBuyer_AccountNumber;
        private DataColumn columnBuyer_Name;
        private DataColumn columnBuyer_StreetAndNumber;
        private DataColumn columnBuyer_CityName;
        private DataColumn columnBuyer_PostalCode;
        private DataColumn columnBuyer_Country;
        private DataColumn columnPayer_ILN;
        private DataColumn columnPayer_TaxID;
        private DataColumn columnPayer_AccountNumber;
        private DataColumn columnPayer_Name;
        private DataColumn columnPayer_StreetAndNumber;
        private DataColumn columnPayer_CityName;
        private DataColumn columnPayer_PostalCode;
        private DataColumn columnPayer_Country;
        private DataColumn columnInvoicee_ILN;
        private DataColumn columnInvoicee_TaxID;
        private DataColumn columnInvoicee_AccountNumber;
        private DataColumn columnInvoicee_Name;
        private DataColumn columnInvoicee_StreetAndNumber;
        private DataColumn columnInvoicee_CityName;
        private DataColumn columnInvoicee_PostalCode;
        private DataColumn columnInvoicee_Country;
        private DataColumn columnSeller_ILN;
        private DataColumn columnSeller_TaxID;
        private DataColumn columnSeller_AccountNumber;
        private DataColumn columnSeller_CodeByBuyer;
        private DataColumn columnSeller_Name;
        private DataColumn columnSeller_StreetAndNumber;
        private DataColumn columnSeller_CityName;
        private DataColumn columnSeller_PostalCode;
        private DataColumn columnSeller_Country;
        private DataColumn columnSeller_UtilizationRegisterNumber;
        private DataColumn columnSeller_CourtAndCapitalInformation;
        private DataColumn columnPayee_ILN;
        private DataColumn columnPayee_TaxID;
        private DataColumn columnPayee_AccountNumber;
        private DataColumn columnPayee_Name;
        private DataColumn columnPayee_StreetAndNumber;
        private DataColumn columnPayee_CityName;
        private DataColumn columnPayee_PostalCode;
        private DataColumn columnPayee_Country;
        private DataColumn columnSellerHeadquarters_ILN;
        private DataColumn columnSellerHeadquarters_Name;
        private DataColumn columnSellerHeadquarters_StreetAndNumber;
        private DataColumn columnSellerHeadquarters_CityName;
        private DataColumn columnSellerHeadquarters_PostalCode;
        private DataColumn columnSellerHeadquarters_Country;
        private DataColumn columnTotalLines;
        private DataColumn columnTotalNetAmount;
        private DataColumn columnTotalTaxableBasis;
        private DataColumn columnTotalTaxAmount;
        private DataColumn columnTotalGrossAmount;
        private DataColumn columnPreviousTotalNetAmount;
        private DataColumn columnPreviousTotalTaxableBasis;
        private DataColumn columnPreviousTotalTaxAmount;
        private DataColumn columnPreviousTotalGrossAmount;
        private DataColumn columnCorrectionTotalNetAmount;
        private DataColumn columnCorrectionTotalTaxableBasis;
        private DataColumn columnCorrectionTotalTaxAmount;
        private DataColumn columnCorrectionTotalGrossAmount;
        private DataColumn columnGrossAmountInWords;
        private DataColumn columnInvoicePaymentType;
        public event fakturaTIMRowChangeEventHandler fakturaTIMRowChanging;
        public event fakturaTIMRowChangeEventHandler fakturaTIMRowChanged;
        public event fakturaTIMRowChangeEventHandler fakturaTIMRowDeleting;
        public event fakturaTIMRowChangeEventHandler fakturaTIMRowDeleted;
        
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
            this.columnGrossAmountInWords = base.Columns["GrossAmountInWords"];
            this.columnInvoicePaymentType = base.Columns["InvoicePaymentType"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnid);
            this.columnInvoiceNumber = new global::System.Data.DataColumn("InvoiceNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoiceNumber);
            this.columnInvoiceDate = new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoiceDate);
            this.columnSalesDate = new global::System.Data.DataColumn("SalesDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSalesDate);
            this.columnInvoiceDuplicateDate = new global::System.Data.DataColumn("InvoiceDuplicateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoiceDuplicateDate);
            this.columnInvoiceCurrency = new global::System.Data.DataColumn("InvoiceCurrency", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoiceCurrency);
            this.columnInvoicePaymentDueDate = new global::System.Data.DataColumn("InvoicePaymentDueDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicePaymentDueDate);
            this.columnInvoicePaymentTerms = new global::System.Data.DataColumn("InvoicePaymentTerms", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicePaymentTerms);
            this.columnInvoicePostDate = new global::System.Data.DataColumn("InvoicePostDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicePostDate);
            this.columnDocumentFunctionCode = new global::System.Data.DataColumn("DocumentFunctionCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDocumentFunctionCode);
            this.columnCorrectionReason = new global::System.Data.DataColumn("CorrectionReason", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCorrectionReason);
            this.columnBuyerOrderNumber = new global::System.Data.DataColumn("BuyerOrderNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBuyerOrderNumber);
            this.columnBuyerOrderDate = new global::System.Data.DataColumn("BuyerOrderDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBuyerOrderDate);
            this.columnInvoiceReferenceNumber = new global::System.Data.DataColumn("InvoiceReferenceNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoiceReferenceNumber);
            this.columnInvoiceReferenceDate = new global::System.Data.DataColumn("InvoiceReferenceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoiceReferenceDate);
            this.columnDeliveryLocationNumber = new global::System.Data.DataColumn("DeliveryLocationNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDeliveryLocationNumber);
            this.columnDeliveryDate = new global::System.Data.DataColumn("DeliveryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDeliveryDate);
            this.columnDespatchNumber = new global::System.Data.DataColumn("DespatchNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDespatchNumber);
            this.columnDespatchAdviceNumber = new global::System.Data.DataColumn("DespatchAdviceNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDespatchAdviceNumber);
            this.columnBuyer_ILN = new global::System.Data.DataColumn("Buyer_ILN", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBuyer_ILN);
            this.columnBuyer_TaxID = new global::System.Data.DataColumn("Buyer_TaxID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBuyer_TaxID);
            this.columnBuyer_AccountNumber = new global::System.Data.DataColumn("Buyer_AccountNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBuyer_AccountNumber);
            this.columnBuyer_Name = new global::System.Data.DataColumn("Buyer_Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBuyer_Name);
            this.columnBuyer_StreetAndNumber = new global::System.Data.DataColumn("Buyer_StreetAndNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBuyer_StreetAndNumber);
            this.columnBuyer_CityName = new global::System.Data.DataColumn("Buyer_CityName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBuyer_CityName);
            this.columnBuyer_PostalCode = new global::System.Data.DataColumn("Buyer_PostalCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBuyer_PostalCode);
            this.columnBuyer_Country = new global::System.Data.DataColumn("Buyer_Country", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnBuyer_Country);
            this.columnPayer_ILN = new global::System.Data.DataColumn("Payer_ILN", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayer_ILN);
            this.columnPayer_TaxID = new global::System.Data.DataColumn("Payer_TaxID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayer_TaxID);
            this.columnPayer_AccountNumber = new global::System.Data.DataColumn("Payer_AccountNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayer_AccountNumber);
            this.columnPayer_Name = new global::System.Data.DataColumn("Payer_Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayer_Name);
            this.columnPayer_StreetAndNumber = new global::System.Data.DataColumn("Payer_StreetAndNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayer_StreetAndNumber);
            this.columnPayer_CityName = new global::System.Data.DataColumn("Payer_CityName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayer_CityName);
            this.columnPayer_PostalCode = new global::System.Data.DataColumn("Payer_PostalCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayer_PostalCode);
            this.columnPayer_Country = new global::System.Data.DataColumn("Payer_Country", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayer_Country);
            this.columnInvoicee_ILN = new global::System.Data.DataColumn("Invoicee_ILN", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicee_ILN);
            this.columnInvoicee_TaxID = new global::System.Data.DataColumn("Invoicee_TaxID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicee_TaxID);
            this.columnInvoicee_AccountNumber = new global::System.Data.DataColumn("Invoicee_AccountNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicee_AccountNumber);
            this.columnInvoicee_Name = new global::System.Data.DataColumn("Invoicee_Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicee_Name);
            this.columnInvoicee_StreetAndNumber = new global::System.Data.DataColumn("Invoicee_StreetAndNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicee_StreetAndNumber);
            this.columnInvoicee_CityName = new global::System.Data.DataColumn("Invoicee_CityName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicee_CityName);
            this.columnInvoicee_PostalCode = new global::System.Data.DataColumn("Invoicee_PostalCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicee_PostalCode);
            this.columnInvoicee_Country = new global::System.Data.DataColumn("Invoicee_Country", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicee_Country);
            this.columnSeller_ILN = new global::System.Data.DataColumn("Seller_ILN", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_ILN);
            this.columnSeller_TaxID = new global::System.Data.DataColumn("Seller_TaxID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_TaxID);
            this.columnSeller_AccountNumber = new global::System.Data.DataColumn("Seller_AccountNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_AccountNumber);
            this.columnSeller_CodeByBuyer = new global::System.Data.DataColumn("Seller_CodeByBuyer", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_CodeByBuyer);
            this.columnSeller_Name = new global::System.Data.DataColumn("Seller_Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_Name);
            this.columnSeller_StreetAndNumber = new global::System.Data.DataColumn("Seller_StreetAndNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_StreetAndNumber);
            this.columnSeller_CityName = new global::System.Data.DataColumn("Seller_CityName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_CityName);
            this.columnSeller_PostalCode = new global::System.Data.DataColumn("Seller_PostalCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_PostalCode);
            this.columnSeller_Country = new global::System.Data.DataColumn("Seller_Country", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_Country);
            this.columnSeller_UtilizationRegisterNumber = new global::System.Data.DataColumn("Seller_UtilizationRegisterNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_UtilizationRegisterNumber);
            this.columnSeller_CourtAndCapitalInformation = new global::System.Data.DataColumn("Seller_CourtAndCapitalInformation", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSeller_CourtAndCapitalInformation);
            this.columnPayee_ILN = new global::System.Data.DataColumn("Payee_ILN", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayee_ILN);
            this.columnPayee_TaxID = new global::System.Data.DataColumn("Payee_TaxID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayee_TaxID);
            this.columnPayee_AccountNumber = new global::System.Data.DataColumn("Payee_AccountNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayee_AccountNumber);
            this.columnPayee_Name = new global::System.Data.DataColumn("Payee_Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayee_Name);
            this.columnPayee_StreetAndNumber = new global::System.Data.DataColumn("Payee_StreetAndNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayee_StreetAndNumber);
            this.columnPayee_CityName = new global::System.Data.DataColumn("Payee_CityName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayee_CityName);
            this.columnPayee_PostalCode = new global::System.Data.DataColumn("Payee_PostalCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayee_PostalCode);
            this.columnPayee_Country = new global::System.Data.DataColumn("Payee_Country", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPayee_Country);
            this.columnSellerHeadquarters_ILN = new global::System.Data.DataColumn("SellerHeadquarters_ILN", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSellerHeadquarters_ILN);
            this.columnSellerHeadquarters_Name = new global::System.Data.DataColumn("SellerHeadquarters_Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSellerHeadquarters_Name);
            this.columnSellerHeadquarters_StreetAndNumber = new global::System.Data.DataColumn("SellerHeadquarters_StreetAndNumber", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSellerHeadquarters_StreetAndNumber);
            this.columnSellerHeadquarters_CityName = new global::System.Data.DataColumn("SellerHeadquarters_CityName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSellerHeadquarters_CityName);
            this.columnSellerHeadquarters_PostalCode = new global::System.Data.DataColumn("SellerHeadquarters_PostalCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSellerHeadquarters_PostalCode);
            this.columnSellerHeadquarters_Country = new global::System.Data.DataColumn("SellerHeadquarters_Country", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSellerHeadquarters_Country);
            this.columnTotalLines = new global::System.Data.DataColumn("TotalLines", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTotalLines);
            this.columnTotalNetAmount = new global::System.Data.DataColumn("TotalNetAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTotalNetAmount);
            this.columnTotalTaxableBasis = new global::System.Data.DataColumn("TotalTaxableBasis", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTotalTaxableBasis);
            this.columnTotalTaxAmount = new global::System.Data.DataColumn("TotalTaxAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTotalTaxAmount);
            this.columnTotalGrossAmount = new global::System.Data.DataColumn("TotalGrossAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTotalGrossAmount);
            this.columnPreviousTotalNetAmount = new global::System.Data.DataColumn("PreviousTotalNetAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPreviousTotalNetAmount);
            this.columnPreviousTotalTaxableBasis = new global::System.Data.DataColumn("PreviousTotalTaxableBasis", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPreviousTotalTaxableBasis);
            this.columnPreviousTotalTaxAmount = new global::System.Data.DataColumn("PreviousTotalTaxAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPreviousTotalTaxAmount);
            this.columnPreviousTotalGrossAmount = new global::System.Data.DataColumn("PreviousTotalGrossAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPreviousTotalGrossAmount);
            this.columnCorrectionTotalNetAmount = new global::System.Data.DataColumn("CorrectionTotalNetAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCorrectionTotalNetAmount);
            this.columnCorrectionTotalTaxableBasis = new global::System.Data.DataColumn("CorrectionTotalTaxableBasis", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCorrectionTotalTaxableBasis);
            this.columnCorrectionTotalTaxAmount = new global::System.Data.DataColumn("CorrectionTotalTaxAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCorrectionTotalTaxAmount);
            this.columnCorrectionTotalGrossAmount = new global::System.Data.DataColumn("CorrectionTotalGrossAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCorrectionTotalGrossAmount);
            this.columnGrossAmountInWords = new global::System.Data.DataColumn("GrossAmountInWords", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnGrossAmountInWords);
            this.columnInvoicePaymentType = new global::System.Data.DataColumn("InvoicePaymentType", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnInvoicePaymentType);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnid}, false));
            this.columnid.AutoIncrement = true;
            this.columnid.Unique = true;
            this.columnInvoiceNumber.MaxLength = 35;
            this.columnInvoiceCurrency.MaxLength = 3;
            this.columnDocumentFunctionCode.MaxLength = 1;
            this.columnCorrectionReason.MaxLength = 350;
            this.columnBuyerOrderNumber.DefaultValue = "";
            this.columnBuyerOrderNumber.MaxLength = 35;
            this.columnInvoiceReferenceNumber.MaxLength = 16;
            this.columnDeliveryLocationNumber.MaxLength = 13;
            this.columnDespatchNumber.MaxLength = 35;
            this.columnDespatchAdviceNumber.MaxLength = 35;
            this.columnBuyer_ILN.MaxLength = 13;
            this.columnBuyer_TaxID.MaxLength = 20;
            this.columnBuyer_AccountNumber.MaxLength = 35;
            this.columnBuyer_Name.MaxLength = 175;
            this.columnBuyer_StreetAndNumber.MaxLength = 35;
            this.columnBuyer_CityName.MaxLength = 35;
            this.columnBuyer_PostalCode.MaxLength = 9;
            this.columnBuyer_Country.MaxLength = 9;
            this.columnPayer_ILN.MaxLength = 13;
            this.columnPayer_TaxID.MaxLength = 20;
            this.columnPayer_AccountNumber.MaxLength = 35;
            this.columnPayer_Name.MaxLength = 175;
            this.columnPayer_StreetAndNumber.MaxLength = 35;
            this.columnPayer_CityName.MaxLength = 35;
            this.columnPayer_PostalCode.MaxLength = 9;
            this.columnPayer_Country.MaxLength = 9;
            this.columnInvoicee_ILN.MaxLength = 13;
            this.columnInvoicee_TaxID.MaxLength = 20;
            this.columnInvoicee_AccountNumber.MaxLength = 35;
            this.columnInvoicee_Name.MaxLength = 175;
            this.columnInvoicee_StreetAndNumber.MaxLength = 35;
            this.columnInvoicee_CityName.MaxLength = 35;
            this.columnInvoicee_PostalCode.MaxLength = 9;
            this.columnInvoicee_Country.MaxLength = 9;
            this.columnSeller_ILN.MaxLength = 13;
            this.columnSeller_TaxID.MaxLength = 20;
            this.columnSeller_AccountNumber.MaxLength = 35;
            this.columnSeller_CodeByBuyer.MaxLength = 35;
            this.columnSeller_Name.MaxLength = 175;
            this.columnSeller_StreetAndNumber.MaxLength = 35;
            this.columnSeller_CityName.MaxLength = 35;
            this.columnSeller_PostalCode.MaxLength = 9;
            this.columnSeller_Country.MaxLength = 9;
            this.columnSeller_UtilizationRegisterNumber.MaxLength = 35;
            this.columnSeller_CourtAndCapitalInformation.MaxLength = 35;
            this.columnPayee_ILN.MaxLength = 13;
            this.columnPayee_TaxID.MaxLength = 20;
            this.columnPayee_AccountNumber.MaxLength = 35;
            this.columnPayee_Name.MaxLength = 175;
            this.columnPayee_StreetAndNumber.MaxLength = 35;
            this.columnPayee_CityName.MaxLength = 35;
            this.columnPayee_PostalCode.MaxLength = 9;
            this.columnPayee_Country.MaxLength = 9;
            this.columnSellerHeadquarters_ILN.MaxLength = 13;
            this.columnSellerHeadquarters_Name.MaxLength = 175;
            this.columnSellerHeadquarters_StreetAndNumber.MaxLength = 35;
            this.columnSellerHeadquarters_CityName.MaxLength = 35;
            this.columnSellerHeadquarters_PostalCode.MaxLength = 9;
            this.columnSellerHeadquarters_Country.MaxLength = 9;
            this.columnGrossAmountInWords.MaxLength = 175;
            this.columnInvoicePaymentType.MaxLength = 3;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public fakturaTIMRow NewfakturaTIMRow() {
            return ((fakturaTIMRow)(this.NewRow()));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new fakturaTIMRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Type GetRowType() {
            return typeof(fakturaTIMRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.fakturaTIMRowChanged != null)) {
                this.fakturaTIMRowChanged(this, new fakturaTIMRowChangeEvent(((fakturaTIMRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.fakturaTIMRowChanging != null)) {
                this.fakturaTIMRowChanging(this, new fakturaTIMRowChangeEvent(((fakturaTIMRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.fakturaTIMRowDeleted != null)) {
                this.fakturaTIMRowDeleted(this, new fakturaTIMRowChangeEvent(((fakturaTIMRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.fakturaTIMRowDeleting != null)) {
                this.fakturaTIMRowDeleting(this, new fakturaTIMRowChangeEvent(((fakturaTIMRow)(e.Row)), e.Action));
            }
        }
    }
    
    public delegate void fakturaTIMRowChangeEventHandler(object sender, fakturaTIMRowChangeEvent e);
    
    public partial class fakturaTIMRow : DataRow {
        
        private fakturaTIMDataTable tablefakturaTIM;
        
        internal fakturaTIMRow(DataRowBuilder rb) : 
                base(rb) {
            this.tablefakturaTIM = ((fakturaTIMDataTable)(this.Table));
        }
    }
    
    public class fakturaTIMRowChangeEvent : System.EventArgs {
        
        private fakturaTIMRow eventRow;
        
        private DataRowAction eventAction;
        
        public fakturaTIMRowChangeEvent(fakturaTIMRow row, DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        public fakturaTIMRow Row { get { return this.eventRow; } }
        
        public DataRowAction Action { get { return this.eventAction; } }
    }
}
}
