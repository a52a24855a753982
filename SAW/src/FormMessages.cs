/*
 * Shows the project's sixteen sound slots in a list and lets the user play one on the connected
 * device, append a new one from a .wav file, or remove the last unsaved one, while reporting how
 * much sound memory is booked and free. Adding goes through btnAddMessage_Click: it takes the next
 * free slot, places the sound on the first 256-byte page after the highest-placed sound, converts
 * the file with sox.exe in ConvertWav, then fills the slot's SndHeader and refreshes the row and
 * the summary. All edits go straight into Program.MainRef.DisplayedProject.SoundHeaders, and the
 * loops here treat slot i as used while its SoundNr equals i + 1.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.IO.Ports;
using System.IO;
using System.Diagnostics;
using System.Linq;

namespace SAW
{
    public partial class FormMessages : Form
    {
        #region declarations
        public Button btnPlayMessage;
        private Label lblMessagesHeader;
        public ListView listViewMessages;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button btnBack;
        private Button btnAddMessage;
        private Label lblMemUsage;
        public Label labelBookedSpace;
        public Label labelFreeSpace;
        private Label lblMemFree;
        private OpenFileDialog openFileDialogMessages;
        public Button btnUndo;
        private Button btnClose;

        #endregion

        /// <summary>
        /// Index of the slot being filled; btnAddMessage_Click reloads it from firstFreeVoice,
        /// where 16 means there is no free slot, so the form starts in that state.
        /// </summary>
        int SoundCounter = 16;

        #region Form Actions
        public FormMessages()
        {
            InitializeComponent();
        }
        // overloaded show dialog with pointer to messages
        public DialogResult ShowDialog(SndHeader[] SH)
        {
            for (int i = 0; (i < 16); i++)
            {
                System.Drawing.Color soundDescriptionColor = Color.Black;

                // Colors only slots whose SoundNr matches their position and that are not yet
                // saved to the device; the count check lets a shorter array leave the remaining
                // rows black.
                if (i < SH.Count() && SH[i].SoundNr == i + 1 && !SH[i].SavedInDevice)
                {
                    soundDescriptionColor = Color.OrangeRed;
                }

                listViewMessages.Items[i].ForeColor = soundDescriptionColor;
            }
                
            // Captions are set just before the form is shown, so the texts from the designer are
            // always replaced by the current language.
            Reload_language();   
            return base.ShowDialog();
        }
        // set language labels
        public void Reload_language()
        {
            // Column captions are set by position, so this relies on the three columns keeping
            // their designer order.
            btnUndo.Text = Program.LanguageSET.GetString("btn_undo_messeges");
            lblMessagesHeader.Text = Program.LanguageSET.GetString("lbl_messages_header_text");
            lblMemUsage.Text = Program.LanguageSET.GetString("lbl_memoryusage_text");
            lblMemFree.Text = Program.LanguageSET.GetString("lbl_freememory_text");

            btnPlayMessage.Text = Program.LanguageSET.GetString("btn_playmessage_text");
            btnAddMessage.Text = Program.LanguageSET.GetString("btn_addmessage_text");

            listViewMessages.Columns[0].Text = Program.LanguageSET.GetString("lv_number_column_text");
            listViewMessages.Columns[1].Text = Program.LanguageSET.GetString("lv_description_column_text");
            listViewMessages.Columns[2].Text = Program.LanguageSET.GetString("lv_duration_column_text");
        }
        #endregion

        #region Buttons Actions
        // wyjscie do poprzedniego poziomu
        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
        // action messages selection change
        private void listViewMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of selection stops the sound that may still be playing, but only while
            // the device is connected.
            if (Program.MainRef.isConnected())
            {
                Program.MainRef.CP.StopSound();
            }
        }
        // action play message
        private void btnPlayMessage_Click(object sender, EventArgs e)
        {
            if (!Program.MainRef.isConnected())
                return;

            // When the button shows the localized play caption it plays the selected slot; with
            // any other caption it stops playback instead.
            if (btnPlayMessage.Text == Program.LanguageSET.GetString("btn_playmessage_text" , btnPlayMessage.Text))
            {
                if (listViewMessages.SelectedItems.Count > 0)
                {
                    int SelectedPosition = listViewMessages.SelectedItems[0].Index;
                    // Only sounds already saved in the device are played; the message number sent
                    // is the row index plus one, so row 0 plays message 1.
                    if (Program.MainRef.DisplayedProject.SoundHeaders[SelectedPosition].SavedInDevice)
                    {
                        Program.MainRef.CP.PlayMessage((byte)(SelectedPosition+1));
                    }
                }
            }
            else
            {
                Program.MainRef.CP.StopSound();
            }
        }
        // action on exit - stop sound before close
        private void FormMessages_FormClosing(object sender, FormClosingEventArgs e)
        {
             // Stops playback on every close path, whether by Back, the X button, Escape or
             // Enter-less key handling.
             if (Program.MainRef.isConnected())
             {
                    Program.MainRef.CP.StopSound();
             }
        }
        private void FormMessages_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        // keyboard controls
        private void listViewMessages_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter and plays the selection; char 27 is Escape and closes the form. The
            // handlers are called with null EventArgs, which they do not read.
            if (System.Convert.ToInt16(e.KeyChar) == 13)
                btnPlayMessage_Click(sender, null);

            if (System.Convert.ToInt16(e.KeyChar) == 27)
                btnBack_Click(sender, null);
        }
        // open file dialog choosing file
        private void btnAddMessage_Click(object sender, EventArgs e)
        {
            uint MessageStartAddress = 0;
            int BookingSpaceRest = 0;
            
            string ConvertedPath;

            if (Program.MainRef.isConnected())
            {
                Program.MainRef.CP.StopSound();
            }

            // The next free slot must be read before any space math, because the loop below scans
            // only the slots before it.
            SoundCounter = Program.MainRef.DisplayedProject.firstFreeVoice();

            // Sixteen means every slot is taken, so nothing can be added.
            if (SoundCounter == 16)
                    return;
            //Find start page
            if (SoundCounter != 0)
            {
                // Picks the sound with the highest StartPage among the used slots; on equal pages
                // the earlier index is kept, because only a strictly larger value replaces it.
                int maxID = Program.MainRef.DisplayedProject.SoundHeaders[0].StartPage;
                int maxIndex=0;
                //find sound with max StartPage value number
                for (int i = 1; i < SoundCounter; i++)
                    if (maxID < Program.MainRef.DisplayedProject.SoundHeaders[i].StartPage)
                    {
                        maxID = Program.MainRef.DisplayedProject.SoundHeaders[i].StartPage;
                        maxIndex = i;
                    }
                // calculate end of sound in memory and find free space size
                MessageStartAddress = (uint)(Program.MainRef.DisplayedProject.SoundHeaders[maxIndex].StartPage + Program.MainRef.DisplayedProject.SoundHeaders[maxIndex].SoundLength / 256);
                if (Program.MainRef.DisplayedProject.SoundHeaders[maxIndex].SoundLength % 256 != 0)
                        MessageStartAddress++;

                // Continuing the example, MessageStartAddress 20 gives 1048320 - 19 * 256 =
                // 1043456 bytes left for the new sound.
                BookingSpaceRest = (1048320 - (int)(MessageStartAddress - 1) * 256);
            }
            else
            {
                // With no sounds yet, the first sound is placed on page 16 and the whole data
                // space is free.
                MessageStartAddress = 16;
                BookingSpaceRest = FormMain.TOTAL_DATA_SPACE;
            }

            // no more free space
            if (BookingSpaceRest <= 0)
            {
                MessageBox.Show(Program.LanguageSET.GetString("message_memoryfull"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            openFileDialogMessages.InitialDirectory = Tools.Path_Sounds;

            if (openFileDialogMessages.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any exception from the conversion, such as failing to start sox.exe, is
                    // reported as a file read error and the add is abandoned.
                    ConvertedPath = ConvertWav(openFileDialogMessages.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show(Program.LanguageSET.GetString("message_filereaderror", "Błąd odczytu pliku!"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            else
            {
                return;
            }

            // An empty path means conversion failed. ConvertWav has already shown its own
            // messages by then.
            if (ConvertedPath.Length == 0)
            {
                MessageBox.Show(Program.LanguageSET.GetString("message_fileconversionerror", "Błąd konwersji pliku!"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            uint VoiceLength;
            try
            {
                FileInfo fn = new FileInfo(ConvertedPath);
                // The length of the converted file is its byte count, which at 8 bits, mono and
                // 16000 Hz is 16000 bytes per second of sound.
                VoiceLength = (uint)fn.Length;
            }
            catch (Exception)
            {
                MessageBox.Show(Program.LanguageSET.GetString("message_filereaderror", "Błąd odczytu pliku!"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //object header set
            Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].SoundNr = (byte)(SoundCounter+1);
            Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].StartPage = (ushort)(MessageStartAddress);
            Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].Description = openFileDialogMessages.SafeFileName;
            Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].BPS = 16;
            Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].DataID = 0;
             Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].DataFileName = ConvertedPath;
            // The new sound is marked unsaved, which colors its row orange-red and lets the undo
            // button remove it.
            Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].SavedInDevice = false;


            // A sound larger than the remaining space is stored with a shortened SoundLength. The
            // converted file on disk keeps its full size. BookingSpaceRest is always positive here.
            if (BookingSpaceRest < VoiceLength)
            {
                Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].SoundLength = (uint)BookingSpaceRest;
                MessageBox.Show(Program.LanguageSET.GetString("message_filelengthclipping"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].SoundLength = VoiceLength;
            }
            // info displayed
            listViewMessages.Items[SoundCounter].SubItems[1].Text = Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].Description;
            // The new row shows the duration with three decimals, while DisplayHeader shows one
            // decimal for rows it fills.
            listViewMessages.Items[SoundCounter].SubItems[2].Text = Program.MainRef.DisplayedProject.SoundHeaders[SoundCounter].voiceDuration().ToString("0.000s");
            listViewMessages.Items[SoundCounter].ForeColor = Color.OrangeRed;
            DisplaySummary(Program.MainRef.DisplayedProject.SoundHeaders);

            // Marks the project as differing from the device and enables undo for the sound just
            // added.
            Program.MainRef.ProjectsSynchronized = false;
            btnUndo.Enabled = true;
        }
        #endregion
        // convert file on disk to u8
        private string ConvertWav(string DestFilePath)
        {
            string path;
            string Params;

            // sox.exe is expected in the application's base directory; Process.Start throws if it
            // is missing, and the caller turns that into a read error.
            string sndExePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "sox.exe";
            ProcessStartInfo procStartInfo;

            // DestFilePath is reassigned in the loop below, so the converted file always goes to
            // the temporary directory.
            path = Tools.tmpDirName();

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            int i = 1;
            while (i < 1000)
            {
                // Names the output Conv1_<name>.u8, Conv2_<name>.u8 and so on, where <name> is the
                // text before the first dot; "a.b.wav" yields "a". If Conv1 to Conv999 all exist,
                // the loop ends with the Conv999 name.
                DestFilePath = path + "\\Conv" + i.ToString() + "_" + openFileDialogMessages.SafeFileName.Split('.')[0] + ".u8";

                if (File.Exists( DestFilePath ))
                {
                    i++;
                }
                else
                    break;

            }          
            // sox.exe parameters
            procStartInfo = new ProcessStartInfo(sndExePath);
            // Both streams are redirected so sox's messages can be shown to the user;
            // UseShellExecute must be false for that.
            procStartInfo.RedirectStandardOutput = true;
            procStartInfo.RedirectStandardError = true;
            procStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            procStartInfo.CreateNoWindow = true;
            procStartInfo.UseShellExecute = false;

            // sox paramerter selected b 8 -r 16000 c 1   
            Params = "\"" + openFileDialogMessages.FileName + "\" -b " + "8" + " -r " + "16000" + " -c " + "1" + " " + "\"" + DestFilePath + "\"";
            procStartInfo.Arguments = Params;

            Process process = Process.Start(procStartInfo);

            StreamReader reader1 = process.StandardOutput;
            StreamReader reader2 = process.StandardError;

            // Waits at most 2 s. A sox process still running after that is treated as a failed
            // conversion and killed; its output is read only once it has exited.
            bool exited = process.WaitForExit(2000);
            // result1 holds standard error and result2 holds standard output.
            string result1 = exited ? reader2.ReadToEnd() : "";
            string result2 = exited ? reader1.ReadToEnd() : "";
            
            //info from sox process
            if (exited)
            {
                process.Close();
                // A conversion counts as good when sox printed nothing or its error output
                // contains "WARN"; any other output fails it and an empty path is returned.
                if ((result1.Length == 0 && result2.Length == 0) || result1.Contains("WARN"))
                {
                    MessageBox.Show(Program.LanguageSET.GetString("message_convertcomplete_1", "Konwersja zakończona."), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return DestFilePath;
                }
                else
                {
                    MessageBox.Show("Sox output:\n" + result2 + "\n Sox error:\n" + result1, "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(Program.LanguageSET.GetString("message_converterror", "Konwersja przerwana!"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show("Sox output:\n" + result2 + "\n Sox error:\n" + result1, "SAW", MessageBoxButtons.OK, MessageBoxIcon.Information);
                process.Kill();
                process.Close();
            }
 
            return "";
        }
        // from sond header to text
        public void DisplayHeader(SndHeader[] SH)
        {
            // Fills rows in slot order until the first slot whose SoundNr does not equal its
            // position; from there on, every row shows dashes.
            double voiceTime;
            for (int i = 0; i < SH.Count(); i++)
            {
                if (SH[i].SoundNr != i + 1)
                {
                  for (int k = i; k < SH.Count(); k++)
                  {
                    listViewMessages.Items[k].SubItems[1].Text = "-";
                    listViewMessages.Items[k].SubItems[2].Text = "-";
                  }
                  break;
                }
                listViewMessages.Items[i].SubItems[1].Text = SH[i].Description;
                // Duration is bytes divided by 16000, so 24000 bytes show as 1.5 s.
                voiceTime = (double)SH[i].SoundLength / 16000;
                listViewMessages.Items[i].SubItems[2].Text = voiceTime.ToString("0.0 s");
                // Rows of saved sounds keep their current color; only unsaved ones are colored
                // here.
                if (!SH[i].SavedInDevice)
                {
                   listViewMessages.Items[i].ForeColor = Color.OrangeRed;
                }
            }
        }
        // messages free space calculations
        public void DisplaySummary(SndHeader[] SH)
        {

            double voiceTime;
            double totallyUsed=0;
            double percentOfTotal;
            for (int i = 0; i < SH.Count(); i++)
            {
                if (SH[i].SoundNr != i + 1)
                {
                    break;
                }

                // Each sound takes whole 256-byte pages, so a length of 1000 counts as 1024. The
                // sum stops at the first slot not in use.
                totallyUsed += Math.Ceiling((double)SH[i].SoundLength / 256) * 256;
            }

            // Shown as seconds at 16000 bytes per second and as a percentage of
            // FormMain.TOTAL_DATA_SPACE; the free line below uses the complementary percentage.
            percentOfTotal = totallyUsed / FormMain.TOTAL_DATA_SPACE * 100;
            labelBookedSpace.Text = (totallyUsed / 16000).ToString("0.0 s") + " (" + percentOfTotal.ToString("0.0") + "%)";
            voiceTime = 65.28 - totallyUsed / 16000; // memory total - free space
            percentOfTotal = 100 - percentOfTotal;
            labelFreeSpace.Text = voiceTime.ToString("0.0 s") + " (" + percentOfTotal.ToString("0.0") + "%)";
            
            
        }

        private void listViewMessages_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // The list is owner-drawn, so without these three handlers asking for default drawing,
            // headers, rows and cells would not be painted.
            e.DrawDefault = true;
        }

        private void listViewMessages_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void listViewMessages_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        // Escape for close form
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Catches Escape before the focused control sees it, so Escape closes the form from
            // anywhere in it.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            int SC = Program.MainRef.DisplayedProject.firstFreeVoice();

            // The button stays enabled only while the slot before the last used one is also
            // unsaved, so a further undo can still succeed.
            if (SC > 1 && Program.MainRef.DisplayedProject.SoundHeaders[SC - 2].SavedInDevice)
            {
                btnUndo.Enabled = false;
            }
            else
                btnUndo.Enabled = true;

            // Removes only the last used slot, and only if it was never saved to the device.
            // Zeroing SoundNr breaks the SoundNr = slot + 1 match, so the display loops stop
            // before it; the description and length stay in the header.
            if (SC > 0 && Program.MainRef.DisplayedProject.SoundHeaders[SC - 1].SavedInDevice == false)
            {
                listViewMessages.Items[SC - 1].SubItems[1].Text = "-";
                listViewMessages.Items[SC - 1].SubItems[2].Text = "-";
                listViewMessages.Items[SC - 1].ForeColor = Color.Black;
                Program.MainRef.DisplayedProject.SoundHeaders[SC - 1].SoundNr = 0;
                Program.MainRef.DisplayedProject.SoundHeaders[SC - 1].StartPage = 0;

                // SoundCounter is decremented but not read again before btnAddMessage_Click
                // reloads it from firstFreeVoice.
                if (SoundCounter > 0) SoundCounter--;
                else
                {
                    btnUndo.Enabled = false;
                }
            }
            else
            {
                btnUndo.Enabled = false;
            }

            // The summary is recalculated even when nothing was removed.
            DisplaySummary(Program.MainRef.DisplayedProject.SoundHeaders);
        }

        private void FormMessages_Load(object sender, EventArgs e)
        {
            // Undo starts disabled when the project reports no used slots.
            int SC = Program.MainRef.DisplayedProject.firstFreeVoice();
            if (SC <= 0)
            {
                btnUndo.Enabled = false; 
            }
        }
    }
}
