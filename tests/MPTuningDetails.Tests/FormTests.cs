/*
 * Tests Form1 through its Load event and through its private handlers, which are called by
 * reflection, using the user settings and the TvServerStub as its server. Every test resets
 * Settings.Default before and after it runs. Tests are not run in parallel because they share
 * those settings and the stub's fixed port 4322. Connection tests start the stub with admin/secret
 * over a temporary cards file, then rewrite that file between timer ticks to change what the form
 * receives.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MPTuningDetails.Properties;
using TvServerStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MPTuningDetails.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file with a unique name. xUnit builds a new instance
        /// for each test, so every test gets its own file, and Dispose deletes it.
        /// </summary>
        private readonly string cardsFile = Path.GetTempFileName();
        private TvServer server;

        public FormTests()
        {
            // Restores the default settings, so a test never sees an address, user or language
            // saved by an earlier test.
            Settings.Default.Reset();
        }

        public void Dispose()
        {
            // server is null when the test never called Serve, or when it has already stopped the
            // server and cleared the field, as the error test does.
            if (server != null) server.Stop();
            File.Delete(cardsFile);
            Settings.Default.Reset();
        }

        // Creates and shows Form1 as Program.Main does, which raises its Load event.
        private static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        private static T Find<T>(Form1 form, string name) where T : Control
        {
            // The search includes child controls, so controls inside panels are found too; an
            // unknown name fails the test with an index error.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static string Text(Form1 form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        // Calls one of Form1's private event handlers, as its timer or a button would.
        private static void Raise(Form1 form, string handler)
        {
            // The handler gets a null sender; a misspelt handler name makes GetMethod return null,
            // and an exception inside the handler arrives wrapped in TargetInvocationException.
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static void Tick(Form1 form)
        {
            Raise(form, "timer1_Tick");
        }

        private static void Click(Form1 form, string button)
        {
            // Handler names follow the control name, so "cmdSave" calls cmdSave_Click.
            Raise(form, button + "_Click");
        }

        private void Serve(string cards)
        {
            // The stub reads this file again on every request, so a later WriteAllText changes the
            // next answer without restarting the server.
            File.WriteAllText(cardsFile, cards);
            // The user name matches what StartWith saves, so only the password passed to StartWith
            // decides whether the stub accepts the request.
            server = new TvServer("admin", "secret", cardsFile);
            server.Start();
        }

        private static Form1 StartWith(string address, string password)
        {
            // These values are saved before the form is created, so the new form starts with them.
            Settings.Default.strAdress = address;
            Settings.Default.strUsername = "admin";
            Settings.Default.strPassword = password;
            return Start();
        }

        private static void AssertLanguage(Form1 form, string prefix)
        {
            // Each row pairs a control name with a resource key suffix; with prefix "DE_", the row
            // {LabelAdress, Adress} compares that control's text with the resource "DE_Adress".
            string[,] texts = {
                { "cmdAbort", "cmdAbort" }, { "cmdSave", "cmdSave" }, { "cmdSettings", "cmdSettings" },
                { "LabelAdress", "Adress" }, { "LabelUsername", "User" }, { "LabelPassword", "Password" },
                { "LabelLanguage", "Language" }, { "LabelChannel", "LabelChannel" },
                { "LabelSignalLevel", "LabelSignalLevel" }, { "LabelSignalQuality", "LabelSignalQuality" },
                { "LabelStatus", "LabelStatus" } };
            for (int i = 0; i < texts.GetLength(0); i++)
                Assert.Equal(Resources.ResourceManager.GetString(prefix + texts[i, 1]), Text(form, texts[i, 0]));
        }

        [Fact]
        public void StartShowsEnglishWhenNoLanguageIsSaved()
        {
            Form1 form = Start();
            Tick(form);
            AssertLanguage(form, "EN_");
            Assert.Equal(Resources.EN_Disconnected, Text(form, "labStatus"));
            Assert.Equal(Resources.EN_cmdConnect, Text(form, "cmdConnect"));
        }

        [Fact]
        public void LanguageComboSwitchesAllTexts()
        {
            Form1 form = Start();
            ComboBox language = Find<ComboBox>(form, "comLanguage");
            // Changing the selection alone must switch the texts, without any click on Save.
            language.SelectedItem = "deutsch";
            AssertLanguage(form, "DE_");
            language.SelectedItem = "english";
            AssertLanguage(form, "EN_");
        }

        [Fact]
        public void SaveReachesNewFormAndAbortDropsUnsavedEdits()
        {
            Form1 form = Start();
            Click(form, "cmdSettings");
            Find<TextBox>(form, "txtAdress").Text = "tvserver";
            Find<TextBox>(form, "txtUsername").Text = "admin";
            Find<TextBox>(form, "txtPassword").Text = "secret";
            Find<ComboBox>(form, "comLanguage").SelectedItem = "deutsch";
            Click(form, "cmdSave");
            Assert.False(Find<Panel>(form, "panSettings").Visible);

            // A second form must pick up the values the first one saved.
            Form1 next = Start();
            Assert.Equal("tvserver", Text(next, "txtAdress"));
            Assert.Equal("admin", Text(next, "txtUsername"));
            Assert.Equal("secret", Text(next, "txtPassword"));
            AssertLanguage(next, "DE_");

            Click(next, "cmdSettings");
            Find<TextBox>(next, "txtAdress").Text = "elsewhere";
            Find<ComboBox>(next, "comLanguage").SelectedItem = "english";
            // Abort must bring back the saved address and the German texts, not the edits made
            // after opening the settings.
            Click(next, "cmdAbort");
            Assert.Equal("tvserver", Text(next, "txtAdress"));
            AssertLanguage(next, "DE_");
            Assert.False(Find<Panel>(next, "panSettings").Visible);
        }

        [Fact]
        public void ConnectShowsActiveCardAndDisconnectClearsIt()
        {
            Serve("Das Erste HD;80;75\n");
            Form1 form = StartWith("127.0.0.1", "secret");
            Click(form, "cmdConnect");
            // The assertions check the display after one tick, not straight after the click.
            Tick(form);
            AssertDisplay(form, "Das Erste HD", 80, 75, Resources.EN_Connected, Resources.EN_cmdDisconnect);

            // The server keeps running, so only the file content changes between the two displays.
            File.WriteAllText(cardsFile, "ZDF;55;40\n");
            Tick(form);
            Tick(form);
            AssertDisplay(form, "ZDF", 55, 40, Resources.EN_Connected, Resources.EN_cmdDisconnect);

            Click(form, "cmdConnect");
            Tick(form);
            // After disconnecting, both labels are empty and both bars are back at 0.
            AssertDisplay(form, "", 0, 0, Resources.EN_Disconnected, Resources.EN_cmdConnect);
        }

        private static void AssertDisplay(Form1 form, string channel, int level, int quality, string status, string button)
        {
            Assert.Equal(channel, Text(form, "labChannel"));
            // The percent text is expected only while a channel is shown; for example, a level of
            // 80 must read "80 %".
            Assert.Equal(channel == "" ? "" : level + " %", Text(form, "labSignalLevel"));
            Assert.Equal(channel == "" ? "" : quality + " %", Text(form, "labSignalQuality"));
            Assert.Equal(level, Find<ProgressBar>(form, "progressBar1").Value);
            Assert.Equal(quality, Find<ProgressBar>(form, "progressBar2").Value);
            Assert.Equal(status, Text(form, "labStatus"));
            Assert.Equal(button, Text(form, "cmdConnect"));
        }

        [Fact]
        public void EachErrorShowsItsStatusAndStopsPolling()
        {
            // This card's level of 150 is over 100. With the right password and an address, the
            // test expects the same EN_NoAdress status that an empty address gives.
            Serve("Das Erste HD;150;75\n");
            // A wrong password makes the stub answer 401.
            AssertError(StartWith("127.0.0.1", "wrong"), Resources.EN_MessageIncorrectCredential);
            AssertError(StartWith("127.0.0.1", "secret"), Resources.EN_NoAdress);
            AssertError(StartWith("", "secret"), Resources.EN_NoAdress);
            // Stopping the server closes the listener, so nothing answers on port 4322. Clearing
            // the field keeps Dispose from stopping it a second time.
            server.Stop();
            server = null;
            AssertError(StartWith("127.0.0.1", "secret"), Resources.EN_MPUnavailable);
        }

        private static void AssertError(Form1 form, string status)
        {
            Click(form, "cmdConnect");
            Tick(form);
            Assert.Equal(status, Text(form, "labStatus"));
            Assert.Equal(Resources.EN_cmdConnect, Text(form, "cmdConnect"));
            // A second tick must show Disconnected instead of polling again.
            Tick(form);
            Assert.Equal(Resources.EN_Disconnected, Text(form, "labStatus"));
        }
    }
}
