/*
 * Event handlers for a settings dialog. Most handlers enable or hide dependent editors to match a
 * checkbox, radio group or combo selection. Others let the user browse for folders, load a
 * licence, switch the database, run an SQL script, open the GLN-exception window or show a hint.
 * On close, it calls Kontrola and only then Zapisz, then either restarts the application or
 * returns OK. Some options come in pairs that set each other's Checked state or disable each
 * other, so their handlers can trigger one another. Several editors are switched by more than one
 * handler, so their final state depends on which handler ran last.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using elmeTia;

namespace KomunikacjaZEDI
{
    public partial class Frm_Ustawienia : XtraForm
    {
        //Update visibility fields:
        private void UpdateFileds()
        {
            // Every index except 0 shows the checkbox, including -1 when nothing is selected. The
            // second block works the same way for the ZK combo, and each block sets its own
            // control only.
            if (frtxtLokalizacjaEAN.SelectedIndex != 0)
            {
                frbitAlternativeIdetyfication.Visible = true;
            }
            else
            {
                frbitAlternativeIdetyfication.Visible = false;
            }

            if (frintParametrEANZK.SelectedIndex != 0)
            {
                frbitAlternativeIdetyficationField.Visible = true;
            }
            else
            {
                frbitAlternativeIdetyficationField.Visible = false;
            }
        }

        #region Zdarzenia
        //Update enabled:
        private void frintParametrEAN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the third entry (index 2) enables the custom-field editor; indexes 0, 1 and any
            // other value disable it.
            if(frintParametrEAN.SelectedIndex == 2)
                frintProductCustomField.Enabled = true;
            else
                frintProductCustomField.Enabled = false;
        }
        private void frbitCorrectionDate_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only disables the field. Its value stays and is still there when the box
            // is checked again.
            if (frbitCorrectionDate.Checked)
            {
                // Seeds 1 only when the editor is empty, so a value chosen earlier is never
                // overwritten on re-checking.
                if (frintCorrectionDateField.EditValue == null)
                    frintCorrectionDateField.EditValue = 1;
                frintCorrectionDateField.Enabled = true;
            }
                
            else
                frintCorrectionDateField.Enabled = false;
        }
        private void frmToolTipParametry_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void frbitGetAdviceNumberFromCustomField_CheckedChanged(object sender, EventArgs e)
        {
            // Ties the advice custom-field selector to this checkbox: editable only while the
            // advice number is read from a custom field.
            if (frbitGetAdviceNumberFromCustomField.Checked)
                frintAdviceCustomFieldWithAdviceNumber.Enabled = true;
            else
                frintAdviceCustomFieldWithAdviceNumber.Enabled = false;
        }
        #endregion

        #region Zdarzenia przycisków
        private void btnZamknij_Click(object sender, EventArgs e)
        {
            // If Kontrola returns false, nothing is saved, DialogResult stays unset and the dialog
            // stays open for correction.
            if (Kontrola())
            {                
                Zapisz();

                // Pytanie runs first, so the restart question is asked in every system. A restart
                // happens only when the answer is yes and the system is Subiekt. Otherwise,
                // including a yes in another system, the dialog just closes with OK.
                if (Cl_Wspolna.Pytanie("Ustawienia programu pomyślnie zapisano. Należy ponownie uruchomić program. Czy zrobić to teraz?") && Cl_Wspolna.vrsSystem == InsertSystem.Subiekt)
                    System.Windows.Forms.Application.Restart();
                else
                    DialogResult = DialogResult.OK;
            }
        }
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // Closes without calling Kontrola or Zapisz, so edits on the form are discarded by
            // this dialog.
            DialogResult = DialogResult.Cancel;
        }
        private void frtxtKatalogZamowienie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // All five folder buttons share one folderBrowserDialog, so its SelectedPath carries
            // over from the previous pick. Cancelling leaves the text box as it was.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                frtxtKatalogZamowienie.Text = folderBrowserDialog.SelectedPath;
        }
        private void frtxtKatalogFaktura_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                frtxtKatalogFaktura.Text = folderBrowserDialog.SelectedPath;
        }
        private void frtxtKatalogKorekta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                frtxtKatalogKorekta.Text = folderBrowserDialog.SelectedPath;
        }
        private void frtxtKatalogAwizo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                frtxtKatalogAwizo.Text = folderBrowserDialog.SelectedPath;
        }
        private void frtxtKatalogZamowienieZaimportowane_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                frtxtKatalogZamowienieZaimportowane.Text = folderBrowserDialog.SelectedPath;
        }
        private void frbitILNZPolaWlasnego_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void btnWczytajLicencje_Click(object sender, EventArgs e)
        {
            // Acts only after the user confirms. What ZmienPlikLicencji does with its two true
            // arguments is decided inside vrgLicencja.
            if (Cl_Wspolna.Pytanie("Czy na pewno wczytać nowy plik licencji?") == true)
                vrgLicencja.ZmienPlikLicencji(true, true);
        }
        private void btnWybierzBaze_Click(object sender, EventArgs e)
        {
            // WybierzBaze runs only after an explicit yes.
            if (Cl_Wspolna.Pytanie("Czy na pewno przejść do zmiany bazy danych?") == true)
                WybierzBaze();
        }
        private void btnPolecenieWykonaj_Click(object sender, EventArgs e)
        {
            if (Cl_Wspolna.Pytanie("Na pewno wykonać polecenie?") == true)
            {
                // The filter lists only files with the .sql extension.
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Plik SQL|*.sql";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The whole file is read into one string and sent as a single CommandType.Text
                    // command. Splitting it into statements, if any, is left to
                    // Cl_Polecenie.Wykonaj.
                    using (StreamReader fs = new StreamReader(dlg.FileName))
                    {
                        // This uses ECODConnectionString from the application settings, not
                        // Cl_Wspolna.vrsCiagPolaczenia, which the exceptions window receives.
                        Cl_Polecenie pol = new Cl_Polecenie(Properties.Settings.Default.ECODConnectionString);
                        pol.Wykonaj(fs.ReadToEnd(), CommandType.Text, true);
                        fs.Close();
                    }
                }
            }
        }
        private void frbitKupujacyPWnieREGON_CheckedChanged(object sender, EventArgs e)
        {
            // frintKupujacyPwILN is also switched by the one/two-contractor handlers below, so its
            // state reflects whichever of these handlers ran last.
            if (frbitKupujacyPWnieREGON.Checked)
            {
                frintKupujacyPwILN.Enabled = true;
            }
            else
            {
                frintKupujacyPwILN.Enabled = false;
            }
        }
        private void frtxtLokalizacjaILNSprzedajacego_SelectedIndexChanged(object sender, EventArgs e)
        {
            // object.Equals compares EditValue with the exact string "Zdefiniowany". A null value,
            // a different string or a non-string value all disable the seller GLN field.
            if (Equals(frtxtLokalizacjaILNSprzedajacego.EditValue, "Zdefiniowany"))
            {
                frtxtILNSprzedajacego.Enabled = true;
            }
            else
            {
                frtxtILNSprzedajacego.Enabled = false;
            }
        }
        private void frbitPoleWalsneKupZamowienia_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the buyer custom-field number for orders only while this checkbox is ticked.
            if (frbitPoleWalsneKupZamowienia.Checked)
            {
                frintPoleWlasneKupujacegoZam.Enabled = true;
            }
            else
            {
                frintPoleWlasneKupujacegoZam.Enabled = false;
            }
        }
        /// <summary>
        /// The window gets a new SqlConnection built from Cl_Wspolna.vrsCiagPolaczenia. It is shown
        /// modally with this form as owner and disposed when it closes.
        /// </summary>
        private void btnWyjatki_Click(object sender, EventArgs e)
        {
            // wyjątki GLN w bazie firmy
            using (Administracja.Frm_Wyjatek vrlOkno = new Administracja.Frm_Wyjatek(new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia)))
                vrlOkno.ShowDialog(this);
        }
        #endregion

        #region Zdarzenia ToolTips
        private void frmToolTipParametry_Click(object sender, EventArgs e)
        {
            // Every hint handler is identical. Each casts sender to PictureEdit and shows that
            // control's own ToolTip at its top-left, so a handler attached to any other control
            // type would throw InvalidCastException.
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipIdentyfikacja_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipSIC_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipMiejsceDost_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipILNSprzed_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipILNKupPlat_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipDaneKupujacego_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipImportZam_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipIdetyfikacjatow_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipIdetyfTowarLok_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipNumerZk_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipIlnKupujacego_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        private void frmToolTipSpecyfikacja_Click(object sender, EventArgs e)
        {
            this.frmToolTip.ShowHint(((DevExpress.XtraEditors.PictureEdit)sender).ToolTip, ((DevExpress.XtraEditors.PictureEdit)sender), DevExpress.Utils.ToolTipLocation.TopLeft);
        }
        #endregion


        /// <summary>
        /// This handler and frbitDwochKontrahentowFak_CheckedChanged keep the two options opposite
        /// by setting each other's Checked. Example: ticking this box unchecks the other. If that
        /// box's handler runs, its else branch re-checks this box (already checked) and sets the
        /// same enabled states, so the pair settles.
        /// </summary>
        private void frbitJedenKontrahentFak_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitJedenKontrahentFak.Checked)
            {
                frbitDwochKontrahentowFak.Checked = false;
                frintPoleILNKupujacegoJedenKhFak.Enabled = true;
                frintPoleILNPlatnikaJedanKhFak.Enabled = true;

                // In one-contractor mode the REGON checkbox and its GLN field are disabled
                // whatever their checked state.
                frintKupujacyPwILN.Enabled = false;
                frbitKupujacyPWnieREGON.Enabled = false;
            }
            else
            {
                frbitDwochKontrahentowFak.Checked = true;
                frintPoleILNKupujacegoJedenKhFak.Enabled = false;
                frintPoleILNPlatnikaJedanKhFak.Enabled = false;

                // Both are enabled here whether or not frbitKupujacyPWnieREGON is checked,
                // overriding what that checkbox's own handler last set.
                frintKupujacyPwILN.Enabled = true;
                frbitKupujacyPWnieREGON.Enabled = true;
            }
        }
        private void frbitDwochKontrahentowFak_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the handler above. Whichever box ends up checked decides the same four
            // enabled states.
            if (frbitDwochKontrahentowFak.Checked)
            {
                frbitJedenKontrahentFak.Checked = false;
                frintPoleILNKupujacegoJedenKhFak.Enabled = false;
                frintPoleILNPlatnikaJedanKhFak.Enabled = false;

                frintKupujacyPwILN.Enabled = true;
                frbitKupujacyPWnieREGON.Enabled = true;

            }
            else
            {
                frbitJedenKontrahentFak.Checked = true;
                frintPoleILNKupujacegoJedenKhFak.Enabled = true;
                frintPoleILNPlatnikaJedanKhFak.Enabled = true;

                frintKupujacyPwILN.Enabled = false;
                frbitKupujacyPWnieREGON.Enabled = false;

            }
        }
        private void frbitPowodKorekty_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitPowodKorekty.Checked)
            {
                // Same seeding as for the correction date: 1 only when empty. Changing EditValue
                // may move the selection and so trigger rbgPowodKorekty_SelectedIndexChanged.
                if (rbgPowodKorekty.EditValue == null)
                    rbgPowodKorekty.EditValue = 1;
                rbgPowodKorekty.Enabled = true;
            }
            else
                rbgPowodKorekty.Enabled = false;
        }
        private void frbitNrNoryZwrotu_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitNrNoryZwrotu.Checked)
            {
                // Gives the return-note location a starting value of 1 only when none is set yet.
                if (rbgNotaZwrotuMiejsce.EditValue == null)
                    rbgNotaZwrotuMiejsce.EditValue = 1;

                // The label is switched with the radio group so both look enabled or disabled
                // together.
                lblZapisWPoluNota.Enabled = true;
                rbgNotaZwrotuMiejsce.Enabled = true;
            }
            else
            {
                lblZapisWPoluNota.Enabled = false;
                rbgNotaZwrotuMiejsce.Enabled = false;
            }
        }
        private void frbitKodZapiszWPolu_CheckedChanged(object sender, EventArgs e)
        {
            // Both controls depend on this box: the seller-code custom field and the option to
            // take the code from the order.
            if (frbitKodZapiszWPolu.Checked)
            {
                frtxtKodSprzedawcyPoleWlasbne.Enabled = true;
                frbitKodWgSprzedajacegoZZamowienia.Enabled = true;
            }
            else
            {
                frtxtKodSprzedawcyPoleWlasbne.Enabled = false;
                frbitKodWgSprzedajacegoZZamowienia.Enabled = false;
            }
        }
        private void frbitSaveWithoutFolder_CheckedChanged(object sender, EventArgs e)
        {
            // Checking either box in this pair unchecks and disables the other, so both can't be
            // ticked from the UI; unchecking just re-enables the partner. Example: ticking this
            // one unchecks frbitKatalogZFak (usually already unchecked, since it can't be ticked
            // while disabled) and then disables it.
            if (frbitSaveWithoutFolder.Checked)
            {
                frbitKatalogZFak.CheckState = CheckState.Unchecked;
                frbitKatalogZFak.Enabled = false;
            }
            else
               frbitKatalogZFak.Enabled = true;
        }
        private void frbitKatalogZFak_CheckedChanged(object sender, EventArgs e)
        {
            if (frbitKatalogZFak.Checked)
            {
                // Mirror of the handler above for the opposite direction.
                frbitSaveWithoutFolder.CheckState = CheckState.Unchecked;
                frbitSaveWithoutFolder.Enabled = false;
            }
            else
                frbitSaveWithoutFolder.Enabled = true;
        }
        private void rbgSellerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same exact-string test as the seller GLN source: only "Zdefiniowany" enables the
            // manual seller-name box.
            if (Equals(rbgSellerName.EditValue, "Zdefiniowany"))
            {
                frtxtSellerName.Enabled = true;
            }
            else
            {
                frtxtSellerName.Enabled = false;
            }
        }
        private void rbgPowodKorekty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tests the position, not the value. Only the second button (index 1) enables the
            // reason-field editor.
            if(rbgPowodKorekty.SelectedIndex ==  1)
                frintCorrectionReasonField.Enabled = true;
            else
                frintCorrectionReasonField.Enabled = false;
        }
        private void frbitAdviceNumberGenerated_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the seller advice number field only while this checkbox is ticked.
            if (frbitAdviceNumberGenerated.Checked)
                frtxtSellerAdviceNumber.Enabled = true;
            else
                frtxtSellerAdviceNumber.Enabled = false;
        }
        private void frbitSaveASNInOwnField_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the ASN custom-field id only while saving into a custom field is ticked.
            if (frbitSaveASNInOwnField.Checked)
                frintASNOwnFieldId.Enabled = true;
            else
                frintASNOwnFieldId.Enabled = false;
        }
        private void frtxtLokalizacjaEAN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos call UpdateFileds, which recomputes both checkbox visibilities, not only
            // the one tied to the combo that changed.
            UpdateFileds();
        }
        private void frintParametrEANZK_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFileds();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. It is disposed only on an explicit
            // Dispose, not from the finalizer path, while base.Dispose is always called so the
            // form's own resources are released.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
