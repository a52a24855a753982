/*
 * Main window of a tool that reads, edits and writes the sequence and sound tables of a USB
 * signalling device through CommProtocol. A user action starts a multi-step operation by setting
 * Process and sending one command. ResponseOK_MainMenu then runs on each OK response and, based on
 * Process and the command just answered, sends the next command, so every operation is a chain of
 * request/response steps. Two Project copies are kept: SAWProject mirrors the device,
 * DisplayedProject holds the user's edits, and ProjectsSynchronized records whether they match.
 * Sound data moves in 256-byte pages, with PageCount, TempFile and DumpFile carrying state from
 * one response to the next.
 */
using System;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;
using System.Linq;
using System.Text;
using SAWProtocol;

namespace SAW
{
    public partial class FormMain : Form
    {
        public const int TOTAL_DATA_SPACE = 16320*64;
        /// <summary>
        /// Filled from the INFO response: device type, firmware version, volume and the 16 alarm
        /// sound descriptions.
        /// </summary>
        public SAWDevice SAW6000;
        public CommProtocol CP;
        /// <summary>
        /// Project as last read from or fully written to the device; after a successful write it is
        /// replaced by a clone of DisplayedProject.
        /// </summary>
        public Project SAWProject;
        /// <summary>
        /// Project shown and edited in the window; writes to the device take their data from here.
        /// </summary>
        public Project DisplayedProject;
        /// <summary>
        /// True after a read or write completes, false after any edit. btnProgram refuses to write
        /// while it is true, and btnPlaySeq refuses to play while it is false.
        /// </summary>
        public Boolean ProjectsSynchronized;
        /// <summary>
        /// Tells which page the next "R" response holds while reading headers. The sequence page
        /// (2) is read first, then sound header pages 0 and 1.
        /// </summary>
        public enum RCon { NONE, HEADER_PAGE, SEQUENCE_PAGE }; 
        public RCon ReadContent = RCon.NONE;
        /// <summary>
        /// Records which page the pending "W" response belongs to while writing. The order is
        /// HEADER_PAGE1, HEADER_PAGE2, SEQUENCE_PAGE, then DATA_STREAM for the sound pages.
        /// </summary>
        public enum WCon {NONE, DATA_STREAM, HEADER_PAGE1, HEADER_PAGE2, SEQUENCE_PAGE }
        public WCon WriteContent = WCon.NONE;
        /// <summary>
        /// Operation whose chain ResponseOK_MainMenu is driving. NONE means only playback responses
        /// are handled.
        /// </summary>
        public enum CProc {
            NONE,
            CLEARING_FLASH,
            READING_HEADERS, 
            READING_SOUNDS, 
            WRITING_ALL, 
            WRITING_PARTIAL,
            UNLOCKING_FULL_PWR,
            LOCKING_FULL_PWR
        }
        public CProc Process = CProc.NONE;
        /// <summary>
        /// Created in FormMain_Load. GetString picks the text for the thread's CurrentUICulture,
        /// which the language buttons change.
        /// </summary>
        public ResourceManager rm;

        #region Format okna głównego
        /// <summary>
        /// The child forms are created once in FormMain_Load and reused for every ShowDialog, so
        /// their state persists between openings.
        /// </summary>
        private FormConnect ConnectForm;
        public FormMessages MessagesForm;
        private FormSirens SirensForm;
        private FormWait WaitForm;
        private System.Drawing.Point mLastPos = new System.Drawing.Point(-1, -1);
        #endregion
        /// <summary>
        /// Sound data file that ProgramData is currently sending. It is null between sounds, and
        /// the next call opens the next unsaved sound.
        /// </summary>
        private FileStream TempFile;
        /// <summary>
        /// Destination of ImportSAWData; ReadData writes one page per response and the
        /// READING_SOUNDS handler closes it after the last page.
        /// </summary>
        private FileStream DumpFile;
        /// <summary>
        /// Page counter shared by both paged transfers: within the current sound for ProgramData,
        /// and as an absolute page number for ReadData.
        /// </summary>
        private static int PageCount;
        
        public FormMain()
        {
            InitializeComponent();
            // Creates 16 empty rows, each with 8 extra subitems, so DisplaySequences can set
            // SubItems[1..6] by index without adding any.
            for (int i = 0; i < 16; i++)
            {
                listViewSequences.Items.Add("");
                for (int j = 0; j < 8; j++) listViewSequences.Items[i].SubItems.Add("");
            }
            // Handlers are attached here, before any command is sent, so the first response of a
            // chain always reaches this form.
            CP = new CommProtocol(this);
            CP.ResponseOK += ResponseOK_MainMenu;
            CP.ResponseTimeout += ResponseTimeout;
            SAW6000 = new SAWDevice();
            SAWProject = new Project();
            DisplayedProject = new Project();
        }

        /// <summary>
        /// Menu indexes follow the designer's item order. Drop-down items 1 and 5 of the project
        /// menu are separators, so they get no text.
        /// </summary>
        private void Reload_language()
        {
            btnSirens.Text = rm.GetString("btn_alarm_text");
            btnMessages.Text = rm.GetString("btn_messages_text");
            btnPlaySeq.Text = rm.GetString("btn_play_text");
            btnStopSeq.Text = rm.GetString("btn_stop_text");
            btnProgram.Text = rm.GetString("btn_program_text");
            lblseqheader.Text = rm.GetString("lbl_seqheader_text");
            lblFWTitle.Text = rm.GetString("lbl_FWTitle_text");
            lblTitle.Text = rm.GetString("lbl_maintitle_text");
            listViewSequences.Columns[0].Text = rm.GetString("listviewcolumn1_text");
            listViewSequences.Columns[1].Text = rm.GetString("listviewcolumn2_text");
            listViewSequences.Columns[2].Text = rm.GetString("listviewcolumn3_text");
            listViewSequences.Columns[3].Text = rm.GetString("listviewcolumn4_text");
            listViewSequences.Columns[4].Text = rm.GetString("listviewcolumn5_text");
            listViewSequences.Columns[5].Text = rm.GetString("listviewcolumn6_text");
            listViewSequences.Columns[6].Text = rm.GetString("listviewcolumn7_text");
            menuStrip.Items[0].Text = rm.GetString("menu_project_text");
            menuStrip.Items[1].Text = rm.GetString("menu_device_text");
            menuStrip.Items[2].Text = rm.GetString("menu_help_text");
            ((ToolStripMenuItem)menuStrip.Items[0]).DropDownItems[0].Text = rm.GetString("menu_project_new_text");
            ((ToolStripMenuItem)menuStrip.Items[0]).DropDownItems[2].Text = rm.GetString("menu_project_sfile_text");
            ((ToolStripMenuItem)menuStrip.Items[0]).DropDownItems[3].Text = rm.GetString("menu_project_ofile_text");
            ((ToolStripMenuItem)menuStrip.Items[0]).DropDownItems[4].Text = rm.GetString("menu_project_import_text");
            ((ToolStripMenuItem)menuStrip.Items[0]).DropDownItems[6].Text = rm.GetString("menu_project_exit_text");
            ((ToolStripMenuItem)menuStrip.Items[1]).DropDownItems[0].Text = rm.GetString("menu_device_strongpwr_text");
            ((ToolStripMenuItem)menuStrip.Items[2]).DropDownItems[0].Text = rm.GetString("menu_help_manual_text");
            ((ToolStripMenuItem)menuStrip.Items[2]).DropDownItems[1].Text = rm.GetString("menu_help_about_text");
            // The child forms are null on the first call from FormMain_Load, because they are
            // created only after it.
            if (ConnectForm != null) ConnectForm.Reload_language();
            if (SirensForm != null) SirensForm.Reload_language();
            if (MessagesForm != null) MessagesForm.Reload_language();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The base path is used as a prefix with no separator added, so "temporary" lands
            // directly under the application folder.
            var ab = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase.ToString();
            var tmp_dir = $"{ ab }temporary";
            try
            {
                rm = new ResourceManager("SAW.Files.Lang", Assembly.GetExecutingAssembly());
                Reload_language();
                // Deletes the temporary folder with all its contents, then recreates it empty. If
                // this or the resource loading throws, the form shows a warning and closes before
                // any child form is made.
                if (Directory.Exists(tmp_dir)) Directory.Delete(tmp_dir, true); Directory.CreateDirectory($"{ ab }temporary");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Administrator rights required! Please restart application.", "SAW", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            ConnectForm = new FormConnect();
            SirensForm = new FormSirens();
            MessagesForm = new FormMessages();
            // Shown modally, so the main window finishes loading only after the connect dialog
            // closes.
            ConnectForm.ShowDialog();
        }

        private void btnSirens_Click(object sender, EventArgs e)
        {
            SirensForm.ShowDialog();
        }

        private void btnMessages_Click(object sender, EventArgs e)
        {
            MessagesForm.ShowDialog();
        }

        /// <summary>
        /// Starts the header read chain: INFO, then page 2 (sequences), page 0 (sound headers 0-7)
        /// and page 1 (sound headers 8-15).
        /// </summary>
        public void GetDataFromSAW()
        {
            Process = CProc.READING_HEADERS;
            CP.DeviceInfo();
        }

        /// <summary>
        /// Invoke runs the handler on the UI thread, where the controls and child forms are
        /// touched. The if blocks are not chained with else: a block that changes Process is
        /// harmless to the blocks after it, because their switches only match commands from their
        /// own chain.
        /// </summary>
        public void ResponseOK_MainMenu(object sender, EventArgs e)
        {
            //Wewnętrzna funkcja z pętla komunikacyjną (raczej sztucznie zrobiona ale chyba trudno inaczej) =]
            Invoke(new EventHandler(delegate (object h, EventArgs a) 
            {
                CommRequest request = ((CommProtocol)sender).request;
                Encoding enc = Encoding.UTF8;
                String s = enc.GetString(request.response, 0, request.response.Count()); s = s.TrimEnd('\0');
                //wyjście z menu Komunikaty
                if (Process == CProc.NONE)
                {
                    // With no operation running, only a STOP answer changes the UI, resetting the
                    // play button text on both child forms.
                    switch (request.Command)
                    {
                        case "PLAY":
                        case "ALARM":
                        case "START":
                            break;
                        case "STOP":
                            if (MessagesForm != null) MessagesForm.btnPlayMessage.Text = "Odtwarzaj";
                            if (SirensForm != null) SirensForm.btnPlaySiren.Text = "Odtwarzaj";
                            break;
                    }
                }
                // Unlocking takes two responses: STRPWR is followed by setting the PWM level, and
                // the PWMLVL answer ends the operation. Locking below works the same way with
                // level 0.
                if (Process == CProc.UNLOCKING_FULL_PWR)
                {
                    switch (request.Command)
                    {
                        case "STRPWR":
                            CP.SetPWMLevel(7);
                            break;
                        case "PWMLVL":
                            Process = CProc.NONE;
                            break;
                    }
                }
                if (Process == CProc.LOCKING_FULL_PWR)
                {
                    switch (request.Command)
                    {
                        case "WEAPWR":
                            CP.SetPWMLevel(0);
                            break;
                        case "PWMLVL":
                            Process = CProc.NONE;
                            break;
                    }
                }
                // Clearing chain: INIT (from MemInit) leads to FlashClear, ERASE leads to
                // MemDeInit, and DEINIT reports the result and starts a fresh read of the device.
                if (Process == CProc.CLEARING_FLASH)
                {
                    switch (request.Command)
                    {
                        case "INIT":
                            CP.FlashClear();
                            break;
                        case "ERASE":
                            CP.MemDeInit();
                            break;
                        case "DEINIT":
                            Process = CProc.NONE;
                            MessageBox.Show("Pamięć wyzerowana!", "SAW", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            GetDataFromSAW();
                            break;
                    }
                }
                if (Process == CProc.READING_HEADERS) 
                {
                    switch (request.Command)
                    {
                        case "INFO":
                            SAW6000.LoadData(request.response);
                            // DevType is shown as four hex digits. The version is shown as two hex
                            // digits with a dot after the first, e.g. FWVer 0x12 gives "12" and
                            // then "1.2".
                            lblDevType.Text = SAW6000.DevType.ToString("X4");
                            lblFWVer.Text = SAW6000.FWVer.ToString("X2").Insert(1, ".");
                            // The voice messages button is enabled only for these two device
                            // types.
                            if ((SAW6000.DevType == 0x6106) || (SAW6000.DevType == 0x6006))
                                btnMessages.Enabled = true;
                            else
                                btnMessages.Enabled = false;
                            SAWProject.Volume = SAW6000.Volume;
                            // Assumes the sirens list already has 16 rows and the device data has
                            // 16 alarm sounds.
                            for (int i = 0; i < 16; i++) SirensForm.listViewSirens.Items[i].SubItems[1].Text = SAW6000.AlarmSounds[i].description;
                            ReadContent = RCon.SEQUENCE_PAGE;
                            CP.ReadPage(2);
                            break;

                        case "R":
                            // HEADER_PAGE is tested before SEQUENCE_PAGE, so when the sequence
                            // block switches ReadContent to HEADER_PAGE it does not also run the
                            // header block in the same response.
                            if (ReadContent == RCon.HEADER_PAGE)
                            {
                                // Page 0 fills sound headers 0-7 and asks for page 1. Page 1 fills
                                // headers 8-15 and completes the read.
                                if (Convert.ToInt32(request.Parameter) == 0)
                                {
                                    AnalyzeSounds(request.response, 0, SAWProject.SoundHeaders, true);
                                    ReadContent = RCon.HEADER_PAGE;
                                    CP.ReadPage(1);
                                }
                                if (Convert.ToInt32(request.Parameter) == 1)
                                {
                                    AnalyzeSounds(request.response, 1, SAWProject.SoundHeaders, true);
                                    // The displayed copy is cloned from the device copy, so later
                                    // edits do not touch SAWProject.
                                    DisplayedProject = SAWProject.Clone();
                                    ProjectsSynchronized = true;
                                    DisplaySequences(DisplayedProject.SequenceHeaders);
                                    MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
                                    MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
                                    Process = CProc.NONE;
                                    //szybkie przywrócenie pełnej głośności (jeśli była odblokowana)
                                    if (!pełnaGłośnośćToolStripMenuItem.Checked)
                                    {
                                        Process = CProc.LOCKING_FULL_PWR;
                                        CP.StrongPwrDisable();
                                    }
                                }
                            }
                            if (ReadContent == RCon.SEQUENCE_PAGE)
                            {
                                AnalyzeSequences(request.response, SAWProject.SequenceHeaders);
                                ReadContent = RCon.HEADER_PAGE;
                                CP.ReadPage(0);
                            }
                            break;
                    }
                }
                // Each "R" response during a dump stores one page and requests the next, until
                // ReadData reports the last page.
                if (Process == CProc.READING_SOUNDS)
                {
                    switch (request.Command)
                    {
                        case "R":
                            if (ReadData(request.response) == 0)
                            {
                                WaitForm.lblStatus.Text = "Operacja zakończona pomyślnie!";
                                WaitForm.btnFinish.Visible = true;
                                Process = CProc.NONE;
                                DumpFile.Close();
                            }
                            break;
                    }
                }

                // Write chain: MemInit gives INIT, then an erase (sector 0 for partial, whole
                // flash otherwise), header pages 0 and 1, the sequence page 2, sound data pages,
                // volume, and MemDeInit.
                if ((Process == CProc.WRITING_ALL) || (Process == CProc.WRITING_PARTIAL))
                {
                    switch (request.Command)
                    {
                        case "INIT": // po zainicjowaniu pamięci
                            WaitForm.lblStatus.Text = "Kasowanie pamięci ...";
                            if (Process == CProc.WRITING_PARTIAL) CP.ClearSector(0);
                            else CP.FlashClear(); // odblokowanie kasowania flasha (aby działało w 4.K aktualizacja)
                            break;
                        case "ERASE": // po skasowaniu wszystkiego
                        case "C": // po kasowaniu sektora 0 (WRITING_PARTIAL)
                            WaitForm.lblStatus.Text = "Programowanie nagłówków ...";
                            // One page holds 8 sound headers of 32 bytes each (8 × 32 = 256). Page
                            // 0 gets headers 0-7 and page 1 gets headers 8-15.
                            byte[] buffer = new byte[256];
                            byte[] SoundPtr = new byte[32];
                            //załadowanie 8 pierwszych nagłówków dźwięków do bufora
                            for (int j = 0; j < 8; j++)
                            {
                                SoundPtr = DisplayedProject.SoundHeaders[j].GetBuffer();
                                for (int i = 0; i < 32; i++) buffer[j*32+i] = SoundPtr[i];
                            }
                            //zapis bufora do modułu                        
                            WriteContent = WCon.HEADER_PAGE1;
                            CP.WritePage(0, buffer);
                            break;

                        case "W":
                            // The blocks are tested in the reverse of their write order: each
                            // block sets the next state, and that state's block has already been
                            // skipped in this call. Each "W" therefore advances exactly one step.
                            if (WriteContent == WCon.DATA_STREAM)
                            {
                                // ProgramData sends the next sound page and returns 1, or returns
                                // 0 when none remain, which moves on to saving the volume. On -1
                                // nothing more is sent and the wait form is already closed.
                                if (ProgramData() == 0)
                                {
                                    // zaprogramowano cały plik!
                                    WaitForm.lblStatus.Text = "Zapis głośności!";
                                    CP.SaveVolume(DisplayedProject.Volume);
                                }
                            }
                            // The sequence page answer starts the sound data; ProgramData switches
                            // WriteContent to DATA_STREAM when it sends a page.
                            if (WriteContent == WCon.SEQUENCE_PAGE)
                            {
                                if (ProgramData() == 0)
                                {
                                    // zaprogramowano cały plik!
                                    WaitForm.lblStatus.Text = "Zapis głośności!";
                                    CP.SaveVolume(DisplayedProject.Volume);
                                }
                            }
                            if (WriteContent == WCon.HEADER_PAGE2)
                            {
                                WaitForm.lblStatus.Text = "Programowanie sekwencji ...";
                                // 16 sequence headers of 16 bytes each fill one 256-byte page.
                                buffer = new byte[256];
                                byte[] SeqPtr = new byte[16];
                                //załadowanie sekwencji do bufora
                                for (int j = 0; j < 16; j++)
                                {
                                    SeqPtr = DisplayedProject.SequenceHeaders[j].GetBuffer();
                                    for (int i = 0; i < 16; i++) buffer[j * 16 + i] = SeqPtr[i];
                                }
                                //programowanie pamięci
                                WriteContent = WCon.SEQUENCE_PAGE;
                                CP.WritePage(2, buffer);
                            }
                            if (WriteContent == WCon.HEADER_PAGE1)
                            {
                                //programowanie 8-16 nagłówków dźwięków
                                buffer = new byte[256];
                                SoundPtr = new byte[32];
                                for (int j = 0; j < 8; j++)
                                {
                                    SoundPtr = DisplayedProject.SoundHeaders[j + 8].GetBuffer();
                                    for (int i = 0; i < 32; i++) buffer[j * 32 + i] = SoundPtr[i];
                                }
                                WriteContent = WCon.HEADER_PAGE2;
                                CP.WritePage(1, buffer);
                            }
                            break;

                        case "SAVVOL": // po zaprogramowaniu głośności
                            CP.MemDeInit();
                            break;

                        // Only on DEINIT does the device copy become the displayed one, so an
                        // interrupted write leaves ProjectsSynchronized false.
                        case "DEINIT": // deinicjalizacja pamięci, zakończenie programowania
                            WaitForm.lblStatus.Text = "Operacja zakończona pomyślnie!";
                            WaitForm.btnFinish.Visible = true;
                            MessagesForm.btnUndo.Enabled = false;
                            Process = CProc.NONE;
                            //synchronizacja wektora głównego od obecnie wyświetlanego
                            SAWProject = DisplayedProject.Clone();
                            MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
                            MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
                            ProjectsSynchronized = true;
                            break;
                    }
                }
            }));
            
        }

        /// <summary>
        /// Stores one 256-byte page, updates progress, and requests the next page until 4096 pages
        /// (1,048,576 bytes) have been read. Example: with PageCount at 4095 the page is written,
        /// the count becomes 4096, and 0 is returned without another request. Progress is set
        /// before the increment, so it stays within the maximum of 4095.
        /// </summary>
        public int ReadData(byte[] buffer)
        {
            if (PageCount < 4096)
            {
                DumpFile.Write(buffer, 0, 256);
                WaitForm.progressBarProgram.Value = PageCount;
                PageCount++;
                if (PageCount == 4096) return 0;
                CP.ReadPage(PageCount);
                return 1;
            }
            else return 0;
        }
        /// <summary>
        /// Sends at most one 256-byte page per call and returns 1 while a "W" response is still
        /// expected. It returns 0 when no unsaved sound remains, -1 when a sound's file cannot be
        /// opened. TempFile and PageCount carry over
        /// between calls, so the current sound resumes where it stopped.
        /// </summary>
        public int ProgramData()
        {
            // Sounds already marked SavedInDevice are skipped, so each call resumes at the first
            // unsaved sound. One call can pass over several finished or empty sounds before it
            // sends a page.
            for (int i = 0; i < DisplayedProject.SoundHeaders.Count(); i++)
            {
                //nie programować dźwięków, które już zostały zaprogramowane
                if (DisplayedProject.SoundHeaders[i].SavedInDevice == false)
                {
                    try
                    {
                        //jeżeli indeks dźwięku różni się od pozycji w tablicy to jest on pusty
                        if (DisplayedProject.SoundHeaders[i].SoundNr != i + 1)
                        {
                            DisplayedProject.SoundHeaders[i].SavedInDevice = true;
                            continue;
                        }
                        // First page of a sound: open its file, reset the counter and size the
                        // progress bar in pages, e.g. SoundLength 1000 gives ceil(3.906) = 4
                        // pages.
                        if (TempFile == null)
                        {
                            TempFile = new FileStream(DisplayedProject.SoundHeaders[i].DataFileName, FileMode.Open, FileAccess.Read);
                            PageCount = 0;
                            WaitForm.progressBarProgram.Value = 0;
                            WaitForm.progressBarProgram.Maximum = (int)Math.Ceiling(DisplayedProject.SoundHeaders[i].SoundLength / 256.0);
                            WaitForm.lblStatus.Text = $"Programowanie komunikatu \n{ DisplayedProject.SoundHeaders[i].Description}...";
                        }
                    }
                    catch
                    {
                        // After this message the write is abandoned: -1, so the caller neither
                        // saves the volume nor reports success.
                        MessageBox.Show("Nie można otworzyć pliku roboczego !!");
                        Process = CProc.NONE;
                        WaitForm.Close();
                        return -1;
                    }
                    byte[] buffer = new byte[256];

                    // Reading stops at end of file or once PageCount reaches the page count from
                    // SoundLength, so file bytes beyond that length are not sent. A SoundLength of
                    // 0 gives a maximum of 0, so such a sound is marked saved with no page
                    // written.
                    int count = TempFile.Read(buffer, 0, 256);
                    
                    //jeśli licznik osiągnął rozmiar komunikatu, to przerwij programowanie reszty
                    if (WaitForm.progressBarProgram.Maximum == PageCount) count = 0;
                    if (count != 0) //wczytaj jeden blok
                    {
                        // A short last block is padded with 0xFF, e.g. 1000 bytes leaves 232 in
                        // page 3, followed by 24 bytes of 255.
                        if (count < 256)
                        {
                            for (int k = 0; k < 256 - count; k++) buffer[count + k] = 255;
                        }
                        WriteContent = WCon.DATA_STREAM;
                        // The sound's pages are written in a row starting at its StartPage.
                        CP.WritePage(DisplayedProject.SoundHeaders[i].StartPage + PageCount,buffer);

                        PageCount++; //zwiększ parametr
                        WaitForm.progressBarProgram.Value = PageCount; //obsługujące paski postępu
                        return (1);
                    }
                    //jeżeli brak danych na dysku to programuj kolejny komunikat
                    else
                    {
                        // The sound is finished: it is marked saved and its file is closed, and
                        // the loop goes on to the next sound in the same call.
                        DisplayedProject.SoundHeaders[i].SavedInDevice = true;
                        TempFile.Close();
                        TempFile = null;
                    }
                }
            }
            // Reached when every sound is saved or empty; the bar is filled and 0 tells the caller
            // to save the volume.
            WaitForm.progressBarProgram.Value = WaitForm.progressBarProgram.Maximum;
            return (0);
        }

        public void ResponseTimeout(object sender, EventArgs e)
        {
            CommRequest request = ((CommProtocol)sender).request;
            // Any timeout ends the running chain, because later responses no longer match a
            // Process block.
            Process = CProc.NONE;
            // Timeouts of the three playback commands only warn. Any other command shows its name
            // and the raw response decoded as UTF-8, then closes the main window.
            switch (request.Command)
            {
                case "PLAY": //timeout podczas odtwarzania pojedynczego komunikatu
                    MessageBox.Show("Nie można odtworzyć komuniaktu!", "SAW", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case "ALARM":
                    MessageBox.Show("Nie można odtworzyć alarmu!", "SAW", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case "START":
                    MessageBox.Show("Nie można odtworzyć sekwencji alarmowej!", "SAW", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                default:
                    //zakończenie pracy programu z przyczyn poważnych =]
                    Encoding enc = Encoding.UTF8;
                    MessageBox.Show($"Timeout komunikatu: { request.Command}!\nOperacja została przerwana!", "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MessageBox.Show($"Odebrano { request.response.Length}B :{ enc.GetString(request.response, 0, request.response.Length) }", "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    break;
            }

        }
        /// <summary>
        /// Parses 8 headers of 32 bytes from one page into SH[8*part] through SH[8*part+7]: part 0
        /// fills 0-7 and part 1 fills 8-15. Returns 0 in every case.
        /// </summary>
        public int AnalyzeSounds(byte[] buffer, int part, SndHeader[] SH, Boolean SavedInSAW)
        {
            for (int i = 0; i <  8; i++)
            {
                SH[(i + 8 * part)] = new SndHeader(buffer, (i * 32), SavedInSAW);
            }
            return 0;
        }
        /// <summary>
        /// One 16-byte header per array slot, taken from offset i*16 of the page.
        /// </summary>
        public void AnalyzeSequences(byte[] buffer, SeqHeader[] SH)
        {
            for (int i = 0; i < SH.Count(); i++) SH[i] = new SeqHeader(buffer, (i * 16));
        }

        /// <summary>
        /// A slot is empty when its SeqNr does not equal its position plus one. Empty rows show "-"
        /// in every column, which btnUp and btnDown test for. Times are stored in milliseconds and
        /// shown in seconds, e.g. 1500 becomes "1.50 s". An alarm or message number of 0 shows as
        /// "brak".
        /// </summary>
        public void DisplaySequences(SeqHeader[] SH)
        {
            for (int i = 0; i < SH.Count(); i++)
            {
                if (SH[i].SeqNr != (i + 1))
                {
                    listViewSequences.Items[i].Text = "-";
                    listViewSequences.Items[i].SubItems[1].Text = "-";
                    listViewSequences.Items[i].SubItems[2].Text = "-";
                    listViewSequences.Items[i].SubItems[3].Text = "-";
                    listViewSequences.Items[i].SubItems[4].Text = "-";
                    listViewSequences.Items[i].SubItems[5].Text = "-";
                    listViewSequences.Items[i].SubItems[6].Text = "-";
                }
                else
                {
                    listViewSequences.Items[i].Text = SH[i].SeqNr.ToString();
                    if (SH[i].AlarmNr > 0) listViewSequences.Items[i].SubItems[1].Text = SH[i].AlarmNr.ToString();
                    else listViewSequences.Items[i].SubItems[1].Text = "brak";
                    listViewSequences.Items[i].SubItems[2].Text = (SH[i].AlarmTime / 1000.0).ToString("0.00 s");
                    listViewSequences.Items[i].SubItems[3].Text = (SH[i].PauseTime1 / 1000.0).ToString("0.00 s");
                    if (SH[i].MessageNr > 0) listViewSequences.Items[i].SubItems[4].Text = SH[i].MessageNr.ToString();
                    else listViewSequences.Items[i].SubItems[4].Text = "brak";
                    listViewSequences.Items[i].SubItems[5].Text = (SH[i].MessageTime / 1000.0).ToString("0.00 s");
                    listViewSequences.Items[i].SubItems[6].Text = (SH[i].PauseTime2 / 1000.0).ToString("0.00 s");
                }
            }

        }

        private void listViewSequences_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The highlight is drawn by recolouring rows: all rows are reset, then the selected
            // one is painted.
            if (listViewSequences.SelectedItems.Count>0)
            {
                for (int i=0;i<listViewSequences.Items.Count;i++)
                {
                    listViewSequences.Items[i].ForeColor = System.Drawing.Color.Black;
                    listViewSequences.Items[i].BackColor = System.Drawing.Color.White;
                }
                listViewSequences.Items[listViewSequences.SelectedItems[0].Index].ForeColor = System.Drawing.Color.White;
                listViewSequences.Items[listViewSequences.SelectedItems[0].Index].BackColor = System.Drawing.Color.DodgerBlue;
            }
            // przerwanie odtwarzania towarzyszące zmianie zaznaczenie/podglądu/skrolowaniu rozpoczętego odtwarzania
            Program.MainRef.CP.StopSound();
        }

        private void btnPlaySeq_Click(object sender, EventArgs e)
        {
            if (listViewSequences.SelectedItems.Count > 0)
            {
                // The device plays by sequence number (row index plus one). Until edits are
                // written, the device's order can differ from the list, so playback is refused.
                if (ProjectsSynchronized)
                    Program.MainRef.CP.PlaySeq((byte)(listViewSequences.SelectedItems[0].Index + 1));
                else
                    MessageBox.Show("Po zmianie struktury sekwencji alarmowych nalezy najpierw zapisać zmiany w pamięci sygnalizatora.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The disconnect handler is detached before disconnecting. Exceptions are ignored,
                // so closing goes ahead even without a device.
                CP.Device.OnDisConnected -= ConnectForm.USBDeviceDisconnected;
                CP.Disconnect();
            }
            catch(Exception) { }
        }

        private void btnProgram_Click(object sender, EventArgs e)
        {
            // Nothing differs from the device, so no write is started.
            if (ProjectsSynchronized)
            {
                MessageBox.Show("Nie dokonano żadnych zmian w ustawieniach sygnalizatora.\nProgramowanie jest więc bezcelowe.", "SAW", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (DialogResult.Yes == MessageBox.Show("Zapisanie zmian spowoduje\nprzeprogramowanie pamięci sygnalizatora.\nCzy kontynuować?", "SAW", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                WaitForm = new FormWait();
                //sprawdzenie czy programowanie bedzie czesciowe czy calkowite
                Process = CProc.WRITING_ALL;
                // If any occupied slot (SoundNr equals position plus one) is already in the
                // device, only sector 0 is erased and ProgramData skips the saved sounds.
                // Otherwise the whole flash is erased and every sound is written.
                for (int i = 0; i < 16; i++)
                {
                    if (DisplayedProject.SoundHeaders[i].SoundNr == (i + 1))
                    {
                        if (DisplayedProject.SoundHeaders[i].SavedInDevice == true)
                        {
                            Process = CProc.WRITING_PARTIAL;
                            break;
                        }
                    }
                }
                WaitForm.lblStatus.Text = "Inicjalizacja pamięci ...";
                //zainicjalizowanie pamięci (uwolnienie z systemu) aktualizacja 4.K 
                CP.MemInit();
                   // Blocks until the wait form is closed. The modal loop keeps pumping messages,
                   // so the Invoke calls from the response handler still run meanwhile.
                   WaitForm.ShowDialog();
            }
        }

        private void listViewSequences_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) plays the selected sequence, like the play button.
            if (Convert.ToInt16(e.KeyChar) == 13) btnPlaySeq_Click(sender, null);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // przerwanie odtwarzania towarzyszące zmianie zaznaczenie/podglądu/skrolowaniu rozpoczętego odtwarzania
            Program.MainRef.CP.StopSound();
            // brak zaznaczenia
            if (listViewSequences.SelectedItems.Count == 0) return;
            // zaznaczenie =!null
            SeqHeader tmp;
            int index = listViewSequences.SelectedItems[0].Index;
            if (index == 0) return; //gorna granca
            // "-" in the time column marks an empty slot, as written by DisplaySequences, and an
            // empty slot is never moved, neither the selected one nor the one above.
            if (listViewSequences.Items[index].SubItems[2].Text == "-") return;
            if (listViewSequences.Items[index - 1].SubItems[2].Text == "-") return;
            // SeqNr values are adjusted before the swap, so each slot still holds SeqNr equal to
            // its position plus one. Example: moving index 2 (SeqNr 3) up, the header at 1 becomes
            // 3 and the one at 2 becomes 2, and after the swap index 1 holds 2 and index 2 holds
            // 3.
            DisplayedProject.SequenceHeaders[index - 1].SeqNr++;
            DisplayedProject.SequenceHeaders[index].SeqNr--;
            tmp = DisplayedProject.SequenceHeaders[index - 1];
            DisplayedProject.SequenceHeaders[index - 1] = DisplayedProject.SequenceHeaders[index];
            DisplayedProject.SequenceHeaders[index] = tmp;
            DisplaySequences(DisplayedProject.SequenceHeaders);
            // The moved row is reselected so repeated clicks keep moving the same sequence.
            for (int i = 0; i < listViewSequences.Items.Count; i++) listViewSequences.Items[i].Selected = false;
            listViewSequences.Items[index - 1].Selected = true;
            ProjectsSynchronized = false;
        }

        /// <summary>
        /// Mirror of btnUp_Click: it swaps the selected occupied sequence with the occupied one
        /// below, stopping at the last row.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            Program.MainRef.CP.StopSound();
            if (listViewSequences.SelectedItems.Count == 0) return;
            SeqHeader tmp;
            int index = listViewSequences.SelectedItems[0].Index;
            if (index == listViewSequences.Items.Count - 1) return;
            if (listViewSequences.Items[index].SubItems[2].Text == "-") return;
            if (listViewSequences.Items[index + 1].SubItems[2].Text == "-") return;
            DisplayedProject.SequenceHeaders[index + 1].SeqNr--;
            DisplayedProject.SequenceHeaders[index].SeqNr++;
            tmp = DisplayedProject.SequenceHeaders[index + 1];
            DisplayedProject.SequenceHeaders[index + 1] = DisplayedProject.SequenceHeaders[index];
            DisplayedProject.SequenceHeaders[index] = tmp;
            DisplaySequences(DisplayedProject.SequenceHeaders);
            for (int i = 0; i < listViewSequences.Items.Count; i++) listViewSequences.Items[i].Selected = false;
            listViewSequences.Items[index + 1].Selected = true;
            ProjectsSynchronized = false;
        }

        /// <summary>
        /// Starts the clearing chain after confirmation. The flag is set to true at once, and the
        /// chain ends by reading the device again.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Zerowanie spowoduje\nskasowanie całej pamięci sygnalizatora.\nCzy kontynuować?", "SAW", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                Process = CProc.CLEARING_FLASH;
                Program.MainRef.CP.MemInit();
                ProjectsSynchronized = true;
            }
        }

        private void listViewSequences_DoubleClick(object sender, EventArgs e)
        {
            SAWProject.Volume = 1;
            // The editor receives the displayed project and the row index. Its result is adopted
            // only if it reports a change, which then marks the project as unsynchronized.
            InputSeqPanel form = new InputSeqPanel(DisplayedProject, (byte)listViewSequences.SelectedItems[0].Index);
            form.ShowDialog();
            if (form.IsChanged())
            {
                //podstawienie zmiennej nowo wybranej sekwencji
                DisplayedProject = form.GetProject();
                DisplaySequences(DisplayedProject.SequenceHeaders);
                ProjectsSynchronized = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void plikToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the displayed copy is replaced by an empty project. The device copy is kept, and
        /// the flag is cleared so a write is allowed.
        /// </summary>
        private void nowyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayedProject = new Project();
            DisplaySequences(DisplayedProject.SequenceHeaders);
            MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
            MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
            MessagesForm.btnUndo.Enabled = false;
            ProjectsSynchronized = false;
        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Returns false only if the dump file cannot be created. Otherwise it reads from page 0
        /// behind the modal wait form and returns true after the form closes, whatever the outcome
        /// of the read.
        /// </summary>
        public bool ImportSAWData(string FileName)
        {
            try
            {
                DumpFile = new FileStream(FileName, FileMode.Create, FileAccess.Write);
            }
            catch { return (false); }
            WaitForm = new FormWait();
            WaitForm.progressBarProgram.Value = 0;
            WaitForm.progressBarProgram.Maximum = 4095;
            WaitForm.lblStatus.Text = "Odczytywanie danych sygnalizatora";
            Process = CProc.READING_SOUNDS;
            PageCount = 0;
            CP.ReadPage(0);
            WaitForm.ShowDialog();
            return (true);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!ImportSAWData("./temporary/DumpFile.tmp"))
            {
                MessageBox.Show("Nie można utworzyć pliku roboczego!", "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void zapiszToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormProjectInfo form = new FormProjectInfo(DisplayedProject, SAW6000, WindowType.SAVE);
        }

        /// <summary>
        /// The loaded project is adopted only when the dialog reports a change.
        /// </summary>
        private void wczytajToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormProjectInfo form = new FormProjectInfo(DisplayedProject, SAW6000, WindowType.OPEN);
            if (form.project_changed)
            {
                DisplayedProject = form.project_copy;
                DisplaySequences(DisplayedProject.SequenceHeaders);
                MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
                MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
                MessagesForm.btnUndo.Enabled = false;
                ProjectsSynchronized = false;
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both copies and the display are reset before reading, so nothing from the previous
        /// project remains shown if the read stops partway.
        /// </summary>
        private void otwórzZSygnalizatoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SAWProject = new Project();
            DisplayedProject = new Project();
            DisplaySequences(DisplayedProject.SequenceHeaders);
            MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
            MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
            MessagesForm.btnUndo.Enabled = false;
            Program.MainRef.GetDataFromSAW();
        }

        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox win = new AboutBox();
            win.ShowDialog();
        }

        private void instrukcjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help page under the application folder through the shell. Failures are
                // ignored.
                System.Diagnostics.Process.Start($"{System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase.ToString()}Help/pomoc.html");
            }
            catch (Exception)
            {

            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click_2(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler of the stop button; it stops playback on the device.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            Program.MainRef.CP.StopSound();
        }

        private void informacjaOProjekcieToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void wyjścieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pełnaGłośnośćToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unchecking locks full power immediately. Checking needs confirmation first. The
            // check state is also read after each header read to lock power again.
            if(pełnaGłośnośćToolStripMenuItem.Checked)
            {
                pełnaGłośnośćToolStripMenuItem.Checked = false;
                Process = CProc.LOCKING_FULL_PWR;
                CP.StrongPwrDisable();
            }
            else
            {
                if(DialogResult.Yes == MessageBox.Show("Aby uzyskać pełną głośność sygnalizatora konieczne jest podłączenie dodatkowego zasilania! Przy zasilaniu tylko z portu USB komunikacja zostanie zerwana! Czy podłączyłeś zewnętrzny zasilacz/baterię?", "SoundProgrammer", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    pełnaGłośnośćToolStripMenuItem.Checked = true;
                    Process = CProc.UNLOCKING_FULL_PWR;
                    CP.StrongPwrEnable();
                }
            }
        }

        private void labelTitile_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click_3(object sender, EventArgs e)
        {
        }

        private void btnLanguage_Click(object sender, EventArgs e)
        {
            // Switching the UI culture and reloading makes the ResourceManager return English
            // strings. button1_Click_7 does the same for Polish.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            Reload_language();
        }

        private void listViewSequences_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void button1_Click_4(object sender, EventArgs e)
        {
            
        }

        private void button1_Click_5(object sender, EventArgs e)
        {
        }

        private void button1_Click_6(object sender, EventArgs e)
        {
        }

        private void button1_Click_7(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl-PL");
            Reload_language();
        }

        private void button1_Click_8(object sender, EventArgs e)
        {
        }

        private void button1_Click_9(object sender, EventArgs e)
        {
        }

        private void button1_Click_10(object sender, EventArgs e)
        {
        }

        private void button1_Click_11(object sender, EventArgs e)
        {
        }
    }
}
