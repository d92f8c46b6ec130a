/*
 * Polls a web service on each timer tick for the active card's channel name, signal level and
 * signal quality, and shows them in labels and progress bars. The Connect button only flips
 * Verbunden. timer1_Tick then either sends the request through Befehl_Senden or clears the
 * display, and in both cases copies the shared Status text into the status label. Befehl_Senden
 * parses the reply by hand and writes the display fields and Status, which the tick reads
 * afterwards. The address, credentials and language are user settings loaded into the settings
 * panel, and Load_Language fills the Lang_ strings that the other methods use for their text.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

    namespace MPTuningDetails
    {
        public partial class Form1 : Form
        {
            /// <summary>
            /// Last parsed signal values. They persist between polls and are replaced only when a
            /// reply carries the matching key.
            /// </summary>
            private int SignalLevel;
            private int SignalQuality;
            /// <summary>
            /// Text that the next timer tick copies into labStatus. It is written by the poll, by
            /// the Connect button and by form load.
            /// </summary>
            private string Status;
            /// <summary>
            /// Set by the Connect button and cleared by any failed poll. timer1_Tick reads it to
            /// decide whether to poll or to reset the display.
            /// </summary>
            private bool Verbunden;
            /// <summary>
            /// Localized strings filled by Load_Language. They stay null until it has run with a
            /// language it recognizes.
            /// </summary>
            private string Lang_Adress;
            private string Lang_cmdAbort;
            private string Lang_cmdConnect;
            private string Lang_cmdDisconnect;
            private string Lang_cmdSave;
            private string Lang_cmdSettings;
            private string Lang_Connected;
            private string Lang_Disconnected;
            private string Lang_FormatIncorrect;
            private string Lang_LabelChannel;
            private string Lang_LabelSignalLevel;
            private string Lang_LabelSignalQuality;
            private string Lang_LabelStatus;
            private string Lang_Language;
            private string Lang_MessageIncorrectCredential;
            private string Lang_MPUnavailable;
            private string Lang_NoAdress;
            private string Lang_Password;
            private string Lang_User;

            public Form1()
            {
                InitializeComponent();
            }

            // Programmstart
            private void Form1_Load(object sender, EventArgs e)
            {
                // Settings must load first, because Load_Language fills Lang_Disconnected, which
                // would otherwise still be null here.
                Load_Settings();
                Status = Lang_Disconnected;
            }

            /// <summary>
            /// Sends one GET to url with the entered user name and password, parses the reply into
            /// the display and records the outcome in Status. On failure it also resets Verbunden
            /// and the button text, so the next tick clears the display.
            /// </summary>
            void Befehl_Senden(string url)
            {
                // The outer catch takes every exception other than WebException and reports it as
                // a missing address. Examples are a UriFormatException from an empty or malformed
                // address field, or an exception raised while parsing the reply.
                try
                {
                Uri checkUri = new Uri(url);
                //Erstellen der HTTP Anfrage
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                // Anmeldedaten
                request.Credentials = new NetworkCredential(txtUsername.Text, txtPassword.Text);

                // Abrufen der Antwort
                HttpWebResponse response = null;

                try
                {
                    // GetResponse blocks until the reply arrives, and timer1 ticks on the UI
                    // thread, so the form waits for each poll.
                    response = (HttpWebResponse)request.GetResponse();

                    // Streamreader
                    StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    string strSource = streamReader.ReadToEnd();
                    // Frees the connection; an open response keeps it and, after two polls, blocks the next one.
                    response.Close();

                    // Die einzelnen Zeilen trennen und das Array erstellen
                    string[] parts = strSource.Split(',');
                    // A reply without a comma is not parsed, yet the poll still counts as
                    // connected below.
                    if (parts.Length > 1)
                    { 
                        for (int i = 0; i < parts.Length;i++)
                        {
                            string entry = parts[i];
                            string[] pair = entry.Split(':');
                            // Each entry is expected as a quoted key, a colon and a value, and
                            // Substring drops the first and last character. For example, the entry
                            // "SignalLevel":80 gives pair[0] "SignalLevel" of length 13, so
                            // Substring(1, 11) yields SignalLevel, and pair[1] is 80.
                            string key = pair[0].Substring(1, pair[0].Length - 2);

                            if (key == "ChannelName")
                            {
                                // String values are quoted too, so the same trimming strips the
                                // quotes from the channel name.
                                labChannel.Text = pair[1].Substring(1, pair[1].Length - 2);
                            }

                            if (key == "SignalLevel")
                            {
                                // Convert.ToInt16 throws on a non-numeric value. That exception is
                                // not a WebException, so it ends in the outer catch.
                                SignalLevel = Convert.ToInt16(pair[1]);
                            }

                            if (key == "SignalQuality")
                            {
                                SignalQuality = Convert.ToInt16(pair[1]);
                            }

                            // Formattieren der Ausgabe
                            progressBar1.Value = SignalLevel;
                            // The bars and labels are refreshed after every entry, so they show
                            // the newest values read so far, or those of an earlier poll for a key
                            // not yet seen.
                            labSignalLevel.Text = SignalLevel + " %";
                            progressBar2.Value = SignalQuality;
                            labSignalQuality.Text = SignalQuality + " %";
                        }
                    }

                    // Reached only after the whole reply was read and parsed without an exception.
                    Status = Lang_Connected;
                }
                catch (WebException ex)
                {
                    // if request gets error in response ex.status gets updated
                    if (ex.Status.ToString() == "ProtocolError")
                    {
                        // ProtocolError covers any HTTP error status the server returns, not only
                        // a rejected login.
                        Status = Lang_MessageIncorrectCredential;
                        // The error reply holds its connection too until it is closed.
                        ex.Response.Close();
                    }
                    else if (ex.Status.ToString() == "ConnectFailure")
                    {
                        // No connection could be made to the host on the fixed port.
                        Status = Lang_MPUnavailable;
                    }
                    else if (ex.Status.ToString() == "NameResolutionFailure")
                    {
                        // The host name in the address field could not be resolved.
                        Status = Lang_FormatIncorrect;
                    }
                    else
                    {
                        // Other failures show the WebExceptionStatus name itself, untranslated.
                        Status = ex.Status.ToString();
                    }
                    cmdConnect.Text = Lang_cmdConnect;
                    // Stops further polls. The next tick resets the display and shows the Status
                    // set here.
                    Verbunden = false;
                }
                }
                catch
                {
                    Status = Lang_NoAdress;
                    cmdConnect.Text = Lang_cmdConnect;
                    Verbunden = false;
                }
            }

            /// <summary>
            /// Runs every 500 ms, since timer1 is enabled from the start. While Verbunden is true
            /// it polls, otherwise it blanks the channel, the signal labels and both bars. Either
            /// way it ends by showing Status.
            /// </summary>
            private void timer1_Tick(object sender, EventArgs e)
            {
                if (Verbunden == true)
                {

                    // The port and path are fixed, so the address field must hold only a host name
                    // or IP.
                    // Set before the poll, so that a failed poll can turn the button back to Connect.
                    cmdConnect.Text = Lang_cmdDisconnect;
                    // An empty address field produces an invalid URI, which Befehl_Senden reports
                    // with Lang_NoAdress.
                    Befehl_Senden("http://" + txtAdress.Text + ":4322/MPExtended/TVAccessService/json/GetActiveCards");
                }
                else
                {
                    Status = Lang_Disconnected;
                    cmdConnect.Text = Lang_cmdConnect;
                    labChannel.Text = "";
                    labSignalLevel.Text = "";
                    labSignalQuality.Text = "";
                    progressBar1.Value = 0;
                    progressBar2.Value = 0;
                }
                // This is the exit shared by both branches, so a status written by the poll or by
                // the Connect button appears on the next tick.
                labStatus.Text = Status;
            }
            /// <summary>
            /// Only toggles the flag. The actual poll or reset happens on the next timer tick.
            /// </summary>
            private void cmdConnect_Click(object sender, EventArgs e)
            {
                if (Verbunden == false)
                {
                    Verbunden = true;
                }
                else
                {
                    Verbunden = false;
                    Status = Lang_Disconnected;
                }
            }

            /// <summary>
            /// Reloads the saved values so the panel opens with what is stored, not with earlier
            /// unsaved edits. The panel covers the main display, but polling continues underneath.
            /// </summary>
            private void cmdSettings_Click(object sender, EventArgs e)
            {
                Load_Settings();
                panSettings.Visible = true;
            }

            /// <summary>
            /// Reloading also reverts a language previewed through the combo box to the saved one.
            /// </summary>
            private void cmdAbort_Click(object sender, EventArgs e)
            {
                Load_Settings();
                panSettings.Visible = false;
            }

            /// <summary>
            /// Writes the panel's values to the user-scoped settings and persists them with Save.
            /// The language already applied by the combo box stays in effect.
            /// </summary>
            private void cmdSave_Click(object sender, EventArgs e)
            {
                Properties.Settings.Default.strAdress = txtAdress.Text;
                Properties.Settings.Default.strUsername = txtUsername.Text;
                Properties.Settings.Default.strPassword = txtPassword.Text;
                Properties.Settings.Default.strLanguage = comLanguage.Text;
                Properties.Settings.Default.Save();
                panSettings.Visible = false;
            }

            /// <summary>
            /// Copies the stored settings into the panel fields and applies the stored language.
            /// The poll reads the address and credentials from these fields, not from the settings.
            /// </summary>
            private void Load_Settings()
            {
                txtAdress.Text = Properties.Settings.Default.strAdress;
                txtUsername.Text = Properties.Settings.Default.strUsername;
                txtPassword.Text = Properties.Settings.Default.strPassword;
                comLanguage.Text = Properties.Settings.Default.strLanguage;
                comLanguage.Update();
                Load_Language(comLanguage.Text);
            }

            // Laden der Sprache
            private void Load_Language(string Language)
            {
                // An empty stored language falls back to English, as on first start when the
                // setting defaults to empty.
                if (Language == "") { Language = "english"; }

                // Any value other than the two listed leaves every Lang_ field as it was, which on
                // first load means null texts.
                if (Language == "deutsch")
                {
                    Lang_Adress = Properties.Resources.DE_Adress;
                    Lang_cmdAbort = Properties.Resources.DE_cmdAbort;
                    Lang_cmdConnect = Properties.Resources.DE_cmdConnect;
                    Lang_cmdDisconnect = Properties.Resources.DE_cmdDisconnect;
                    Lang_cmdSave = Properties.Resources.DE_cmdSave;
                    Lang_cmdSettings = Properties.Resources.DE_cmdSettings;
                    Lang_Connected = Properties.Resources.DE_Connected;
                    Lang_Disconnected = Properties.Resources.DE_Disconnected;
                    Lang_FormatIncorrect = Properties.Resources.DE_FormatIncorrect;
                    Lang_LabelChannel = Properties.Resources.DE_LabelChannel;
                    Lang_LabelSignalLevel = Properties.Resources.DE_LabelSignalLevel;
                    Lang_LabelSignalQuality = Properties.Resources.DE_LabelSignalQuality;
                    Lang_LabelStatus = Properties.Resources.DE_LabelStatus;
                    Lang_Language = Properties.Resources.DE_Language;
                    Lang_MessageIncorrectCredential = Properties.Resources.DE_MessageIncorrectCredential;
                    Lang_MPUnavailable = Properties.Resources.DE_MPUnavailable;
                    Lang_NoAdress = Properties.Resources.DE_NoAdress;
                    Lang_Password = Properties.Resources.DE_Password;
                    Lang_User = Properties.Resources.DE_User;
                }
                if (Language == "english")
                {
                    Lang_Adress = Properties.Resources.EN_Adress;
                    Lang_cmdAbort = Properties.Resources.EN_cmdAbort;
                    Lang_cmdConnect = Properties.Resources.EN_cmdConnect;
                    Lang_cmdDisconnect = Properties.Resources.EN_cmdDisconnect;
                    Lang_cmdSave = Properties.Resources.EN_cmdSave;
                    Lang_cmdSettings = Properties.Resources.EN_cmdSettings;
                    Lang_Connected = Properties.Resources.EN_Connected;
                    Lang_Disconnected = Properties.Resources.EN_Disconnected;
                    Lang_FormatIncorrect = Properties.Resources.EN_FormatIncorrect;
                    Lang_LabelChannel = Properties.Resources.EN_LabelChannel;
                    Lang_LabelSignalLevel = Properties.Resources.EN_LabelSignalLevel;
                    Lang_LabelSignalQuality = Properties.Resources.EN_LabelSignalQuality;
                    Lang_LabelStatus = Properties.Resources.EN_LabelStatus;
                    Lang_Language = Properties.Resources.EN_Language;
                    Lang_MessageIncorrectCredential = Properties.Resources.EN_MessageIncorrectCredential;
                    Lang_MPUnavailable = Properties.Resources.EN_MPUnavailable;
                    Lang_NoAdress = Properties.Resources.EN_NoAdress;
                    Lang_Password = Properties.Resources.EN_Password;
                    Lang_User = Properties.Resources.EN_User;

                }

                // Only the fixed captions are set here. The Connect button's text and the status
                // text are applied by the timer tick from the Lang_ fields.
                cmdAbort.Text = Lang_cmdAbort;
                cmdSave.Text = Lang_cmdSave;
                cmdSettings.Text = Lang_cmdSettings;
                LabelAdress.Text = Lang_Adress;
                LabelUsername.Text = Lang_User;
                LabelPassword.Text = Lang_Password;
                LabelLanguage.Text = Lang_Language;
                LabelChannel.Text = Lang_LabelChannel;
                LabelSignalLevel.Text = Lang_LabelSignalLevel;
                LabelSignalQuality.Text = Lang_LabelSignalQuality;
                LabelStatus.Text = Lang_LabelStatus;

            }

            /// <summary>
            /// Applies the chosen language at once as a preview. It is stored only when Save is
            /// clicked.
            /// </summary>
            private void comLanguage_SelectedIndexChanged(object sender, EventArgs e)
            {
                Load_Language(comLanguage.Text);
            }
        }
    }
