namespace KomunikacjaZEDI
{
    partial class Frm_Glowna
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta formularzy Windows

        private void InitializeComponent()
        {
            this.mnuGlowne = new System.Windows.Forms.MenuStrip();
            this.mnuUstawienia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja = new System.Windows.Forms.ToolStripMenuItem();
            this.tabModuly = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabModuly)).BeginInit();
            this.mnuGlowne.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuGlowne
            // 
            this.mnuGlowne.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUstawienia,
            this.mnuAdministracja});
            this.mnuGlowne.Location = new System.Drawing.Point(0, 0);
            this.mnuGlowne.Name = "mnuGlowne";
            this.mnuGlowne.Size = new System.Drawing.Size(1000, 24);
            this.mnuGlowne.TabIndex = 0;
            // 
            // mnuUstawienia
            // 
            this.mnuUstawienia.Name = "mnuUstawienia";
            this.mnuUstawienia.Text = "Ustawienia";
            this.mnuUstawienia.Click += new System.EventHandler(this.mnuUstawienia_Click);
            // 
            // mnuAdministracja
            // 
            this.mnuAdministracja.Name = "mnuAdministracja";
            this.mnuAdministracja.Text = "Administracja";
            this.mnuAdministracja.Click += new System.EventHandler(this.mnuAdministracja_Click);
            // 
            // tabModuly
            // 
            this.tabModuly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabModuly.Location = new System.Drawing.Point(0, 24);
            this.tabModuly.Name = "tabModuly";
            this.tabModuly.Size = new System.Drawing.Size(1000, 676);
            this.tabModuly.TabIndex = 1;
            // 
            // Frm_Glowna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabModuly);
            this.Controls.Add(this.mnuGlowne);
            this.MainMenuStrip = this.mnuGlowne;
            this.Name = "Frm_Glowna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Komunikacja z EDI";
            ((System.ComponentModel.ISupportInitialize)(this.tabModuly)).EndInit();
            this.mnuGlowne.ResumeLayout(false);
            this.mnuGlowne.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuGlowne;
        private System.Windows.Forms.ToolStripMenuItem mnuUstawienia;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja;
        private DevExpress.XtraTab.XtraTabControl tabModuly;
    }
}
