namespace KomunikacjaZEDI.Zamowienia {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("EmpikOrder")]
    public partial class EmpikOrder : global::System.Data.DataSet {
        
        private _Order_HeaderDataTable table_Order_Header;
        
        public EmpikOrder() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public _Order_HeaderDataTable _Order_Header {
            get {
                return this.table_Order_Header;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "EmpikOrder";
            this.table_Order_Header = new _Order_HeaderDataTable();
            base.Tables.Add(this.table_Order_Header);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class _Order_HeaderDataTable : global::System.Data.TypedTableBase<_Order_HeaderRow> {
            
            private global::System.Data.DataColumn columnimportuj;
            
            public _Order_HeaderDataTable() {
                this.TableName = "Order-Header";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn importujColumn {
                get {
                    return this.columnimportuj;
                }
            }
            
            public _Order_HeaderRow this[int index] {
                get {
                    return ((_Order_HeaderRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnimportuj = new global::System.Data.DataColumn("importuj", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimportuj);
                this.columnimportuj.DefaultValue = ((bool)(false));
            }
            
            public _Order_HeaderRow New_Order_HeaderRow() {
                return ((_Order_HeaderRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _Order_HeaderRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(_Order_HeaderRow);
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
            
            public bool importuj {
                get {
                    return ((bool)(this[this.table_Order_Header.importujColumn]));
                }
                set {
                    this[this.table_Order_Header.importujColumn] = value;
                }
            }
        }
    }
}
