using System;
using System.Windows.Forms;

namespace elmeTia
{
    /// <summary>
    /// Kontrolka UC_Obiekt.
    /// </summary>
    public class UC_Obiekt : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Okno Ładowanie.
        /// </summary>
        protected Frm_Ladowanie vrcOkno;
        /// <summary>
        /// Obiekt grida.
        /// </summary>
        protected elmeTia.Warianty.Cl_Wariant vrcGrid;
        /// <summary>
        /// Identyfikator modułu.
        /// </summary>
        protected int vrcModulId;
        /// <summary>
        /// Nazwa modułu.
        /// </summary>
        protected string vrcModulNazwa;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor klasy UC_Obiekt.
        /// </summary>
        public UC_Obiekt()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Metoda podpinająca warianty grida pod kontrolkę.
        /// </summary>
        /// <param name="vrpKontrolka">Kontrolka</param>
        public void PodepnijWarianty(DevExpress.XtraBars.BarSubItem vrpKontrolka)
        {
            // vrcGrid is set only by derived modules; when it is null, this call and the editor
            // call below do nothing.
            if (this.vrcGrid != null)
            {
                this.vrcGrid.PodepnijWarianty(vrpKontrolka);
            }
        }

        /// <summary>
        /// Metoda wyświetlająca edytor wariantów umożliwiający edycję, kasowanie i dodawanie wariantów.
        /// </summary>
        public void PokazEdytorWariantow()
        {
            if (this.vrcGrid != null)
            {
                this.vrcGrid.PokazEdytorWariantow();
            }
        }

        /// <summary>
        /// Metoda wywołująca eksport grida, w przypadku wyboru więcej niż jednego grida w komponencie CheckedComboBoxEdit.
        /// </summary>
        /// <param name="vrpGrid">Grid</param>
        /// <param name="vrpWydruk">Czy wydruk</param>
        protected void Eksport(DevExpress.XtraGrid.GridControl vrpGrid, bool vrpWydruk)
        {
            // Forwards to the shared export, so every module exports or prints grids the same way.
            Cl_Wspolna.Eksport(vrpGrid, vrpWydruk);
        }
        
        /// <summary>
        /// Metoda wywołująca okno dostosowywania kolumn.
        /// </summary>
        public virtual void WybierzKolumny()
        {
        }

        /// <summary>
        /// Metoda odświeżająca dane.
        /// </summary>
        public virtual void Odswiez()
        {
        }

        /// <summary>
        /// Metoda wywołująca eksport.
        /// </summary>
        public virtual void Eksport()
        {
        }

        /// <summary>
        /// Metoda zwracająca ilość rekordów w gridzie.
        /// </summary>
        /// <returns></returns>
        public virtual int ZwrocIloscRekordow()
        {
            // Modules without a grid report zero records unless they override this.
            return 0;
        }

        /// <summary>
        /// Metoda wywołująca belki narzędziowe.
        /// </summary>
        /// <returns></returns>
        public virtual DevExpress.XtraBars.Bars ZwrocBelki()
        {
            // Every module shown with toolbars must override this; the base version always throws.
            throw new Exception("Należy przeciążyć metodę ZwrocBelki().");
        }

        /// <summary>
        /// Metoda wywołująca obiekt DevExpress.XtraBars.BarManager.
        /// </summary>
        /// <returns></returns>
        public virtual DevExpress.XtraBars.BarManager ZwrocBarManagera()
        {
            // Must be overridden like ZwrocBelki; the base version always throws.
            throw new Exception("Należy przeciążyć metodę ZwrocBarManagera().");
        }

        /// <summary>
        /// Właściwość zwracająca nazwę modułu.
        /// </summary>
        public virtual string ModulNazwa
        {
            get
            {
                // Returns null until a derived module assigns vrcModulNazwa.
                return this.vrcModulNazwa;
            }
        }

        /// <summary>
        /// Zwalnia używane zasoby.
        /// </summary>
        /// <param name="disposing">Czy zwolnić zasoby zarządzane</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Obiekt";
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout(false);
        }
    }
}
