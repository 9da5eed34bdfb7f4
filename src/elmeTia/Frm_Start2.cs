/*
 * Lets the user pick a SQL Server, then a database on it, saves the resulting connection string
 * into two configuration files, and runs a list of SQL script files against that database. On load
 * the server fields are filled in one of two ways, chosen by the start flag: from an XML file
 * under the common application data folder, or by parsing the connection string passed to the
 * constructor. Connecting fills vrcFirmy on a BackgroundWorker while the click handler pumps
 * messages until the worker ends. Only then is the second group box enabled, and confirming needs
 * a database to be selected.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors.Controls;

namespace elmeTia
{
    /// <summary>
    /// Formularz wyboru bazy danych.
    /// </summary>
    public partial class Frm_Start2 : DevExpress.XtraEditors.XtraForm
    {
        // lista firm
        private List<string> vrcFirmy;
        // lista plików SQL
        private List<string> vrcPliki;
        // nazwa pliku config
        private string vrcPlikConfig;
        // czy uruchomiono z okna Start
        private bool vrcStart;
        // ciag polaczenia dodatku z baza danych
        private string vrcCiagPolaczenia;
        // obiekt klasy InsertSystem
        private InsertSystem vrcSystem;
        // czy ponowne uruchomienie programu
        private bool vrcRestartProgramu;
        // czy polaczono z serwerem
        private bool vrcPolaczono;

        /// <summary>
        /// Konstruktor klasy Frm_Start2.
        /// </summary>
        /// <param name="vrpPlikSQL">Nazwa pliku SQL</param>
        /// <param name="vrpPlikConfig">Nazwa pliku z ustawieniami dodatku</param>
        /// <param name="vrpStart">Czy Start</param>
        /// <param name="vrpCiagPolaczenia">Ciąg połączenia z bazą danych</param>
        /// <param name="vrpRestartProgramu">Czy restart</param>
        /// <param name="vrpSystem">Obiekt klasy InsertSystem</param>
        public Frm_Start2(string vrpPlikSQL, string vrpPlikConfig, bool vrpStart, string vrpCiagPolaczenia,
            bool vrpRestartProgramu, InsertSystem vrpSystem)
        {
            // The designer controls must exist before any field setup, because the Load handler
            // and the buttons use them.
            this.InitializeComponent();

            this.vrcFirmy = new List<string>();
            this.vrcPliki = new List<string>();
            // A single script name becomes a one-item list, so btnZatwierdz_Click can treat all
            // three constructors the same way.
            this.vrcPliki.Add(vrpPlikSQL);
            this.vrcPlikConfig = vrpPlikConfig;
            this.vrcStart = vrpStart;
            this.vrcCiagPolaczenia = vrpCiagPolaczenia;
            this.vrcSystem = vrpSystem;
            this.vrcRestartProgramu = vrpRestartProgramu;
        }

        /// <summary>
        /// Konstruktor klasy Frm_Start2.
        /// </summary>
        /// <param name="vrpPlikiSQL">Tablica plików SQL</param>
        /// <param name="vrpPlikConfig">Nazwa pliku z ustawieniami dodatku</param>
        /// <param name="vrpStart">Czy Start</param>
        /// <param name="vrpCiagPolaczenia">Ciąg połączenia z bazą danych</param>
        /// <param name="vrpRestartProgramu">Czy restart</param>
        /// <param name="vrpSystem">Obiekt klasy InsertSystem</param>
        public Frm_Start2(string[] vrpPlikiSQL, string vrpPlikConfig, bool vrpStart, string vrpCiagPolaczenia,
            bool vrpRestartProgramu, InsertSystem vrpSystem)
        {
            this.InitializeComponent();
            
            this.vrcFirmy = new List<string>();
            this.vrcPliki = new List<string>();
            // The array's items are copied, so later changes to the caller's array don't affect
            // this form.
            foreach (string s in vrpPlikiSQL)
            {
                this.vrcPliki.Add(s);
            }
            this.vrcPlikConfig = vrpPlikConfig;
            this.vrcStart = vrpStart;
            this.vrcCiagPolaczenia = vrpCiagPolaczenia;
            this.vrcSystem = vrpSystem;
            this.vrcRestartProgramu = vrpRestartProgramu;
        }

        /// <summary>
        /// Konstruktor klasy Frm_Start2.
        /// </summary>
        /// <param name="vrpPlikiSQL">Lista plików SQL</param>
        /// <param name="vrpPlikConfig">Nazwa pliku z ustawieniami dodatku</param>
        /// <param name="vrpStart">Czy Start</param>
        /// <param name="vrpCiagPolaczenia">Ciąg połączenia z bazą danych</param>
        /// <param name="vrpRestartProgramu">Czy restart</param>
        /// <param name="vrpSystem">Obiekt klasy InsertSystem</param>
        public Frm_Start2(List<string> vrpPlikiSQL, string vrpPlikConfig, bool vrpStart, string vrpCiagPolaczenia,
            bool vrpRestartProgramu, InsertSystem vrpSystem)
        {
            this.InitializeComponent();
            
            this.vrcFirmy = new List<string>();
            // The caller's list is stored as is, not copied, so any change the caller makes to it
            // before confirming changes which scripts run.
            this.vrcPliki = vrpPlikiSQL;
            this.vrcPlikConfig = vrpPlikConfig;
            this.vrcStart = vrpStart;
            this.vrcCiagPolaczenia = vrpCiagPolaczenia;
            this.vrcSystem = vrpSystem;
            this.vrcRestartProgramu = vrpRestartProgramu;
        }

        private void Frm_Start2_Load(object sender, EventArgs e)
        {
            try
            {
                // With the start flag set, only the system value tested below reads server
                // settings from a file. Other values leave the fields empty for the user to fill
                // in.
                if (this.vrcStart)
                {
                    if (this.vrcSystem == InsertSystem.Subiekt)
                    {
                        XmlTextReader vlmXML;
                        FileInfo vlmPlik = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                            "\\InsERT\\InsERT GT\\Subiekt.xml");

                        if (vlmPlik.Exists)
                        {
                            vlmXML = new XmlTextReader(vlmPlik.FullName);
                        }
                        else
                        {
                            // The message is shown first, then the file dialog. Cancelling the
                            // dialog returns with every field left empty, and the user can still
                            // type the server details by hand.
                            Cl_Wspolna.Komunikat("Nie znaleziono pliku Subiekt.xml.\r\nProszę go wskazać lub wprowadzić dane serwera ręcznie.");

                            OpenFileDialog vlmFileDialog = new OpenFileDialog();
                            vlmFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                                "\\InsERT\\InsERT GT\\";
                            vlmFileDialog.Filter = "Pliki XML (*.xml)|*.xml";
                            vlmFileDialog.Title = "Wskaż plik Subiekt.xml";
                            vlmFileDialog.RestoreDirectory = true;
                            vlmFileDialog.Multiselect = false;

                            if (vlmFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                vlmXML = new XmlTextReader(vlmFileDialog.FileName);
                            }
                            else
                            {
                                return;
                            }
                        }
                        // A null resolver keeps the reader from loading any external resources the
                        // XML refers to.
                        vlmXML.XmlResolver = null;

                        while (vlmXML.Read())
                        {
                            // The first Read moves to the element's text node, whose Value is the
                            // server name. The second Read moves onto the end tag. Without it, the
                            // loop's own Read would land on the end tag, which has the same Name,
                            // and the branch would run a second time with the wrong Value.
                            if (vlmXML.Name == "sql_server")
                            {
                                vlmXML.Read();
                                this.frtxtSerwer.Text = vlmXML.Value;
                                vlmXML.Read();
                            }
                            else if (vlmXML.Name == "auth_mode")
                            {
                                vlmXML.Read();
                                // The comparison is exact and case-sensitive. Any other value
                                // leaves the box unchecked. Setting Checked also fires
                                // frbitAutoryzacja_CheckedChanged, which disables the user and
                                // password boxes.
                                if (vlmXML.Value == "WINDOWS")
                                {
                                    this.frbitAutoryzacja.Checked = true;
                                }
                                vlmXML.Read();
                            }
                        }
                        vlmXML.Close();
                    }
                }
                else
                {
                    // Example: "Data Source=SRV;Initial Catalog=FIRMA;User ID=adm;Password=x"
                    // gives server "SRV", a single list entry "FIRMA" and user "adm". The password
                    // is never copied back, so it has to be typed again before reconnecting.
                    string[] vlmCiag = this.vrcCiagPolaczenia.Split(';');
                    bool vlmAutoryzacja = false;

                    if (this.vrcCiagPolaczenia.Contains("Integrated Security=True"))
                    {
                        this.frbitAutoryzacja.Checked = true;
                        vlmAutoryzacja = true;
                        this.frtxtUzytkownik.Enabled = false;
                        this.frtxtHaslo.Enabled = false;
                    }

                    foreach (string vlmOpcja in vlmCiag)
                    {
                        if (vlmOpcja.Contains("Data Source="))
                        {
                            this.frtxtSerwer.Text = vlmOpcja.Split('=')[1];
                        }
                        if (vlmOpcja.Contains("Initial Catalog="))
                        {
                            this.lstFirma.Items.Add(vlmOpcja.Split('=')[1]);
                            // The group is enabled here so the database already in use can be
                            // confirmed again without reconnecting.
                            this.groupControl2.Enabled = true;
                        }

                        if (!vlmAutoryzacja)
                        {
                            if (vlmOpcja.Contains("User ID="))
                            {
                                this.frtxtUzytkownik.Text = vlmOpcja.Split('=')[1];
                            }
                        }
                    }

                    // No item is selected, so Zatwierdź shows its warning until the user clicks a
                    // database.
                    this.lstFirma.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
			{
				Cl_Wspolna.Blad(ex.Message);
			}
        }

        private void btnPolacz_Click(object sender, EventArgs e)
        {
            // TopMost is turned off while the handler runs so windows opened meanwhile are not
            // hidden under this form. The finally block turns it back on.
            this.TopMost = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                StringBuilder vlmSB = new StringBuilder();

                vlmSB.Append("Data Source=");
                vlmSB.Append(this.frtxtSerwer.Text);
                // The connection goes to master because the worker first lists every database on
                // the server from there. Example with Windows authentication and server "SRV":
                // "Data Source=SRV;Initial Catalog=master;Integrated Security=True;Connection
                // Timeout=100;Pooling=False".
                vlmSB.Append(";Initial Catalog=master");
                if (this.frbitAutoryzacja.Checked)
                {
                    vlmSB.Append(";Integrated Security=True");
                }
                else
                {
                    vlmSB.Append(";Persist Security Info=True;User ID=");
                    vlmSB.Append(this.frtxtUzytkownik.Text);
                    vlmSB.Append(";Password=");
                    vlmSB.Append(this.frtxtHaslo.Text);
                }
                vlmSB.Append(";Connection Timeout=100;Pooling=False");

                // Both lists are cleared before the worker adds to vrcFirmy, so results from an
                // earlier connection are not kept.
                this.vrcFirmy.Clear();
                this.lstFirma.Items.Clear();

                this.sqlConnection1.ConnectionString = vlmSB.ToString();
                // vrcPolaczono is reset so a failed run can't report success left over from a
                // previous one.
                this.vrcPolaczono = false;
                // Zatwierdź would change and close the connection the worker uses.
                this.btnZatwierdz.Enabled = false;
                this.backgroundWorker1.RunWorkerAsync();

                // The handler waits for the worker but keeps pumping messages, so the form still
                // repaints. The worker writes vrcFirmy and vrcPolaczono, and they are read only
                // after IsBusy turns false.
                while (this.backgroundWorker1.IsBusy)
                {
                    Application.DoEvents();
                }

                // An exception thrown in DoWork is caught by BackgroundWorker and never reaches
                // this handler. In that case vrcPolaczono stays false and the warning is shown
                // instead.
                if (this.vrcPolaczono)
                {
                    // A successful connection that found no matching databases shows no message
                    // and leaves the second group disabled.
                    if (this.vrcFirmy.Count > 0)
                    {
                        this.lstFirma.Items.AddRange(this.vrcFirmy.ToArray());

                        this.groupControl2.Enabled = true;
                    }
                }
                else
                {
                    Cl_Wspolna.Ostrzezenie("Nie udało się połączyć z bazą danych.");
                }
            }
            catch (Exception ex)
			{
				Cl_Wspolna.Blad(ex.Message);
			}
            finally
            {
                // The button is enabled again whatever the outcome, after the worker has released
                // sqlConnection1.
                this.btnZatwierdz.Enabled = true;
                this.Cursor = Cursors.Default;
                this.TopMost = true;
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The query returns a value only if the current database has one of the extended
                // properties substituted for #SYSTEM# with the value 'true', and also has a
                // property named 'nazwa'. Otherwise it produces no row, and ExecuteScalar gives
                // null.
                string vlmzapytanie = "if exists(SELECT name, value FROM ::fn_listextendedproperty( NULL, NULL, NULL, NULL, NULL, NULL, NULL ) WHERE name in (#SYSTEM#) and convert(sysname, value) = 'true' ) select value from ::fn_listextendedproperty( NULL, NULL, NULL, NULL, NULL, NULL, NULL ) where name = 'nazwa'";

                if (this.vrcSystem == InsertSystem.Subiekt)
                {
                    vlmzapytanie = vlmzapytanie.Replace("#SYSTEM#", "'inspdm'");
                }
                else if (this.vrcSystem == InsertSystem.Navireo)
                {
                    vlmzapytanie = vlmzapytanie.Replace("#SYSTEM#", "'inspdmQuattro'");
                }
                else if (this.vrcSystem == InsertSystem.SubiektNavireo)
                {
                    vlmzapytanie = vlmzapytanie.Replace("#SYSTEM#", "'inspdm', 'inspdmQuattro'");
                }
                else
                {
                    // Any other system value uses the same property name as the first branch.
                    vlmzapytanie = vlmzapytanie.Replace("#SYSTEM#", "'inspdm'");
                }

                SqlCommand vlmCommand = this.sqlConnection1.CreateCommand();
                vlmCommand.CommandType = CommandType.Text;
                // Only databases whose status is ONLINE are listed, in name order, and that order
                // becomes the order shown in lstFirma.
                vlmCommand.CommandText = "SELECT name FROM master.dbo.sysdatabases WHERE databasepropertyex( name, 'status' ) = 'ONLINE' ORDER BY name";
                vlmCommand.CommandTimeout = 15;
                this.sqlConnection1.Open();
                SqlDataReader vlmReader = vlmCommand.ExecuteReader();

                while (vlmReader.Read())
                {
                    // Each database is checked on its own connection, because sqlConnection1 is
                    // busy with the open reader for the whole loop.
                    SqlConnection vlmConn = new SqlConnection(this.sqlConnection1.ConnectionString);

                    try
                    {
                        SqlCommand vlmComm = vlmConn.CreateCommand();
                        vlmComm.CommandType = CommandType.Text;
                        vlmComm.CommandText = vlmzapytanie;
                        vlmConn.Open();
                        // The connection opens on master and is then switched to the database
                        // being checked, so the query reads that database's properties.
                        vlmConn.ChangeDatabase(vlmReader[0].ToString());
                        // The database name is stored, not the returned value. An exception here,
                        // for example when a database can't be opened, ends the whole listing, and
                        // vrcPolaczono stays false.
                        if (vlmComm.ExecuteScalar() != null)
                        {
                            this.vrcFirmy.Add(vlmReader[0].ToString());
                        }
                    }
                    finally
                    {
                        if (vlmConn.State == ConnectionState.Open)
                        {
                            vlmConn.Close();
                        }
                    }
                }

                vlmReader.Close();

                // This is set only after every database has been checked, so any exception above
                // leaves the flag false.
                this.vrcPolaczono = true;
            }
            finally
            {
                if (this.sqlConnection1.State == ConnectionState.Open)
                {
                    this.sqlConnection1.Close();
                }
            }
        }

        private void btnZatwierdz_Click(object sender, EventArgs e)
        {
            this.TopMost = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The enabled state of the second group is the sign that a server has been
                // connected or a database was taken from the constructor's connection string.
                if (this.groupControl2.Enabled)
                {
                    if (this.lstFirma.SelectedIndex > -1)
                    {
                        StringBuilder vlmSB = new StringBuilder();

                        vlmSB.Append("Data Source=");
                        vlmSB.Append(this.frtxtSerwer.Text);

                        vlmSB.Append(";Initial Catalog=");
                        vlmSB.Append(this.lstFirma.SelectedItem.ToString());
                        if (this.frbitAutoryzacja.Checked)
                        {
                            vlmSB.Append(";Integrated Security=True");
                        }
                        else
                        {
                            vlmSB.Append(";Persist Security Info=True;User ID=");
                            vlmSB.Append(this.frtxtUzytkownik.Text);
                            vlmSB.Append(";Password=");
                            vlmSB.Append(this.frtxtHaslo.Text);
                        }
                        // This string names the selected database and uses a longer 180-second
                        // timeout. It is the value written to both configuration files and used to
                        // run the scripts.
                        vlmSB.Append(";Connect Timeout=180;Pooling=False");

                        System.Configuration.Configuration vlmConfiguration = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                        ConnectionStringsSection vlmSection = vlmConfiguration.GetSection("connectionStrings") as ConnectionStringsSection;
                        // The named entry is changed only when the section has entries. If entries
                        // exist but none has this name, the indexer returns null, and the
                        // exception goes to the catch below before anything is saved.
                        if (vlmSection.ConnectionStrings.Count > 0)
                        {
                            vlmSection.ConnectionStrings["KomunikacjaZEDI.Properties.Settings.ECODConnectionString"].ConnectionString = vlmSB.ToString();
                        }
                        vlmConfiguration.Save();

                        string vlmPlik = Application.StartupPath + "\\" + this.vrcPlikConfig;
                        // The file is opened only to load it and is closed right away, so it can
                        // be reopened for writing further down.
                        FileStream vlmFS = new FileStream(vlmPlik, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                        XmlDocument vlmXmlDocument = new XmlDocument();
                        vlmXmlDocument.XmlResolver = null;
                        try
                        {
                            vlmXmlDocument.Load(vlmFS);
                            vlmFS.Flush();
                        }
                        finally
                        {
                            vlmFS.Close();
                        }
                        foreach (XmlNode vlmAppSettings in vlmXmlDocument.DocumentElement)
                        {
                            if (vlmAppSettings.Name == "applicationSettings")
                            {
                                // The settings are read from the first child of
                                // applicationSettings. Each node there must have a name attribute,
                                // or reading Attributes["name"].Value throws. Only the setting
                                // named Start is changed: its first child's text becomes False.
                                foreach (XmlNode vlmAppSetting in vlmAppSettings.FirstChild)
                                {
                                    switch (vlmAppSetting.Attributes["name"].Value)
                                    {
                                        case "Start":
                                            vlmAppSetting.FirstChild.InnerText = "False";
                                            break;
                                    }
                                }
                            }
                        }
                        // Truncate empties the file before saving, so a shorter document leaves
                        // none of the old bytes at the end.
                        vlmFS = new FileStream(vlmPlik, FileMode.Truncate, FileAccess.ReadWrite, FileShare.ReadWrite);
                        vlmXmlDocument.Save(vlmFS);
                        vlmFS.Flush();
                        vlmFS.Close();

                        // Both configuration files are already saved at this point, so an error in
                        // a script leaves the new settings in place.
                        if (this.vrcPliki.Count > 0)
                        {
                            try
                            {
                                this.sqlConnection1.ConnectionString = vlmSB.ToString();
                                SqlCommand vlmComm = this.sqlConnection1.CreateCommand();
                                vlmComm.CommandType = CommandType.Text;
                                this.sqlConnection1.Open();

                                // Every script is run in list order as one text command on the
                                // same open connection, using the text DeszyfrujPlik returns for
                                // that file. The success message appears only after all of them
                                // have run.
                                foreach (string vlmPlikSQL in this.vrcPliki)
                                {
                                    vlmComm.CommandText = Cl_Wspolna.DeszyfrujPlik(Application.StartupPath + "\\" +
                                        vlmPlikSQL);

                                    vlmComm.ExecuteNonQuery();
                                }

                                Cl_Wspolna.Komunikat("Zapisano ustawienia.");
                            }
                            finally
                            {
                                if (this.sqlConnection1.State == ConnectionState.Open)
                                {
                                    this.sqlConnection1.Close();
                                }
                            }
                        }

                        // The restart flag chooses between restarting the whole application and
                        // just setting the form's DialogResult to OK.
                        if (this.vrcRestartProgramu)
                        {
                            Application.Restart();
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                        }

                    }
                    else
                    {
                        Cl_Wspolna.Ostrzezenie("Wybierz bazę danych.");
                    }
                }
                else
                {
                    Cl_Wspolna.Ostrzezenie("Połącz się z serwerem.");
                }
            }
            catch (Exception ex)
			{
				Cl_Wspolna.Blad(ex.Message);
			}
            finally
            {
                // Whichever path ended the handler, the connection is closed here if it is still
                // open.
                if (this.sqlConnection1.State == ConnectionState.Open)
                {
                    this.sqlConnection1.Close();
                }
                this.Cursor = Cursors.Default;
                this.TopMost = true;
            }
        }

        private void frbitAutoryzacja_CheckedChanged(object sender, EventArgs e)
        {
            // Windows authentication needs no user name or password, so both boxes are disabled
            // while the box is checked and enabled again when it is cleared.
            if (this.frbitAutoryzacja.Checked)
            {
                this.frtxtHaslo.Enabled = false;
                this.frtxtUzytkownik.Enabled = false;
            }
            else
            {
                this.frtxtHaslo.Enabled = true;
                this.frtxtUzytkownik.Enabled = true;
            }
        }
    }
}
