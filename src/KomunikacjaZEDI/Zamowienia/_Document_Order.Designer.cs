namespace KomunikacjaZEDI.Zamowienia {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///Komunikat EDI "Document-Order": nagłówek (Order-Header z numerami GLN stron z Order-Parties) i pozycje (Order-Lines/Line/Line-Item).
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("_Document_Order")]
    public partial class _Document_Order : global::System.Data.DataSet {
        
        private _Order_HeaderDataTable table_Order_Header;
        
        private _Line_ItemDataTable table_Line_Item;
        
        private global::System.Data.DataRelation relationOrder_Header_Line_Item;
        
        public _Document_Order() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public _Order_HeaderDataTable _Order_Header {
            get {
                return this.table_Order_Header;
            }
        }
        
        public _Line_ItemDataTable _Line_Item {
            get {
                return this.table_Line_Item;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "Document-Order";
            this.table_Order_Header = new _Order_HeaderDataTable();
            base.Tables.Add(this.table_Order_Header);
            this.table_Line_Item = new _Line_ItemDataTable();
            base.Tables.Add(this.table_Line_Item);
            this.relationOrder_Header_Line_Item = new global::System.Data.DataRelation("Order-Header_Line-Item", new global::System.Data.DataColumn[] {
                        this.table_Order_Header.idColumn}, new global::System.Data.DataColumn[] {
                        this.table_Line_Item.Order_Header_idColumn}, false);
            this.relationOrder_Header_Line_Item.Nested = true;
            this.Relations.Add(this.relationOrder_Header_Line_Item);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _Order_HeaderDataTable : global::System.Data.TypedTableBase<_Order_HeaderRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnimportuj;
            
            private global::System.Data.DataColumn columnplik;
            
            private global::System.Data.DataColumn columnOrderNumber;
            
            private global::System.Data.DataColumn columnOrderDate;
            
            private global::System.Data.DataColumn columnExpectedDeliveryDate;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnBuyer_ILN;
            
            private global::System.Data.DataColumn columnSeller_ILN;
            
            private global::System.Data.DataColumn columnDeliveryPoint_ILN;
            
            private global::System.Data.DataColumn columnUltimateCustomer_ILN;
            
            public _Order_HeaderDataTable() {
                this.TableName = "Order-Header";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            
            public global::System.Data.DataColumn importujColumn { get { return this.columnimportuj; } }
            
            public global::System.Data.DataColumn plikColumn { get { return this.columnplik; } }
            
            public global::System.Data.DataColumn OrderNumberColumn { get { return this.columnOrderNumber; } }
            
            public global::System.Data.DataColumn OrderDateColumn { get { return this.columnOrderDate; } }
            
            public global::System.Data.DataColumn ExpectedDeliveryDateColumn { get { return this.columnExpectedDeliveryDate; } }
            
            public global::System.Data.DataColumn RemarksColumn { get { return this.columnRemarks; } }
            
            public global::System.Data.DataColumn Buyer_ILNColumn { get { return this.columnBuyer_ILN; } }
            
            public global::System.Data.DataColumn Seller_ILNColumn { get { return this.columnSeller_ILN; } }
            
            public global::System.Data.DataColumn DeliveryPoint_ILNColumn { get { return this.columnDeliveryPoint_ILN; } }
            
            public global::System.Data.DataColumn UltimateCustomer_ILNColumn { get { return this.columnUltimateCustomer_ILN; } }
            
            public _Order_HeaderRow this[int index] {
                get {
                    return ((_Order_HeaderRow)(this.Rows[index]));
                }
            }
            
            private global::System.Data.DataColumn Dodaj(string name, global::System.Type type) {
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, type, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                if ((type == typeof(string))) {
                    column.DefaultValue = ((string)(""));
                }
                return column;
            }
            
            private void InitClass() {
                this.columnid = this.Dodaj("id", typeof(int));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = 1;
                this.columnid.ColumnMapping = global::System.Data.MappingType.Hidden;
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnimportuj = this.Dodaj("importuj", typeof(bool));
                this.columnimportuj.DefaultValue = ((bool)(false));
                this.columnplik = this.Dodaj("plik", typeof(string));
                this.columnOrderNumber = this.Dodaj("OrderNumber", typeof(string));
                this.columnOrderDate = this.Dodaj("OrderDate", typeof(string));
                this.columnExpectedDeliveryDate = this.Dodaj("ExpectedDeliveryDate", typeof(string));
                this.columnRemarks = this.Dodaj("Remarks", typeof(string));
                this.columnBuyer_ILN = this.Dodaj("Buyer_ILN", typeof(string));
                this.columnSeller_ILN = this.Dodaj("Seller_ILN", typeof(string));
                this.columnDeliveryPoint_ILN = this.Dodaj("DeliveryPoint_ILN", typeof(string));
                this.columnUltimateCustomer_ILN = this.Dodaj("UltimateCustomer_ILN", typeof(string));
            }
            
            public _Order_HeaderRow New_Order_HeaderRow() {
                return ((_Order_HeaderRow)(this.NewRow()));
            }
            
            public void Add_Order_HeaderRow(_Order_HeaderRow row) {
                this.Rows.Add(row);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _Order_HeaderRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(_Order_HeaderRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _Line_ItemDataTable : global::System.Data.TypedTableBase<_Line_ItemRow> {
            
            private global::System.Data.DataColumn columnOrder_Header_id;
            
            private global::System.Data.DataColumn columnLineNumber;
            
            private global::System.Data.DataColumn columnEAN;
            
            private global::System.Data.DataColumn columnBuyerItemCode;
            
            private global::System.Data.DataColumn columnSupplierItemCode;
            
            private global::System.Data.DataColumn columnOrderedQuantity;
            
            private global::System.Data.DataColumn columnOrderedUnitNetPrice;
            
            public _Line_ItemDataTable() {
                this.TableName = "Line-Item";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn Order_Header_idColumn { get { return this.columnOrder_Header_id; } }
            
            public global::System.Data.DataColumn LineNumberColumn { get { return this.columnLineNumber; } }
            
            public global::System.Data.DataColumn EANColumn { get { return this.columnEAN; } }
            
            public global::System.Data.DataColumn BuyerItemCodeColumn { get { return this.columnBuyerItemCode; } }
            
            public global::System.Data.DataColumn SupplierItemCodeColumn { get { return this.columnSupplierItemCode; } }
            
            public global::System.Data.DataColumn OrderedQuantityColumn { get { return this.columnOrderedQuantity; } }
            
            public global::System.Data.DataColumn OrderedUnitNetPriceColumn { get { return this.columnOrderedUnitNetPrice; } }
            
            private global::System.Data.DataColumn Dodaj(string name, global::System.Type type) {
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, type, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                if ((type == typeof(string))) {
                    column.DefaultValue = ((string)(""));
                }
                return column;
            }
            
            private void InitClass() {
                this.columnOrder_Header_id = this.Dodaj("Order-Header_id", typeof(int));
                this.columnOrder_Header_id.ColumnMapping = global::System.Data.MappingType.Hidden;
                this.columnLineNumber = this.Dodaj("LineNumber", typeof(string));
                this.columnEAN = this.Dodaj("EAN", typeof(string));
                this.columnBuyerItemCode = this.Dodaj("BuyerItemCode", typeof(string));
                this.columnSupplierItemCode = this.Dodaj("SupplierItemCode", typeof(string));
                this.columnOrderedQuantity = this.Dodaj("OrderedQuantity", typeof(string));
                this.columnOrderedUnitNetPrice = this.Dodaj("OrderedUnitNetPrice", typeof(string));
            }
            
            public _Line_ItemRow Add_Line_ItemRow(_Order_HeaderRow parent_Order_HeaderRowByOrder_Header_Line_Item, string LineNumber, string EAN, string BuyerItemCode, string SupplierItemCode, string OrderedQuantity, string OrderedUnitNetPrice) {
                _Line_ItemRow row_Line_ItemRow = ((_Line_ItemRow)(this.NewRow()));
                row_Line_ItemRow.ItemArray = new object[] {
                        parent_Order_HeaderRowByOrder_Header_Line_Item.id,
                        LineNumber,
                        EAN,
                        BuyerItemCode,
                        SupplierItemCode,
                        OrderedQuantity,
                        OrderedUnitNetPrice};
                this.Rows.Add(row_Line_ItemRow);
                return row_Line_ItemRow;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _Line_ItemRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(_Line_ItemRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _Order_HeaderRow : global::System.Data.DataRow {
            
            private _Order_HeaderDataTable table_Order_Header;
            
            internal _Order_HeaderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_Order_Header = ((_Order_HeaderDataTable)(this.Table));
            }
            
            public int id {
                get { return ((int)(this[this.table_Order_Header.idColumn])); }
            }
            
            public bool importuj {
                get { return ((bool)(this[this.table_Order_Header.importujColumn])); }
                set { this[this.table_Order_Header.importujColumn] = value; }
            }
            
            public string plik {
                get { return ((string)(this[this.table_Order_Header.plikColumn])); }
                set { this[this.table_Order_Header.plikColumn] = value; }
            }
            
            public string OrderNumber {
                get { return ((string)(this[this.table_Order_Header.OrderNumberColumn])); }
                set { this[this.table_Order_Header.OrderNumberColumn] = value; }
            }
            
            public string OrderDate {
                get { return ((string)(this[this.table_Order_Header.OrderDateColumn])); }
                set { this[this.table_Order_Header.OrderDateColumn] = value; }
            }
            
            public string ExpectedDeliveryDate {
                get { return ((string)(this[this.table_Order_Header.ExpectedDeliveryDateColumn])); }
                set { this[this.table_Order_Header.ExpectedDeliveryDateColumn] = value; }
            }
            
            public string Remarks {
                get { return ((string)(this[this.table_Order_Header.RemarksColumn])); }
                set { this[this.table_Order_Header.RemarksColumn] = value; }
            }
            
            public string Buyer_ILN {
                get { return ((string)(this[this.table_Order_Header.Buyer_ILNColumn])); }
                set { this[this.table_Order_Header.Buyer_ILNColumn] = value; }
            }
            
            public string Seller_ILN {
                get { return ((string)(this[this.table_Order_Header.Seller_ILNColumn])); }
                set { this[this.table_Order_Header.Seller_ILNColumn] = value; }
            }
            
            public string DeliveryPoint_ILN {
                get { return ((string)(this[this.table_Order_Header.DeliveryPoint_ILNColumn])); }
                set { this[this.table_Order_Header.DeliveryPoint_ILNColumn] = value; }
            }
            
            public string UltimateCustomer_ILN {
                get { return ((string)(this[this.table_Order_Header.UltimateCustomer_ILNColumn])); }
                set { this[this.table_Order_Header.UltimateCustomer_ILNColumn] = value; }
            }
            
            public _Line_ItemRow[] Get_Line_ItemRows() {
                if ((this.Table.ChildRelations["Order-Header_Line-Item"] == null)) {
                    return new _Line_ItemRow[0];
                }
                else {
                    return ((_Line_ItemRow[])(base.GetChildRows(this.Table.ChildRelations["Order-Header_Line-Item"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _Line_ItemRow : global::System.Data.DataRow {
            
            private _Line_ItemDataTable table_Line_Item;
            
            internal _Line_ItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_Line_Item = ((_Line_ItemDataTable)(this.Table));
            }
            
            public string LineNumber {
                get { return ((string)(this[this.table_Line_Item.LineNumberColumn])); }
            }
            
            public string EAN {
                get { return ((string)(this[this.table_Line_Item.EANColumn])); }
            }
            
            public string BuyerItemCode {
                get { return ((string)(this[this.table_Line_Item.BuyerItemCodeColumn])); }
            }
            
            public string SupplierItemCode {
                get { return ((string)(this[this.table_Line_Item.SupplierItemCodeColumn])); }
            }
            
            public string OrderedQuantity {
                get { return ((string)(this[this.table_Line_Item.OrderedQuantityColumn])); }
            }
            
            public string OrderedUnitNetPrice {
                get { return ((string)(this[this.table_Line_Item.OrderedUnitNetPriceColumn])); }
            }
        }
    }
}
