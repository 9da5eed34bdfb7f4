namespace KomunikacjaZEDI.Administracja {
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DS_Administracja : global::System.Data.DataSet {
        
        private sp_prm_ParametrPobierzDataTable tablesp_prm_ParametrPobierz;
        private zzs_kze_PoleWlasneListaDataTable tablezzs_kze_PoleWlasneLista;
        private sl_FormaPlatnosciDataTable tablesl_FormaPlatnosci;
        
        public DS_Administracja() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public sp_prm_ParametrPobierzDataTable sp_prm_ParametrPobierz { get { return this.tablesp_prm_ParametrPobierz; } }
        public zzs_kze_PoleWlasneListaDataTable zzs_kze_PoleWlasneLista { get { return this.tablezzs_kze_PoleWlasneLista; } }
        public sl_FormaPlatnosciDataTable sl_FormaPlatnosci { get { return this.tablesl_FormaPlatnosci; } }
        
        private void InitClass() {
            this.DataSetName = "DS_Administracja";
            this.EnforceConstraints = true;
            this.tablesp_prm_ParametrPobierz = new sp_prm_ParametrPobierzDataTable();
            base.Tables.Add(this.tablesp_prm_ParametrPobierz);
            this.tablezzs_kze_PoleWlasneLista = new zzs_kze_PoleWlasneListaDataTable();
            base.Tables.Add(this.tablezzs_kze_PoleWlasneLista);
            this.tablesl_FormaPlatnosci = new sl_FormaPlatnosciDataTable();
            base.Tables.Add(this.tablesl_FormaPlatnosci);
        }
        
        [System.Serializable()]
        public partial class sp_prm_ParametrPobierzDataTable : TypedTableBase<sp_prm_ParametrPobierzRow> {
            
            private DataColumn columnpa_id;
            private DataColumn columnpa_nazwa;
            private DataColumn columnpa_wartosc;
            private DataColumn columnpa_opis;
            
            public sp_prm_ParametrPobierzDataTable() {
                this.TableName = "sp_prm_ParametrPobierz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn pa_idColumn { get { return this.columnpa_id; } }
            public DataColumn pa_nazwaColumn { get { return this.columnpa_nazwa; } }
            public DataColumn pa_wartoscColumn { get { return this.columnpa_wartosc; } }
            public DataColumn pa_opisColumn { get { return this.columnpa_opis; } }
            
            private void InitClass() {
                this.columnpa_id = new DataColumn("pa_id", typeof(int));
                base.Columns.Add(this.columnpa_id);
                this.columnpa_nazwa = new DataColumn("pa_nazwa", typeof(string));
                base.Columns.Add(this.columnpa_nazwa);
                this.columnpa_wartosc = new DataColumn("pa_wartosc", typeof(string));
                base.Columns.Add(this.columnpa_wartosc);
                this.columnpa_opis = new DataColumn("pa_opis", typeof(string));
                base.Columns.Add(this.columnpa_opis);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new sp_prm_ParametrPobierzRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(sp_prm_ParametrPobierzRow);
            }
        }
        
        [System.Serializable()]
        public partial class zzs_kze_PoleWlasneListaDataTable : TypedTableBase<zzs_kze_PoleWlasneListaRow> {
            
            private DataColumn columnpwp_Nazwa;
            private DataColumn columnpwp_Pole;
            
            public zzs_kze_PoleWlasneListaDataTable() {
                this.TableName = "zzs_kze_PoleWlasneLista";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columnpwp_Nazwa = new DataColumn("pwp_Nazwa", typeof(string));
                base.Columns.Add(this.columnpwp_Nazwa);
                this.columnpwp_Pole = new DataColumn("pwp_Pole", typeof(string));
                base.Columns.Add(this.columnpwp_Pole);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new zzs_kze_PoleWlasneListaRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(zzs_kze_PoleWlasneListaRow);
            }
        }
        
        [System.Serializable()]
        public partial class sl_FormaPlatnosciDataTable : TypedTableBase<sl_FormaPlatnosciRow> {
            
            private DataColumn columnfp_Id;
            private DataColumn columnfp_Nazwa;
            
            public sl_FormaPlatnosciDataTable() {
                this.TableName = "sl_FormaPlatnosci";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columnfp_Id = new DataColumn("fp_Id", typeof(int));
                base.Columns.Add(this.columnfp_Id);
                this.columnfp_Nazwa = new DataColumn("fp_Nazwa", typeof(string));
                base.Columns.Add(this.columnfp_Nazwa);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new sl_FormaPlatnosciRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(sl_FormaPlatnosciRow);
            }
        }
        
        public partial class sp_prm_ParametrPobierzRow : DataRow {
            
            private sp_prm_ParametrPobierzDataTable tablesp_prm_ParametrPobierz;
            
            internal sp_prm_ParametrPobierzRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablesp_prm_ParametrPobierz = ((sp_prm_ParametrPobierzDataTable)(this.Table));
            }
            
            public int pa_id {
                get { return ((int)(this[this.tablesp_prm_ParametrPobierz.pa_idColumn])); }
                set { this[this.tablesp_prm_ParametrPobierz.pa_idColumn] = value; }
            }
            
            public string pa_nazwa {
                get { return ((string)(this[this.tablesp_prm_ParametrPobierz.pa_nazwaColumn])); }
                set { this[this.tablesp_prm_ParametrPobierz.pa_nazwaColumn] = value; }
            }
            
            public string pa_wartosc {
                get { return ((string)(this[this.tablesp_prm_ParametrPobierz.pa_wartoscColumn])); }
                set { this[this.tablesp_prm_ParametrPobierz.pa_wartoscColumn] = value; }
            }
            
            public string pa_opis {
                get { return ((string)(this[this.tablesp_prm_ParametrPobierz.pa_opisColumn])); }
                set { this[this.tablesp_prm_ParametrPobierz.pa_opisColumn] = value; }
            }
        }
        
        public partial class zzs_kze_PoleWlasneListaRow : DataRow {
            
            private zzs_kze_PoleWlasneListaDataTable tablezzs_kze_PoleWlasneLista;
            
            internal zzs_kze_PoleWlasneListaRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablezzs_kze_PoleWlasneLista = ((zzs_kze_PoleWlasneListaDataTable)(this.Table));
            }
        }
        
        public partial class sl_FormaPlatnosciRow : DataRow {
            
            private sl_FormaPlatnosciDataTable tablesl_FormaPlatnosci;
            
            internal sl_FormaPlatnosciRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablesl_FormaPlatnosci = ((sl_FormaPlatnosciDataTable)(this.Table));
            }
        }
    }
}
namespace KomunikacjaZEDI.Administracja.DS_AdministracjaTableAdapters {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class sp_prm_ParametrPobierzTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public sp_prm_ParametrPobierzTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("sp_prm_ParametrPobierz", this.Connection);
            commands[0].CommandType = CommandType.StoredProcedure;
            commands[0].Parameters.Add("@pa_id", SqlDbType.Int);
            commands[0].Parameters.Add("@pa_prid", SqlDbType.Int);
            commands[0].Parameters.Add("@pa_nazwa", SqlDbType.VarChar, 100);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.Administracja.DS_Administracja.sp_prm_ParametrPobierzDataTable dataTable, int pa_id, int pa_prid, string pa_nazwa) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(pa_id));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(pa_prid));
            this.Adapter.SelectCommand.Parameters[2].Value = ((pa_nazwa == null) ? ((object)(DBNull.Value)) : ((object)(pa_nazwa)));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class zzs_kze_PoleWlasneListaTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public zzs_kze_PoleWlasneListaTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("zzs_kze_PoleWlasneLista", this.Connection);
            commands[0].CommandType = CommandType.StoredProcedure;
            commands[0].Parameters.Add("@pwp_TypObiektu", SqlDbType.Int);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.Administracja.DS_Administracja.zzs_kze_PoleWlasneListaDataTable dataTable, int pwp_TypObiektu) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(pwp_TypObiektu));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class sl_FormaPlatnosciTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public sl_FormaPlatnosciTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT fp_Id, ISNULL(fp_Nazwa, '') AS fp_Nazwa FROM sl_FormaPlatnosci ORDER BY fp_Nazwa", this.Connection);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.Administracja.DS_Administracja.sl_FormaPlatnosciDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
}
