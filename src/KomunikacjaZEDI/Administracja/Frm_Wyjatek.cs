/*
 * Lets the user view, add, change and delete pairs of a source ILN and a target ILN kept in the
 * database. Frm_Wyjatek fills a grid through a table adapter on the connection it is given. Its
 * add, edit and delete handlers put the row id, and for add and edit both ILN values, into shared
 * fields before calling Zapisz. Zapisz runs the stored procedure zzs_kze_KontrahentWyjatekZapisz
 * and then refills the grid. Adding and editing go through the modal Frm_WyjatekDodaj, which
 * rejects blank fields and hands back the typed values through its ILNZrod and ILNDoc properties
 * after the dialog is closed with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using elmeTia;

namespace KomunikacjaZEDI.Administracja
{
    /// <summary>
    /// Lists the pairs in a modal window. The vrc fields below carry one pending save from a button
    /// handler to Zapisz.
    /// </summary>
    public class Frm_Wyjatek : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Connection shared by the grid load and by Zapisz; Zapisz opens and closes it itself.
        /// </summary>
        private System.Data.SqlClient.SqlConnection vrcConnection;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.zzs_kze_KontrahentWyjatekPobierzTableAdapter vrcKontrahentWyjatekTA;
        private Cl_Parametr vrcParametr;
        private int vrcKwId;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private DevExpress.XtraEditors.GroupControl grpWyjatek;
        private DevExpress.XtraEditors.SimpleButton btnPozycjaEdytuj;
        private DevExpress.Utils.ImageCollection frmObrazekPrzycisk;
        private DevExpress.XtraEditors.SimpleButton btnPozycjaUsun;
        private DevExpress.XtraEditors.SimpleButton btnPozycjaDodaj;
        private DevExpress.XtraGrid.GridControl grcWyjatki;
        private DevExpress.XtraGrid.Views.Grid.GridView grvWyjatki;
        private System.Windows.Forms.BindingSource zzskzeKontrahentWyjatekPobierzBindingSource;
        private DS_Subiekt dS_Subiekt;
        private DevExpress.XtraGrid.Columns.GridColumn colkw_ILNZrod;
        private DevExpress.XtraGrid.Columns.GridColumn colkw_ILNDoc;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.zzs_kze_KontrahentWyjatekPobierzTableAdapter zzs_kze_KontrahentWyjatekPobierzTableAdapter;
        /// <summary>
        /// Values sent by the next Zapisz. They keep the last add or edit values until overwritten,
        /// because the delete path sets only vrcKwId.
        /// </summary>
        private System.String vrcILNZrod = "";
        private System.String vrcILNDoc = "";

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Frm_Wyjatek(System.Data.SqlClient.SqlConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
            //
            // Wymagane dla obsługi formularzy
            //
            InitializeComponent();

            SetConnection(vrpConnection);
            // Runs after InitializeComponent because dS_Subiekt, the table that Fill writes into,
            // is created there.
            Wypelnij();
        }

        private void SetConnection(SqlConnection vrpConnection)
        {
            // Wypelnij loads through this adapter, which is pointed at the connection passed to
            // the form.
            vrcKontrahentWyjatekTA = new DS_SubiektTableAdapters.zzs_kze_KontrahentWyjatekPobierzTableAdapter();
            vrcKontrahentWyjatekTA.Connection = vrpConnection;
            vrcConnection = vrpConnection;
        }

        private void Wypelnij()
        {
            try
            {
                // Results land in the table that the binding source points at, so the grid updates
                // with no extra wiring.
                vrcKontrahentWyjatekTA.Fill(dS_Subiekt.zzs_kze_KontrahentWyjatekPobierz, 0, "");
            }
            catch (Exception e)
            {
                // The exception is not rethrown, so the form stays open and usable after a failed
                // load.
                elmeTia.Cl_Wspolna.Blad(e.Message);
            }
        }

        private void Zapisz(bool vrpUsun)
        {
            SqlConnection vrlConnection = vrcConnection;
            try
            {
                SqlCommand vrlCommand;
                vrlCommand = vrlConnection.CreateCommand();
                vrlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                vrlCommand.CommandText = "zzs_kze_KontrahentWyjatekZapisz";
                vrlCommand.Parameters.Add("@kw_id", System.Data.SqlDbType.Int);
                vrlCommand.Parameters.Add("@kw_ILNZrod", System.Data.SqlDbType.NVarChar, 15);
                vrlCommand.Parameters.Add("@kw_ILNDoc", System.Data.SqlDbType.NVarChar, 15);
                vrlCommand.Parameters.Add("@edycja", System.Data.SqlDbType.Bit);
                vrlCommand.Parameters.Add("@usun", System.Data.SqlDbType.Bit);

                // The connection is opened here and closed in finally, so it is closed again
                // before Wypelnij reloads the grid.
                vrlConnection.Open();

                vrlCommand.Parameters["@kw_id"].Value = vrcKwId;
                vrlCommand.Parameters["@kw_ILNZrod"].Value = vrcILNZrod;
                vrlCommand.Parameters["@kw_ILNDoc"].Value = vrcILNDoc;
                // An add sets vrcKwId to 0, which gives false; editing a row with kw_id 12 gives
                // true.
                vrlCommand.Parameters["@edycja"].Value = (vrcKwId > 0);
                vrlCommand.Parameters["@usun"].Value = vrpUsun;
                vrlCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                elmeTia.Cl_Wspolna.Blad(e.Message);
            }
            finally
            {
                // The state is checked because Open itself may have thrown and left the connection
                // closed.
                if (vrlConnection.State == System.Data.ConnectionState.Open)
                {
                    vrlConnection.Close();
                    vrcConnection.Close();
                }
                // The refill runs whether or not the command succeeded, so the grid shows what the
                // database now holds.
                Wypelnij();
            }
        }

        private void btnPozycjaDodaj_Click(object sender, EventArgs e)
        {
            Frm_WyjatekDodaj vrlForm = new Frm_WyjatekDodaj();
            if (vrlForm.ShowDialog() == DialogResult.OK)
            {
                vrcKwId = 0;
                vrcILNZrod = vrlForm.ILNZrod;
                vrcILNDoc = vrlForm.ILNDoc;
                Zapisz(false);
            }
            vrlForm.Dispose();
        }

        private void btnPozycjaEdytuj_Click(object sender, EventArgs e)
        {
            // Position is -1 when the list is empty, so the handler does nothing when there is no
            // current row.
            if (zzskzeKontrahentWyjatekPobierzBindingSource.Position > -1)
            {
                // The typed row supplies kw_id and the current ILN values, which prefill the
                // dialog.
                DS_Subiekt.zzs_kze_KontrahentWyjatekPobierzRow vrlDataRow = (DS_Subiekt.zzs_kze_KontrahentWyjatekPobierzRow)((DataRowView)zzskzeKontrahentWyjatekPobierzBindingSource.Current).Row;
                Frm_WyjatekDodaj vrlForm = new Frm_WyjatekDodaj(vrlDataRow.kw_ILNZrod, vrlDataRow.kw_ILNDoc);
                if (vrlForm.ShowDialog() == DialogResult.OK)
                {
                    vrcILNZrod = vrlForm.ILNZrod;
                    vrcILNDoc = vrlForm.ILNDoc;
                    // Any positive id makes @edycja true for this save.
                    vrcKwId = vrlDataRow.kw_id;
                    Zapisz(false);
                }
                vrlForm.Dispose();
            }
        }

        private void btnPozycjaUsun_Click(object sender, EventArgs e)
        {
            // The confirmation comes first; when there is no current row, answering yes still
            // sends nothing.
            if (Cl_Wspolna.Pytanie("Czy usunąć pozycję?"))
            {
                if (zzskzeKontrahentWyjatekPobierzBindingSource.Position > -1)
                {
                    DS_Subiekt.zzs_kze_KontrahentWyjatekPobierzRow vrlDataRow = (DS_Subiekt.zzs_kze_KontrahentWyjatekPobierzRow)((DataRowView)zzskzeKontrahentWyjatekPobierzBindingSource.Current).Row;
                    // Only the id is set before saving with vrpUsun true.
                    vrcKwId = vrlDataRow.kw_id;
                    Zapisz(true);
                }
            }
        }

        private void btnAnuluj_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult closes a form that was shown with ShowDialog.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            //
            // Wymagane dla obsługi formularzy
            //
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Wyjatek));
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.grpWyjatek = new DevExpress.XtraEditors.GroupControl();
            this.btnPozycjaEdytuj = new DevExpress.XtraEditors.SimpleButton();
            this.frmObrazekPrzycisk = new DevExpress.Utils.ImageCollection(this.components);
            this.btnPozycjaUsun = new DevExpress.XtraEditors.SimpleButton();
            this.btnPozycjaDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.grcWyjatki = new DevExpress.XtraGrid.GridControl();
            this.zzskzeKontrahentWyjatekPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Subiekt = new KomunikacjaZEDI.DS_Subiekt();
            this.grvWyjatki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkw_ILNZrod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkw_ILNDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zzs_kze_KontrahentWyjatekPobierzTableAdapter = new KomunikacjaZEDI.DS_SubiektTableAdapters.zzs_kze_KontrahentWyjatekPobierzTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.grpWyjatek)).BeginInit();
            this.grpWyjatek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmObrazekPrzycisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcWyjatki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzskzeKontrahentWyjatekPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Subiekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWyjatki)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(403, 240);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 0;
            this.btnAnuluj.Text = "Zamknij";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // grpWyjatek
            // 
            this.grpWyjatek.Controls.Add(this.btnPozycjaEdytuj);
            this.grpWyjatek.Controls.Add(this.btnPozycjaUsun);
            this.grpWyjatek.Controls.Add(this.btnPozycjaDodaj);
            this.grpWyjatek.Controls.Add(this.grcWyjatki);
            this.grpWyjatek.Location = new System.Drawing.Point(4, 4);
            this.grpWyjatek.Name = "grpWyjatek";
            this.grpWyjatek.Size = new System.Drawing.Size(487, 230);
            this.grpWyjatek.TabIndex = 2;
            this.grpWyjatek.Text = "Wyjątki";
            // 
            // btnPozycjaEdytuj
            // 
            this.btnPozycjaEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPozycjaEdytuj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPozycjaEdytuj.ImageIndex = 2;
            this.btnPozycjaEdytuj.ImageList = this.frmObrazekPrzycisk;
            this.btnPozycjaEdytuj.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPozycjaEdytuj.Location = new System.Drawing.Point(444, 69);
            this.btnPozycjaEdytuj.Name = "btnPozycjaEdytuj";
            this.btnPozycjaEdytuj.Size = new System.Drawing.Size(38, 38);
            this.btnPozycjaEdytuj.TabIndex = 7;
            this.btnPozycjaEdytuj.ToolTip = "Edytuj pozycję";
            this.btnPozycjaEdytuj.Click += new System.EventHandler(this.btnPozycjaEdytuj_Click);
            // 
            // frmObrazekPrzycisk
            // 
            this.frmObrazekPrzycisk.ImageSize = new System.Drawing.Size(25, 25);
            this.frmObrazekPrzycisk.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("frmObrazekPrzycisk.ImageStream")));
            this.frmObrazekPrzycisk.Images.SetKeyName(0, "26_marker.ico");
            this.frmObrazekPrzycisk.Images.SetKeyName(1, "27_end.ico");
            this.frmObrazekPrzycisk.Images.SetKeyName(2, "Rename.png");
            this.frmObrazekPrzycisk.Images.SetKeyName(3, "Settings.png");
            this.frmObrazekPrzycisk.Images.SetKeyName(4, "Move.png");
            this.frmObrazekPrzycisk.Images.SetKeyName(5, "Gear.ico");
            this.frmObrazekPrzycisk.Images.SetKeyName(6, "BurnCD.png");
            this.frmObrazekPrzycisk.Images.SetKeyName(7, "font.png");
            this.frmObrazekPrzycisk.Images.SetKeyName(8, "Calculator.png");
            this.frmObrazekPrzycisk.Images.SetKeyName(9, "info.png");
            this.frmObrazekPrzycisk.Images.SetKeyName(10, "search.png");
            // 
            // btnPozycjaUsun
            // 
            this.btnPozycjaUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPozycjaUsun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPozycjaUsun.Image = ((System.Drawing.Image)(resources.GetObject("btnPozycjaUsun.Image")));
            this.btnPozycjaUsun.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPozycjaUsun.Location = new System.Drawing.Point(444, 113);
            this.btnPozycjaUsun.Name = "btnPozycjaUsun";
            this.btnPozycjaUsun.Size = new System.Drawing.Size(38, 38);
            this.btnPozycjaUsun.TabIndex = 6;
            this.btnPozycjaUsun.ToolTip = "Usuń pozycję";
            this.btnPozycjaUsun.Click += new System.EventHandler(this.btnPozycjaUsun_Click);
            // 
            // btnPozycjaDodaj
            // 
            this.btnPozycjaDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPozycjaDodaj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPozycjaDodaj.Image = ((System.Drawing.Image)(resources.GetObject("btnPozycjaDodaj.Image")));
            this.btnPozycjaDodaj.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPozycjaDodaj.Location = new System.Drawing.Point(444, 25);
            this.btnPozycjaDodaj.Name = "btnPozycjaDodaj";
            this.btnPozycjaDodaj.Size = new System.Drawing.Size(38, 38);
            this.btnPozycjaDodaj.TabIndex = 4;
            this.btnPozycjaDodaj.ToolTip = "Dodaj pozycję";
            this.btnPozycjaDodaj.Click += new System.EventHandler(this.btnPozycjaDodaj_Click);
            // 
            // grcWyjatki
            // 
            this.grcWyjatki.DataSource = this.zzskzeKontrahentWyjatekPobierzBindingSource;
            this.grcWyjatki.Location = new System.Drawing.Point(5, 25);
            this.grcWyjatki.MainView = this.grvWyjatki;
            this.grcWyjatki.Name = "grcWyjatki";
            this.grcWyjatki.Size = new System.Drawing.Size(433, 200);
            this.grcWyjatki.TabIndex = 0;
            this.grcWyjatki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvWyjatki});
            // 
            // zzskzeKontrahentWyjatekPobierzBindingSource
            // 
            this.zzskzeKontrahentWyjatekPobierzBindingSource.DataMember = "zzs_kze_KontrahentWyjatekPobierz";
            this.zzskzeKontrahentWyjatekPobierzBindingSource.DataSource = this.dS_Subiekt;
            // 
            // dS_Subiekt
            // 
            this.dS_Subiekt.DataSetName = "DS_Subiekt";
            this.dS_Subiekt.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvWyjatki
            // 
            this.grvWyjatki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkw_ILNZrod,
            this.colkw_ILNDoc});
            this.grvWyjatki.GridControl = this.grcWyjatki;
            this.grvWyjatki.Name = "grvWyjatki";
            this.grvWyjatki.OptionsBehavior.Editable = false;
            this.grvWyjatki.OptionsCustomization.AllowColumnMoving = false;
            this.grvWyjatki.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvWyjatki.OptionsView.ShowGroupPanel = false;
            // 
            // colkw_ILNZrod
            // 
            this.colkw_ILNZrod.Caption = "ILN Źródłowy";
            this.colkw_ILNZrod.FieldName = "kw_ILNZrod";
            this.colkw_ILNZrod.Name = "colkw_ILNZrod";
            this.colkw_ILNZrod.Visible = true;
            this.colkw_ILNZrod.VisibleIndex = 0;
            // 
            // colkw_ILNDoc
            // 
            this.colkw_ILNDoc.Caption = "ILN Docelowy";
            this.colkw_ILNDoc.FieldName = "kw_ILNDoc";
            this.colkw_ILNDoc.Name = "colkw_ILNDoc";
            this.colkw_ILNDoc.Visible = true;
            this.colkw_ILNDoc.VisibleIndex = 1;
            // 
            // zzs_kze_KontrahentWyjatekPobierzTableAdapter
            // 
            this.zzs_kze_KontrahentWyjatekPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_Wyjatek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 269);
            this.Controls.Add(this.grpWyjatek);
            this.Controls.Add(this.btnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Wyjatek";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wyjątki";
            ((System.ComponentModel.ISupportInitialize)(this.grpWyjatek)).EndInit();
            this.grpWyjatek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmObrazekPrzycisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcWyjatki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzskzeKontrahentWyjatekPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Subiekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWyjatki)).EndInit();
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Dialog for one pair; the caller reads ILNZrod and ILNDoc after ShowDialog returns OK.
    /// </summary>
    public class Frm_WyjatekDodaj : DevExpress.XtraEditors.XtraForm
    {
        private System.String vrcILNZrod;
        private System.String vrcILNDoc;

        private DevExpress.XtraEditors.GroupControl grpWyjatki;
        private DevExpress.XtraEditors.TextEdit frtxtILNZrod;
        private DevExpress.XtraEditors.TextEdit frtxtILNDoc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton Anuluj;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both stored values stay null until Zapisz copies the text boxes.
        /// </summary>
        public Frm_WyjatekDodaj()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Stores and shows the given values, so the properties still return them unchanged if the
        /// dialog is cancelled.
        /// </summary>
        public Frm_WyjatekDodaj(System.String vrpILNZrod, System.String vrpILNDoc)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            vrcILNZrod = vrpILNZrod;
            vrcILNDoc = vrpILNDoc;
            frtxtILNZrod.Text = vrcILNZrod;
            frtxtILNDoc.Text = vrcILNDoc;
        }

        /// <summary>
        /// Marks each text box whose trimmed text is empty, so input of only spaces counts as
        /// empty. ClearErrors first removes marks left from an earlier attempt.
        /// </summary>
        private void Kontrola()
        {
            epvError.ClearErrors();
            if (frtxtILNZrod.Text.Trim().Length == 0)
            {
                epvError.SetError(frtxtILNZrod, "Należy podać ILN", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frtxtILNZrod, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }

            if (frtxtILNDoc.Text.Trim().Length == 0)
            {
                epvError.SetError(frtxtILNDoc, "Należy podać ILN", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frtxtILNDoc, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }
        }

        /// <summary>
        /// Copies the untrimmed text, so any surrounding spaces reach the caller. The boxes accept
        /// 14 characters, which fits the 15-character parameters of the save procedure.
        /// </summary>
        private void Zapisz()
        {
            vrcILNDoc = frtxtILNDoc.Text;
            vrcILNZrod = frtxtILNZrod.Text;
            // Setting OK closes the modal dialog, after which the caller reads the properties.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnZapisz_Click(object sender, System.EventArgs e)
        {
            Kontrola();
            // HasErrors reflects the marks Kontrola just set, so a single blank field keeps the
            // dialog open.
            if (epvError.HasErrors == false)
            {
                Zapisz();
            }
        }

        private void Anuluj_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Holds the value from the last OK or from the constructor; the setter does not update the
        /// text box.
        /// </summary>
        public System.String ILNZrod
        {
            get { return vrcILNZrod; }
            set { vrcILNZrod = value; }
        }

        public System.String ILNDoc
        {
            get { return vrcILNDoc; }
            set { vrcILNDoc = value; }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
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
            this.components = new System.ComponentModel.Container();
            this.grpWyjatki = new DevExpress.XtraEditors.GroupControl();
            this.frtxtILNZrod = new DevExpress.XtraEditors.TextEdit();
            this.frtxtILNDoc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grpWyjatki)).BeginInit();
            this.grpWyjatki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtILNZrod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtILNDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // grpWyjatki
            // 
            this.grpWyjatki.Controls.Add(this.frtxtILNZrod);
            this.grpWyjatki.Controls.Add(this.frtxtILNDoc);
            this.grpWyjatki.Controls.Add(this.labelControl2);
            this.grpWyjatki.Controls.Add(this.labelControl1);
            this.grpWyjatki.Location = new System.Drawing.Point(4, 4);
            this.grpWyjatki.Name = "grpWyjatki";
            this.grpWyjatki.Size = new System.Drawing.Size(247, 92);
            this.grpWyjatki.TabIndex = 0;
            this.grpWyjatki.Text = "Wyjątki";
            // 
            // frtxtILNZrod
            // 
            this.frtxtILNZrod.Location = new System.Drawing.Point(105, 30);
            this.frtxtILNZrod.Name = "frtxtILNZrod";
            this.frtxtILNZrod.Properties.MaxLength = 14;
            this.frtxtILNZrod.Size = new System.Drawing.Size(117, 20);
            this.frtxtILNZrod.TabIndex = 1;
            // 
            // frtxtILNDoc
            // 
            this.frtxtILNDoc.Location = new System.Drawing.Point(105, 60);
            this.frtxtILNDoc.Name = "frtxtILNDoc";
            this.frtxtILNDoc.Properties.MaxLength = 14;
            this.frtxtILNDoc.Size = new System.Drawing.Size(117, 20);
            this.frtxtILNDoc.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "ILN Docelowy:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "ILN Źródłowy:";
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(88, 102);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 1;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // Anuluj
            // 
            this.Anuluj.Location = new System.Drawing.Point(169, 102);
            this.Anuluj.Name = "Anuluj";
            this.Anuluj.Size = new System.Drawing.Size(75, 23);
            this.Anuluj.TabIndex = 2;
            this.Anuluj.Text = "Anuluj";
            this.Anuluj.Click += new System.EventHandler(this.Anuluj_Click);
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // Frm_WyjatekDodaj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 130);
            this.Controls.Add(this.grpWyjatki);
            this.Controls.Add(this.Anuluj);
            this.Controls.Add(this.btnZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_WyjatekDodaj";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wyjątek";
            ((System.ComponentModel.ISupportInitialize)(this.grpWyjatki)).EndInit();
            this.grpWyjatki.ResumeLayout(false);
            this.grpWyjatki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtILNZrod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtILNDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
