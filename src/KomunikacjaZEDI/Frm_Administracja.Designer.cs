namespace KomunikacjaZEDI
{
    partial class Frm_Administracja
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzany zasób powinien zostać zlikwidowany; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Administracja));
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.lblNIP = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblFirma = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnWczytajLicencje = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnPolecenieWykonaj = new DevExpress.XtraEditors.SimpleButton();
            this.btnWybierzBaze = new DevExpress.XtraEditors.SimpleButton();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.lblNIP);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.lblFirma);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.btnWczytajLicencje);
            this.groupControl4.Location = new System.Drawing.Point(4, 4);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(383, 140);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "Licencja";
            // 
            // lblNIP
            // 
            this.lblNIP.Location = new System.Drawing.Point(61, 70);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(0, 13);
            this.lblNIP.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(20, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "NIP:";
            // 
            // lblFirma
            // 
            this.lblFirma.Location = new System.Drawing.Point(61, 30);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Size = new System.Drawing.Size(0, 13);
            this.lblFirma.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Location = new System.Drawing.Point(20, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Firma:";
            // 
            // btnWczytajLicencje
            // 
            this.btnWczytajLicencje.Appearance.Options.UseTextOptions = true;
            this.btnWczytajLicencje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnWczytajLicencje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnWczytajLicencje.ImageIndex = 2;
            this.btnWczytajLicencje.Location = new System.Drawing.Point(118, 100);
            this.btnWczytajLicencje.Name = "btnWczytajLicencje";
            this.btnWczytajLicencje.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnWczytajLicencje.Size = new System.Drawing.Size(150, 30);
            this.btnWczytajLicencje.TabIndex = 4;
            this.btnWczytajLicencje.Text = "Wczytaj plik licencji";
            this.btnWczytajLicencje.Click += new System.EventHandler(this.btnWczytajLicencje_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnPolecenieWykonaj);
            this.groupControl1.Controls.Add(this.btnWybierzBaze);
            this.groupControl1.Location = new System.Drawing.Point(4, 147);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(383, 76);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Baza danych";
            // 
            // btnPolecenieWykonaj
            // 
            this.btnPolecenieWykonaj.Appearance.Options.UseTextOptions = true;
            this.btnPolecenieWykonaj.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnPolecenieWykonaj.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnPolecenieWykonaj.Image = ((System.Drawing.Image)(resources.GetObject("btnPolecenieWykonaj.Image")));
            this.btnPolecenieWykonaj.ImageIndex = 0;
            this.btnPolecenieWykonaj.Location = new System.Drawing.Point(207, 32);
            this.btnPolecenieWykonaj.Name = "btnPolecenieWykonaj";
            this.btnPolecenieWykonaj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnPolecenieWykonaj.Size = new System.Drawing.Size(149, 30);
            this.btnPolecenieWykonaj.TabIndex = 1;
            this.btnPolecenieWykonaj.Text = "Wykonaj polecenie";
            this.btnPolecenieWykonaj.Click += new System.EventHandler(this.btnPolecenieWykonaj_Click);
            // 
            // btnWybierzBaze
            // 
            this.btnWybierzBaze.Appearance.Options.UseTextOptions = true;
            this.btnWybierzBaze.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnWybierzBaze.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnWybierzBaze.Image = ((System.Drawing.Image)(resources.GetObject("btnWybierzBaze.Image")));
            this.btnWybierzBaze.ImageIndex = 0;
            this.btnWybierzBaze.Location = new System.Drawing.Point(26, 32);
            this.btnWybierzBaze.Name = "btnWybierzBaze";
            this.btnWybierzBaze.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnWybierzBaze.Size = new System.Drawing.Size(150, 30);
            this.btnWybierzBaze.TabIndex = 0;
            this.btnWybierzBaze.Text = "Wybierz bazę danych";
            this.btnWybierzBaze.Click += new System.EventHandler(this.btnWybierzBaze_Click);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Location = new System.Drawing.Point(290, 237);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(86, 23);
            this.btnZamknij.TabIndex = 2;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // Frm_Administracja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 267);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Administracja";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Administracja";
            this.Load += new System.EventHandler(this.Frm_Administracja_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl lblNIP;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblFirma;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnWczytajLicencje;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnWybierzBaze;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private DevExpress.XtraEditors.SimpleButton btnPolecenieWykonaj;
    }
}
