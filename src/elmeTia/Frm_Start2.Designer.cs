namespace elmeTia {
    partial class Frm_Start2 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.frtxtHaslo = new System.Windows.Forms.TextBox();
            this.frtxtUzytkownik = new System.Windows.Forms.TextBox();
            this.frtxtSerwer = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnPolacz = new DevExpress.XtraEditors.SimpleButton();
            this.frbitAutoryzacja = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnZatwierdz = new DevExpress.XtraEditors.SimpleButton();
            this.lstFirma = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAutoryzacja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFirma)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Hasło";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Użytkownik";
            // 
            // frtxtHaslo
            // 
            this.frtxtHaslo.Location = new System.Drawing.Point(87, 137);
            this.frtxtHaslo.Name = "frtxtHaslo";
            this.frtxtHaslo.PasswordChar = '*';
            this.frtxtHaslo.Size = new System.Drawing.Size(140, 21);
            this.frtxtHaslo.TabIndex = 6;
            // 
            // frtxtUzytkownik
            // 
            this.frtxtUzytkownik.Location = new System.Drawing.Point(87, 107);
            this.frtxtUzytkownik.Name = "frtxtUzytkownik";
            this.frtxtUzytkownik.Size = new System.Drawing.Size(140, 21);
            this.frtxtUzytkownik.TabIndex = 4;
            // 
            // frtxtSerwer
            // 
            this.frtxtSerwer.Location = new System.Drawing.Point(87, 27);
            this.frtxtSerwer.Name = "frtxtSerwer";
            this.frtxtSerwer.Size = new System.Drawing.Size(140, 21);
            this.frtxtSerwer.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Serwer";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnPolacz);
            this.groupControl1.Controls.Add(this.frbitAutoryzacja);
            this.groupControl1.Controls.Add(this.frtxtSerwer);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.frtxtUzytkownik);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.frtxtHaslo);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.groupControl1.Size = new System.Drawing.Size(247, 205);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "1. Połącz się z serwerem";
            // 
            // btnPolacz
            // 
            this.btnPolacz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPolacz.Location = new System.Drawing.Point(165, 175);
            this.btnPolacz.Name = "btnPolacz";
            this.btnPolacz.Size = new System.Drawing.Size(75, 23);
            this.btnPolacz.TabIndex = 8;
            this.btnPolacz.Text = "Połącz";
            this.btnPolacz.Click += new System.EventHandler(this.btnPolacz_Click);
            // 
            // frbitAutoryzacja
            // 
            this.frbitAutoryzacja.Location = new System.Drawing.Point(85, 83);
            this.frbitAutoryzacja.Name = "frbitAutoryzacja";
            this.frbitAutoryzacja.Properties.Caption = "Autoryzacja Windows";
            this.frbitAutoryzacja.Size = new System.Drawing.Size(130, 19);
            this.frbitAutoryzacja.TabIndex = 2;
            this.frbitAutoryzacja.CheckedChanged += new System.EventHandler(this.frbitAutoryzacja_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnZatwierdz);
            this.groupControl2.Controls.Add(this.lstFirma);
            this.groupControl2.Enabled = false;
            this.groupControl2.Location = new System.Drawing.Point(257, 4);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Padding = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.groupControl2.Size = new System.Drawing.Size(180, 205);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "2. Wybierz firmę";
            this.groupControl2.UseDisabledStatePainter = false;
            // 
            // btnZatwierdz
            // 
            this.btnZatwierdz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZatwierdz.Location = new System.Drawing.Point(98, 175);
            this.btnZatwierdz.Name = "btnZatwierdz";
            this.btnZatwierdz.Size = new System.Drawing.Size(75, 23);
            this.btnZatwierdz.TabIndex = 2;
            this.btnZatwierdz.Text = "Zatwierdź";
            this.btnZatwierdz.Click += new System.EventHandler(this.btnZatwierdz_Click);
            // 
            // lstFirma
            // 
            this.lstFirma.Location = new System.Drawing.Point(20, 27);
            this.lstFirma.Name = "lstFirma";
            this.lstFirma.Size = new System.Drawing.Size(140, 131);
            this.lstFirma.TabIndex = 0;
            // 
            // Frm_Start2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 213);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Start2";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybór firmy";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_Start2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAutoryzacja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstFirma)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox frtxtHaslo;
        private System.Windows.Forms.TextBox frtxtUzytkownik;
        private System.Windows.Forms.TextBox frtxtSerwer;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit frbitAutoryzacja;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ListBoxControl lstFirma;
        private DevExpress.XtraEditors.SimpleButton btnPolacz;
        private DevExpress.XtraEditors.SimpleButton btnZatwierdz;
    }
}
