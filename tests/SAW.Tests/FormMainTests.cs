/*
 * Drives the main window through whole user jobs: each test builds a FormMain, raises its buttons'
 * handlers directly, and lets an Answerer timer deal with every modal box the job opens, so a
 * click that shows a box can return. Message-box texts pile up in answer.Messages for the asserts,
 * while the per-test dialog delegate decides how every other box is answered. Device work is
 * awaited by pumping the message loop until the connection's timeout timer stops and no process
 * runs. Culture is pinned to en-US on entry and exit so texts and number formats match.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace SAW.Tests
{
    /// <summary>
    /// The main window's jobs, run through FormMain as Program starts it, on the stand-in sounder.
    /// </summary>
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// The window under test; xUnit builds a new test instance, and so a new window, for every
        /// test.
        /// </summary>
        private readonly FormMain main;
        /// <summary>
        /// Lives for the whole test and answers modal boxes from its timer whenever the message
        /// loop runs.
        /// </summary>
        private readonly Answerer answer = new Answerer();
        /// <summary>
        /// Per-test answer for any box that is neither a connect box nor a wait box; the default
        /// false leaves the box open, so the Answerer tries it again on a later tick.
        /// </summary>
        private Func<Form, bool> dialog = form => false;

        /// <summary>
        /// Runs once before any test, and so before any FormMain is built.
        /// </summary>
        static FormMainTests()
        {
            // The program's folder ends in a separator, as the code that appends file names to it
            // expects; the test host's folder does not.
            string appBase = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Example: a base of /x/bin becomes /x/bin/, so a file name appended to it lands
            // inside the folder.
            if (!appBase.EndsWith("/"))
            {
                // The non-public SetupInformationNoCopy property is reached through reflection so
                // that the new base lands on the domain's own setup rather than on a copy.
                AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
                setup.ApplicationBase = appBase + "/";
            }
        }

        public FormMainTests()
        {
            // Set before the texts load and the window is built, so labels and numbers such as
            // "2.50 s" are formatted for en-US, whatever culture the last test left.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // A fresh language set for each test; init must run before any Text lookup.
            Program.LanguageSET = new Languages();
            Program.LanguageSET.init();
            main = new FormMain();
            // Code that reaches the window through Program finds this instance.
            Program.MainRef = main;
            // Connect boxes count as answered without a click, wait boxes are closed once they
            // offer Finish, and every other box goes to the per-test dialog; a false result lets
            // the Answerer retry on its next tick.
            answer.Handle = form => form is FormConnect || FinishWait(form) || dialog(form);
            // DoEvents lets the window finish its first layout before any test reads its controls.
            main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Closing may ask about unsaved work; pressing OK on any such box lets the close go
            // through.
            dialog = form => Press(form, "btnOk");
            main.Close();
            // Pumps the loop so the boxes raised by closing are answered and the close can finish.
            Ui.PumpUntil(() => main.IsDisposed || !main.Visible);
            // Stopped only after the window is gone, so the boxes opened while closing are still
            // answered.
            answer.Dispose();
            // Puts back the culture that the language and help tests change.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        private static string Text(string key)
        {
            // Looks up under the current culture, so after a language switch it returns the new
            // language's text.
            return Program.LanguageSET.GetString(key);
        }

        private static bool Press(Form form, string button)
        {
            // Searches nested controls too; when the button is not there yet, the false result
            // makes the Answerer try again later.
            Control[] found = form.Controls.Find(button, true);
            if (found.Length == 0) return false;
            // Raises OnClick directly rather than sending mouse input.
            Ui.Click(found[0]);
            return true;
        }

        private static bool FinishWait(Form form)
        {
            FormWait wait = form as FormWait;
            // While Finish is hidden the job is still running; returning false keeps the box open,
            // and it is checked again on the next tick.
            if (wait == null || !wait.btnFinish.Visible) return false;
            wait.btnFinish.PerformClick();
            return true;
        }

        private ListView Rows
        {
            // Sixteen rows, one per sequence header; column 1 shows the siren, or "-" when the row
            // is empty.
            get { return Ui.Find<ListView>(main, "listViewSequences"); }
        }

        private string Label(string name)
        {
            return Ui.Find<Control>(main, name).Text;
        }

        private void Click(string name)
        {
            Ui.Click(main, name);
        }

        private void WaitForReply()
        {
            // Done only when no reply is awaited and no multi-step process is under way.
            Ui.PumpUntil(() => !main.CP.TimeoutTimer.Enabled && main.Process == FormMain.CProc.NONE);
        }

        private void Connect()
        {
            Click("btnConnect");
            // The label changes from the offline text to the device's version reply, which marks
            // the connection as ready.
            Ui.PumpUntil(() => Label("connectVersion") == "SAW-6106 FW12 HW20");
        }

        private static bool Editor(Form form, int siren, decimal seconds)
        {
            // Returns false for other boxes, so they go back to the Answerer for a later try.
            if (!(form is InputSeqPanel)) return false;
            // A siren of 0 leaves the combo unchosen, which JobsRefuseWhatTheyCannotDo relies on;
            // otherwise the one-based siren maps to index siren - 1, e.g. siren 3 picks index 2.
            if (siren > 0) Ui.Find<ComboBox>(form, "comboSiren").SelectedIndex = siren - 1;
            Ui.Find<NumericUpDown>(form, "numSirenTime").Value = seconds;
            Ui.Find<Button>(form, "btnOk").PerformClick();
            // A box still visible after OK has refused the input, so Cancel closes it while the
            // refusal's message stays recorded.
            if (form.Visible) Ui.Find<Button>(form, "btnCancel").PerformClick();
            return true;
        }

        private void EditRow(int row, int siren, decimal seconds)
        {
            // Set before the double-click, because the editor opens modally and is answered while
            // the double-click is still running.
            dialog = form => Editor(form, siren, seconds);
            // The double-click edits the selected row, so the row is selected first.
            Rows.Items[row].Selected = true;
            Ui.DoubleClick(Rows);
        }

        /// <summary>
        /// Puts a message of these bytes into slot 1, from page 16, as adding it would.
        /// </summary>
        private SndHeader PutMessage(byte[] data)
        {
            // Fills the first slot directly, bypassing the messages window; SoundLength is the
            // byte count, e.g. 600 bytes span pages 16, 17 and 18 at 256 bytes a page.
            SndHeader sound = main.DisplayedProject.SoundHeaders[0];
            sound.SoundNr = 1;
            sound.StartPage = 16;
            sound.SoundLength = (uint)data.Length;
            // The data sits in its own temporary file, which tests later compare, read back or
            // delete.
            sound.DataFileName = Path.GetTempFileName();
            File.WriteAllBytes(sound.DataFileName, data);
            return sound;
        }

        private void ProgramSounder()
        {
            // Programming runs inside the click, so synchronization can be asserted at once.
            Click("btnToSAW");
            Assert.True(main.ProjectsSynchronized);
        }

        private void ReadHeaders()
        {
            // OK confirms the box that reading from the device opens before it starts.
            dialog = form => Press(form, "btnOk");
            Click("btnPartToComputer");
            // A PWMLVL request is taken as the last step of reading, after which only its reply is
            // awaited.
            Ui.PumpUntil(() => main.ProjectsSynchronized && main.CP.request.Command == "PWMLVL");
            WaitForReply();
        }

        [Fact]
        public void StartsWithSixteenEmptyRowsOffline()
        {
            // Before any connection every row is empty and the version label shows the offline
            // text.
            Assert.Equal(16, Rows.Items.Count);
            Assert.All(Rows.Items.Cast<ListViewItem>(), item => Assert.Equal("-", item.SubItems[1].Text));
            Assert.Equal(Text("msg_offline"), Label("connectVersion"));
        }

        [Fact]
        public void LanguagePickerChangesTheTexts()
        {
            // The picker opens modally; pressing the German button closes it and switches the
            // thread culture.
            dialog = form => Press(form, "bt_de_DE");
            Click("btnLang");
            Assert.Equal("de-DE", Thread.CurrentThread.CurrentCulture.Name);
            // Text now reads German; the sirens button shows its words one per line, hence spaces
            // turned into line breaks.
            Assert.Equal(Text("btn_alarm_text").Replace(' ', '\n'), Label("btnSirens"));
        }

        [Fact]
        public void ConnectsAndDisconnects()
        {
            Connect();
            Assert.True(Ui.Find<Control>(main, "checkBoxMaster").Visible);
            // A second press on the connect button disconnects; the box that reports it is
            // answered and its text recorded.
            Click("btnConnect");
            Ui.PumpUntil(() => answer.Messages.Contains(Text("msg_was_disconnected")));
            Assert.Equal(Text("msg_offline"), Label("connectVersion"));
            // The master checkbox is shown only while connected.
            Assert.False(Ui.Find<Control>(main, "checkBoxMaster").Visible);
        }

        [Fact]
        public void ProgrammedSequencesReadBackFromTheHeaders()
        {
            Connect();
            EditRow(0, 3, 2.5m);
            Assert.Equal("3", Rows.Items[0].SubItems[1].Text);
            ProgramSounder();
            // A fresh voice project replaces the edited one, so the rows shown afterwards can only
            // come from the headers read back.
            main.DisplayedProject = new Project(TypeSAW.anyDevVoice());
            ReadHeaders();
            Assert.Equal("3", Rows.Items[0].SubItems[1].Text);
            // Under en-US the time reads with two decimals and a seconds unit.
            Assert.Equal("2.50 s", Rows.Items[0].SubItems[2].Text);
            // Rows that were never programmed read back empty.
            Assert.Equal("-", Rows.Items[1].SubItems[1].Text);
        }

        [Fact]
        public void ReadAllDumpsTheWholeFlash()
        {
            Connect();
            Click("btnAllToComputer");
            // Waits for the job to end, the wait box to close and the last request to be a plain
            // read.
            Ui.PumpUntil(() => main.ProjectsSynchronized && main.Process == FormMain.CProc.NONE
                && !Application.OpenForms.OfType<FormWait>().Any() && main.CP.request.Command == "R");
            // The dump holds 4096 pages of 256 bytes, 1,048,576 bytes in all.
            Assert.Equal(4096 * 256, new FileInfo(Tools.dumpFile()).Length);
        }

        [Fact]
        public void SequencesMoveUpAndDown()
        {
            // Reordering needs no connection, so rows 0 and 1 just get sirens 1 and 2.
            EditRow(0, 1, 1m);
            EditRow(1, 2, 1m);
            Rows.Items[1].Selected = true;
            // Moving row 1 up swaps the contents: row 0 now shows siren 2, yet header 0 keeps
            // sequence number 1, since the number follows the position.
            Click("btnUp");
            Assert.Equal("2", Rows.Items[0].SubItems[1].Text);
            Assert.Equal(1, main.DisplayedProject.SequenceHeaders[0].SeqNr);
            // The selection follows the moved row, so btnDown puts the order back.
            Click("btnDown");
            Assert.Equal("1", Rows.Items[0].SubItems[1].Text);
            Assert.Equal("2", Rows.Items[1].SubItems[1].Text);

            EditRow(3, 4, 1m);
            // Row 3 sits below the empty row 2.
            Rows.Items[3].Selected = true;
            Click("btnUp");
            // The asserts expect nothing to move across the empty row: row 2 stays empty with
            // number 0xFF and header 3 keeps number 4.
            Assert.Equal("-", Rows.Items[2].SubItems[1].Text);
            Assert.Equal(4, main.DisplayedProject.SequenceHeaders[3].SeqNr);
            Assert.Equal(0xFF, main.DisplayedProject.SequenceHeaders[2].SeqNr);
        }

        [Fact]
        public void PlaysAndStopsASequence()
        {
            Connect();
            EditRow(0, 4, 1m);
            ProgramSounder();
            // Selecting a row sends a request of its own, which must finish before play is
            // pressed.
            Rows.Items[0].Selected = true;
            WaitForReply();
            Click("btnPlaySeq");
            WaitForReply();
            // The first press starts sequence 1, sent as a two-digit one-based number.
            Assert.Equal("START01", main.CP.request.Command + main.CP.request.Parameter);
            // The same button stops a sequence that is playing.
            Click("btnPlaySeq");
            WaitForReply();
            Assert.Equal("STOP", main.CP.request.Command);
        }

        [Fact]
        public void EnterInTheSirensListPlaysNothingOffline()
        {
            // Filled inside the box handler, so the assert can run after the box has closed.
            Exception offline = null;
            dialog = form =>
            {
                if (!(form is FormSirens)) return false;
                ListView sirens = Ui.Find<ListView>(form, "listViewSirens");
                sirens.Items[2].Selected = true;
                // Enter is fed straight to the list's OnKeyPress through reflection; a throw
                // arrives wrapped by Invoke and is kept as it is.
                try { typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sirens, new object[] { new KeyPressEventArgs('\r') }); }
                catch (Exception e) { offline = e; }
                // Closing the box ends its modal loop, so the click on btnSirens returns.
                form.Close();
                return true;
            };
            Click("btnSirens");
            // Offline, Enter must do nothing rather than throw.
            Assert.Null(offline);
        }

        [Fact]
        public void ListsTheSirensAndPlaysOne()
        {
            Connect();
            string[] listed = null;
            string played = null;
            dialog = form =>
            {
                if (!(form is FormSirens)) return false;
                ListView sirens = Ui.Find<ListView>(form, "listViewSirens");
                listed = sirens.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                sirens.Items[2].Selected = true;
                // Selecting may send a request; play is pressed only after it has been answered.
                Ui.PumpUntil(() => !main.CP.TimeoutTimer.Enabled);
                Press(form, "btnPlaySiren");
                Ui.PumpUntil(() => !main.CP.TimeoutTimer.Enabled);
                // Item index 2 is siren 3, which is sent as ALARM03.
                played = main.CP.request.Command + main.CP.request.Parameter;
                form.Close();
                return true;
            };
            Click("btnSirens");
            // All sixteen sirens are listed, and the first carries the sir_iso8201 text.
            Assert.Equal(16, listed.Length);
            Assert.Equal(Text("sir_iso8201"), listed[0]);
            Assert.Equal("ALARM03", played);
        }

        [Fact]
        public void ListsTheVoiceMessagesWithMemoryUsage()
        {
            string free = null;
            dialog = form =>
            {
                if (!(form is FormMessages)) return false;
                free = ((FormMessages)form).labelFreeSpace.Text;
                form.Close();
                return true;
            };
            // A new document comes first, so no message uses memory and all space is free.
            Click("btnNewDocument");
            Click("btnMessages");
            Assert.Equal("65.3 s (100.0%)", free);
        }

        [Fact]
        public void VolumePickerSetsTheProjectVolume()
        {
            // bt_zero closes the volume picker; the asserts expect it to store volume 2.
            dialog = form => Press(form, "bt_zero");
            Click("btnVolume");
            Assert.Equal(2, main.DisplayedProject.Volume);
        }

        [Fact]
        public void ToneTypeAsksAndDeletesTheVoices()
        {
            // Row 0 gets a sequence and slot 0 a voice, so switching to tone has voices to delete.
            EditRow(0, 1, 1m);
            main.DisplayedProject.SoundHeaders[0].SoundNr = 1;
            // Only the save-or-cancel question is answered, with OK, which lets the voices be
            // deleted.
            dialog = form => form is FormYesCancelSave && Press(form, "btnOk");
            Click("btnTone");
            // No voices remain, the device type changes as expected and the messages button is off
            // for a tone project.
            Assert.Equal(0, main.DisplayedProject.cntVoiceMsg());
            Assert.Equal(0x6001, main.DisplayedProject.DevType);
            Assert.False(Ui.Find<Control>(main, "btnMessages").Enabled);
            Click("btnVoice");
            Assert.Equal(0x6006, main.DisplayedProject.DevType);
        }

        [Fact]
        public void FullLoudnessAsksThenUnlocksThePower()
        {
            ButtonAlpha amplify = Ui.Find<ButtonAlpha>(main, "btnAmplify");
            Connect();
            // Refusing the full-volume warning leaves the button unchecked.
            answer.Reply = text => DialogResult.No;
            Click("btnAmplify");
            Assert.False(amplify.Checked);
            // Accepting the warning sends power level 7 and checks the button.
            answer.Reply = text => DialogResult.Yes;
            Click("btnAmplify");
            WaitForReply();
            Assert.Contains(Text("mst_alert_full_volume"), answer.Messages);
            Assert.Equal("PWMLVL7", main.CP.request.Command + main.CP.request.Parameter);
            Assert.True(amplify.Checked);
        }

        [Fact]
        public void MasterSlaveBoxWritesTheSounder()
        {
            Connect();
            // Checking the box sends WE212=FF; reading the headers back then shows the sounder as
            // master.
            Click("checkBoxMaster");
            Ui.PumpUntil(() => !main.CP.TimeoutTimer.Enabled);
            Assert.Equal("WE212=FF", main.CP.request.Command);
            ReadHeaders();
            Assert.Equal(0xFF, main.SAW6000.MasterSlave);
            Assert.Equal(Text("lbl_master"), Label("labelMaster"));
            // Unchecking writes the sounder back, and the wait keeps the request from running into
            // Dispose.
            Click("checkBoxMaster");
            Ui.PumpUntil(() => !main.CP.TimeoutTimer.Enabled);
        }

        [Fact]
        public void SavesStartsNewAndOpensAProject()
        {
            string file = Path.GetTempFileName() + ".saw";
            EditRow(0, 5, 1.5m);
            // 600 bytes counting 0 to 255 and wrapping round, so a cut or shifted copy does not
            // compare equal.
            string data = PutMessage(Enumerable.Range(0, 600).Select(i => (byte)i).ToArray()).DataFileName;

            dialog = form =>
            {
                // The project info box asks for an author and a file name before saving; the test
                // fills in both.
                if (!(form is FormProjectInfo)) return false;
                Ui.Find<TextBox>(form, "txtAuthor").Text = "Tester";
                Ui.Find<TextBox>(form, "txtFileName").Text = file;
                return Press(form, "btnOk");
            };
            Click("btnSaveDocument");
            // Also loads the XML inline; the saved project holds one sequence node per row,
            // sixteen in all.
            Assert.Equal(16, new XmlDocument().Also(d => d.Load(file)).SelectNodes("/project/sequence").Count);

            Click("btnNewDocument");
            Assert.Equal("-", Rows.Items[0].SubItems[1].Text);

            // The file dialog gets the saved path, and the project info box that follows is
            // confirmed.
            dialog = form => Ui.PickFile(form, file) || (form is FormProjectInfo && Press(form, "btnOk"));
            Click("btnOpenDocument");
            Assert.Equal("5", Rows.Items[0].SubItems[1].Text);
            Assert.Equal("Tester", main.DisplayedProject.Author);
            // The message data travels inside the project file: the opened project's data file
            // holds the same 600 bytes.
            Assert.Equal(File.ReadAllBytes(data), File.ReadAllBytes(main.DisplayedProject.SoundHeaders[0].DataFileName));
        }

        [Fact]
        public void ShowsTheAboutBox()
        {
            string title = null;
            // The assignment inside the condition captures the title before OK closes the box; the
            // null check only lets it sit in the expression.
            dialog = form => form is AboutBox && (title = form.Text) != null && Press(form, "btnOk");
            Click("btnAbout");
            Assert.Equal(Text("text_aboutformtitle_text"), title);
        }

        [Fact]
        public void ButtonHintShowsInTheStatusLineAboveEverySibling()
        {
            // OnMouseEnter is raised directly, which puts the button's tip in the status line.
            Ui.Raise(Ui.Find<Control>(main, "btnConnect"), "OnMouseEnter");
            Assert.Equal(Text("tt_connect"), Label("statLabel"));
            Connect();
            // In Windows Forms lower child indices are drawn in front, so every sibling before
            // each label must be hidden or clear of it.
            foreach (string name in new[] { "statLabel", "labelMaster" })
            {
                Control label = Ui.Find<Control>(main, name);
                Assert.DoesNotContain(main.Controls.Cast<Control>().Take(main.Controls.GetChildIndex(label)),
                    c => c.Visible && c.Bounds.IntersectsWith(label.Bounds));
            }
        }

        [Fact]
        public void HelpHandsTheLanguagesPageToTheOpener()
        {
            // A fresh folder holds a shell script named xdg-open that writes its first argument to
            // the handed file.
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string opener = Path.Combine(bin, "xdg-open"), handed = Path.Combine(bin, "handed");
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > " + handed + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
                // Put first in PATH, the script is found before any system opener.
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                Click("btnHelp");
                // echo ends with a newline, so its presence shows the file has been written out
                // completely.
                Ui.PumpUntil(() => File.Exists(handed) && File.ReadAllText(handed).EndsWith("\n"));
                string page = File.ReadAllText(handed).Trim();
                // The pl-PL culture maps to the help folder pl_PL under the base directory.
                Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help", "pl_PL", "help.html"), page);
                Assert.True(File.Exists(page));
                Assert.Empty(answer.Messages);

                // With the script gone and PATH holding only the now empty folder, no opener is
                // found and the help button reports the missing file.
                File.Delete(opener);
                Environment.SetEnvironmentVariable("PATH", bin);
                Click("btnHelp");
                Ui.PumpUntil(() => answer.Messages.Contains("Help file not found!"));
            }
            finally
            {
                // PATH belongs to the whole process, so it is restored even after a failed assert.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsks()
        {
            EditRow(0, 1, 1m);
            // Cancel on the unsaved-changes question refuses the close, so the window stays
            // visible.
            dialog = form => Press(form, "btnCancel");
            main.Close();
            Application.DoEvents();
            Assert.True(main.Visible);
        }

        private static string MakeWav(double seconds)
        {
            // A random eight-character name keeps repeated calls within one test apart.
            string path = Path.Combine(Path.GetTempPath(), "tone" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".wav");
            // 8000 samples a second, e.g. 0.5 s gives 4000 samples and 8000 data bytes.
            int samples = (int)(8000 * seconds);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // A standard 44-byte PCM WAV header: RIFF size 36 plus the data, a 16-byte fmt
                // chunk with format 1, mono, 8000 Hz, 16000 bytes a second, 2-byte frames and 16
                // bits.
                w.Write("RIFF".ToCharArray()); w.Write(36 + samples * 2); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(samples * 2);
                // A sine of amplitude 8000, stepping 0.3 radians a sample.
                for (int i = 0; i < samples; i++) w.Write((short)(8000 * Math.Sin(i * 0.3)));
            }
            return path;
        }

        private void AddMessages(params string[] files)
        {
            // Index of the file the next file dialog should pick; it advances only when the dialog
            // accepted the path, so a dialog that merely changed folder gets the same file again.
            int next = 0;
            dialog = form =>
            {
                if (Ui.PickFile(form, files[next])) { next++; return true; }
                if (!(form is FormMessages)) return false;
                // Each add click opens a file dialog, which this same handler answers from files
                // in order.
                foreach (string file in files) Ui.Click(form, "btnAddMessage");
                form.Close();
                return true;
            };
            Click("btnMessages");
        }

        [Fact]
        public void AddedMessagesAreConvertedAndPlacedOneAfterAnother()
        {
            AddMessages(MakeWav(0.5), MakeWav(0.25));
            SndHeader first = main.DisplayedProject.SoundHeaders[0];
            SndHeader second = main.DisplayedProject.SoundHeaders[1];
            Assert.Equal(1, first.SoundNr);
            Assert.Equal(16, first.StartPage);
            Assert.Equal(new FileInfo(first.DataFileName).Length, first.SoundLength);
            // About 8000 bytes for the 0.5 s tone, leaving room for the conversion.
            Assert.InRange(first.SoundLength, 7900u, 8100u);
            Assert.Equal(2, second.SoundNr);
            // The second message starts on the page after the first one ends: e.g. 8000 bytes take
            // ceil(8000 / 256) = 32 pages, so page 48.
            Assert.Equal(16 + (int)Math.Ceiling(first.SoundLength / 256.0), second.StartPage);
            Assert.Equal(new FileInfo(second.DataFileName).Length, second.SoundLength);
        }

        [Fact]
        public void ReplacingAMessageIsAnEditThatClosingAsksToSave()
        {
            // A 300-byte message already fills slot 1 before the messages window opens.
            PutMessage(new byte[300]);
            string wav = MakeWav(0.25);
            dialog = form =>
            {
                if (Ui.PickFile(form, wav)) return true;
                if (!(form is FormMessages)) return false;
                // Undo and then add replace the message, so one voice remains and the change
                // counts as unsaved.
                Ui.Click(form, "btnUndo");
                Ui.Click(form, "btnAddMessage");
                form.Close();
                return true;
            };
            Click("btnMessages");
            Assert.Equal(1, main.DisplayedProject.cntVoiceMsg());
            // Cancel on the save question refuses the close.
            dialog = form => form is FormYesCancelSave && Press(form, "btnCancel");
            main.Close();
            Application.DoEvents();
            Assert.True(main.Visible);
        }

        [Fact]
        public void FileThatSoxRefusesGivesNoHeader()
        {
            string notAudio = Path.GetTempFileName();
            File.WriteAllText(notAudio, "not a sound");
            AddMessages(notAudio);
            // No header is filled and the conversion error is reported.
            Assert.Equal(0, main.DisplayedProject.cntVoiceMsg());
            Assert.Contains(Text("message_fileconversionerror"), answer.Messages);
        }

        [Fact]
        public void ProgrammedMessageIsWrittenFromItsStartPageAndPlays()
        {
            // i * 7 wraps to a byte, so each page holds different bytes.
            byte[] data = Enumerable.Range(0, 600).Select(i => (byte)(i * 7)).ToArray();
            Connect();
            EditRow(0, 1, 1m);
            SndHeader sound = PutMessage(data);
            ProgramSounder();
            Assert.True(sound.SavedInDevice);
            // Page 17 is the second page from start page 16, holding bytes 256 to 511.
            main.CP.ReadPage(17);
            WaitForReply();
            Assert.Equal(data.Skip(256).Take(256), main.CP.request.response);
            main.CP.ReadPage(18);
            WaitForReply();
            // Page 18 holds the last 88 bytes, 512 to 599, and then 168 bytes of 0xFF, filling the
            // page to 256.
            Assert.Equal(data.Skip(512).Concat(Enumerable.Repeat((byte)0xFF, 168)), main.CP.request.response);

            string played = null;
            dialog = form =>
            {
                FormMessages messages = form as FormMessages;
                if (messages == null) return false;
                messages.listViewMessages.Items[0].Selected = true;
                // The request from the list selection must be answered before play is pressed.
                Ui.PumpUntil(() => !main.CP.TimeoutTimer.Enabled);
                messages.btnPlayMessage.PerformClick();
                Ui.PumpUntil(() => !main.CP.TimeoutTimer.Enabled);
                played = main.CP.request.Command + main.CP.request.Parameter;
                form.Close();
                return true;
            };
            Click("btnMessages");
            // Message 1 plays as PLAY01.
            Assert.Equal("PLAY01", played);
        }

        [Fact]
        public void ProgrammingCutByADisconnectStartsTheMessageAgain()
        {
            byte[] data = Enumerable.Range(0, 600).Select(i => (byte)(i * 3)).ToArray();
            Connect();
            EditRow(0, 1, 1m);
            PutMessage(data);
            // Disconnects on a reply while message data is being streamed, which cuts programming
            // in its middle.
            main.CP.ResponseOK += (s, e) =>
            {
                if (main.WriteContent == FormMain.WCon.DATA_STREAM) main.CP.Device.Disconnect();
            };
            Click("btnToSAW");
            // The cut programming reports the disconnect and leaves the projects unsynchronized.
            Assert.Contains(Text("msg_was_disconnected"), answer.Messages);
            Assert.False(main.ProjectsSynchronized);
            Connect();
            ProgramSounder();
            main.CP.ReadPage(16);
            WaitForReply();
            // Page 16 holds the first 256 bytes again, so the programming after reconnecting wrote
            // the message from its start.
            Assert.Equal(data.Take(256), main.CP.request.response);
        }

        [Fact]
        public void ProgrammingStopsWhenAMessagesDataIsGone()
        {
            Connect();
            EditRow(0, 1, 1m);
            // The data file vanishes after the header is filled, so programming finds the header
            // but not its bytes.
            File.Delete(PutMessage(new byte[300]).DataFileName);
            Click("btnToSAW");
            Assert.Contains(answer.Messages, m => m.StartsWith(Text("msg_cant_find_tmps")));
            Assert.False(main.ProjectsSynchronized);
            Assert.Equal(FormMain.CProc.NONE, main.Process);
            // Programming stops before SAVVOL is sent.
            Assert.NotEqual("SAVVOL", main.CP.request.Command);
        }

        [Fact]
        public void JobsRefuseWhatTheyCannotDo()
        {
            // Offline, programming is refused.
            Click("btnToSAW");
            // The empty project has nothing to save.
            Click("btnSaveDocument");
            string notProject = Path.GetTempFileName();
            File.WriteAllText(notProject, "not a project");
            dialog = form => Ui.PickFile(form, notProject);
            Click("btnOpenDocument");
            // Siren 0 is refused; the "|| true" claims every box, so none is left over for the
            // Answerer's retries.
            dialog = form => Editor(form, 0, 1m) || true;
            Rows.Items[0].Selected = true;
            Ui.DoubleClick(Rows);
            // Row 0 is still selected, and siren 2 with 0 s is refused for its time.
            dialog = form => Editor(form, 2, 0m);
            Ui.DoubleClick(Rows);
            Connect();
            EditRow(0, 1, 1m);
            ProgramSounder();
            // The project is already programmed, so a second programming is refused as
            // synchronized.
            Click("btnToSAW");
            // The expected texts follow the steps in order; between the refused edits and
            // msg_issynchro only msg_over_prog appears, while a row is edited and programmed with
            // the default Yes reply.
            Assert.Equal(new[] { "msg_notconnected", "msg_cant_save_empty", "message_filestructureerror",
                "err_not_siren", "message_selectsirentime", "msg_over_prog", "msg_issynchro" }.Select(Text), answer.Messages);
        }
    }

    static class Extensions
    {
        /// <summary>
        /// Runs the action on the value and hands back the same value, so a call such as Load can
        /// be chained inside an expression.
        /// </summary>
        public static T Also<T>(this T value, Action<T> action)
        {
            action(value);
            return value;
        }
    }
}
