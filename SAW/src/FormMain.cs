/*
 * Main window of a programmer for a USB HID sound device, which it drives through CommProtocol.
 * Each command's reply arrives at ResponseOK_MainMenu, where Process, FProcess, ReadContent and
 * WriteContent pick the next command, so multi-step reads and writes run as a chain of one request
 * per reply. SAWProject mirrors what was last read from or written to the device, DisplayedProject
 * is what the user edits, and ProjectsSynchronized and is_change record whether they differ and
 * whether edits are unsaved. adjustGUI recomputes the buttons from these flags and the can*
 * checks, each returning a localized refusal or null. Audio moves page by page into a dump file
 * (ReadData) and out of data files or that dump (ProgramData), while modal dialogs sit between
 * makeShadow and backShadow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Media;
using SAWProtocol;
using UsbHid;
using System.Threading;
using System.Globalization;
using System.Resources;
using System.Linq;


namespace SAW
{	
	/* FormMain
		Window for Main Menu
	*/

	public class FormMain : Form
	{
		/// <summary>
		/// Device data parsed from the last INFO reply: type, firmware and hardware revision,
		/// volume and the master/slave byte read by setMasterCheckboxChecked.
		/// </summary>
		public SAWDevice SAW6000;
		/// <summary>
		/// Built anew by initCP on every connect attempt and null before the first one, which is
		/// why isConnected tests it for null.
		/// </summary>
		public CommProtocol CP;
		/// <summary>
		/// Copy of what the device holds: filled by the header read and replaced by a clone of
		/// DisplayedProject when a write finishes.
		/// </summary>
		public Project SAWProject;
		/// <summary>
		/// The project shown and edited; it is cloned from SAWProject after a read, so edits do not
		/// touch the mirror.
		/// </summary>
		public Project DisplayedProject;
		/// <summary>
		/// True only right after a finished read or write; every edit clears it, and canProgramming
		/// refuses to write while it is true.
		/// </summary>
		public bool ProjectsSynchronized;
		public FormMessages MessagesForm;
		private FormSirens SirensForm;
		private FormWait WaitForm;
		/// <summary>
		/// Source stream of the sound currently being written; non-null between pages of one sound,
		/// and null tells ProgramData to open the next sound.
		/// </summary>
		private FileStream TempFile;
		/// <summary>
		/// Target of a full memory read, created in ImportSAWData and closed after the last page or
		/// on disconnect.
		/// </summary>
		private FileStream DumpFile;
		/// <summary>
		/// Static counter shared by reading (device page number) and writing (page index within the
		/// current sound), so only one transfer can use it at a time.
		/// </summary>
		private static int PageCount;
		private bool isCompatible;
		private string[] MasterCheckLabel;
		/// <summary>
		/// Which page request is outstanding during READING_HEADERS: the sequence page first, then
		/// the two header pages.
		/// </summary>
		public RCon ReadContent = RCon.NONE;
		/// <summary>
		/// Which page the next "W" reply of a write acknowledges, so the handler knows what to send
		/// after it.
		/// </summary>
		public WCon WriteContent = WCon.NONE;
		/// <summary>
		/// Main state of the exchange; it selects the branch of ResponseOK_MainMenu that handles
		/// each reply, and NONE means no chain runs.
		/// </summary>
		public CProc Process = CProc.NONE;
		/// <summary>
		/// Follow-up to run once the current process ends: a full dump after reading headers, or
		/// programming after the INFO read of a connect.
		/// </summary>
		private CProcF FProcess = CProcF.NONE;
		/// <summary>
		/// Position in the dump file from which the next sound without its own data file is read;
		/// reset before each write and advanced after every finished sound.
		/// </summary>
		private long DumpOffset = 0;
		/// <summary>
		/// Project type string; devToPrj sets it after a header read and it decides whether voice
		/// messages are offered.
		/// </summary>
		private string type_saw = TypeSAW.defPrjType();
		private bool IsBtnPlaying = false;
		/// <summary>
		/// Volume level 0, 1 or 2, shown by adjustGUIVolume as the -12 dB, -6 dB or 0 dB image.
		/// </summary>
		private int main_vol = 0;
		/// <summary>
		/// Set by setSAWType only for a device whose type has a hardware revision of 32 or more; it
		/// gates the master/slave controls.
		/// </summary>
		private bool MasterLabelEnabled = false;
		private bool MasterLabelVisible = false;
		private Image btnConnectIcon = images.btn_connect;
		private Image btnDisconnectIcon = images.btn_disconnect;
		private Image btnPlayIcon = images.play;
		private Image btnStopIcon = images.stop;
		/// <summary>
		/// Unsaved-edit flag behind isChange, set by editing handlers and cleared after a load,
		/// save or header read.
		/// </summary>
		private bool is_change = false;
		/// <summary>
		/// Connect button state, kept apart from isConnected so a second click disconnects instead
		/// of opening the connect dialog.
		/// </summary>
		private bool IsConnectedButton = false;

		public FormMain()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			setOvers();
			// Mono has no WS_EX_TRANSPARENT: the logos would paint over the labels beneath them.
			if (Type.GetType("Mono.Runtime") != null) { statLabel.BringToFront(); labelMaster.BringToFront(); }
			// Sixteen rows of one item text plus eight sub-items exist before any display, because
			// DisplaySequences writes into rows 0 to 15 and sub-items 1 to 6 by index.
			for (int i=0;i<16;i++)
			{
				listViewSequences.Items.Add("");
				for (int j=0;j<8;j++)
					listViewSequences.Items[i].SubItems.Add("");
			}
			// Both projects start empty with the default type, so the list and the can* checks
			// have data before any device is read.
			SAWProject=new Project(TypeSAW.anyDevType(type_saw));
			DisplayedProject=new Project(TypeSAW.anyDevType(type_saw));
			DisplaySequences(DisplayedProject.SequenceHeaders);
			SAW6000=new SAWDevice();
		}

        /// <summary>
        /// Applies the current culture's strings to the window and both sub-windows; captions with
        /// spaces break into lines so they fit the square buttons.
        /// </summary>
        private void Reload_language()
        {
			btnSirens.Text= Program.LanguageSET.GetString("btn_alarm_text").Replace(' ','\n');
            btnMessages.Text = Program.LanguageSET.GetString("btn_messages_text").Replace(' ', '\n');
            btnPlaySeq.Text = Program.LanguageSET.GetString("btn_play_text").Replace(' ', '\n');
            listViewSequences.Columns[0].Text =Program.LanguageSET.GetString("listviewcolumn1_text");
            listViewSequences.Columns[1].Text = Program.LanguageSET.GetString("listviewcolumn2_text");
            listViewSequences.Columns[2].Text = Program.LanguageSET.GetString("listviewcolumn3_text");
            listViewSequences.Columns[3].Text = Program.LanguageSET.GetString("listviewcolumn4_text");
            listViewSequences.Columns[4].Text = Program.LanguageSET.GetString("listviewcolumn5_text");
            listViewSequences.Columns[5].Text = Program.LanguageSET.GetString("listviewcolumn6_text");
            listViewSequences.Columns[6].Text = Program.LanguageSET.GetString("listviewcolumn7_text");
            labelMaster.Text = Program.LanguageSET.GetString("lbl_slave");
            lblConnVer.Text = Program.LanguageSET.GetString("lbl_conn_ver");
            lblProjVer.Text = Program.LanguageSET.GetString("lbl_proj_ver");

            // The sub-forms are created in FormMain_Load, so the null checks cover a call made
            // before they exist.
            if (SirensForm != null)
                SirensForm.Reload_language();
            // change leng in subwindows:
            if (MessagesForm != null)
                MessagesForm.Reload_language();
        }
		/// <summary>
		/// Hands each alpha button the form through AddOver, and five of the top buttons also the
		/// top logo picture they sit over.
		/// </summary>
		private void setOvers()
		{
			btnNewDocument.AddOver(this);
			btnOpenDocument.AddOver(this);
			btnSaveDocument.AddOver(this);
			btnVolume.AddOver(this);
			btnVolume.AddOver(pctrLogoTop);
			btnVoice.AddOver(this);
			btnVoice.AddOver(pctrLogoTop);
			btnTone.AddOver(this);
			btnTone.AddOver(pctrLogoTop);
			btnLang.AddOver(this);
			btnLang.AddOver(pctrLogoTop);
			btnAmplify.AddOver(this);
			btnAmplify.AddOver(pctrLogoTop);
		}

		/// <summary>
		/// Draws a closed outline with a cut corner: top edge at y 228 from x 5 to 1083 (1085 minus
		/// the 2-pixel pen), right edge down to y 800, bottom edge left 425 to x 658, a slant up 95
		/// and left 20 to (638, 705), then left to x 5 and back up.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			Graphics graphics = pe.Graphics;
			graphics.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			float lw=2.0f;
			float x1=5;
			float y1=228;
			float x2=1085-lw;
			float y2=802-lw;
			float fp2dx=425;
			float oy=95;
			float ox=20;

			Pen pen=new Pen(Color.FromArgb(150,10,30,10),lw);
			graphics.DrawLine(pen,x1,y1,x2,y1);
			graphics.DrawLine(pen,x2,y1,x2,y2);
			graphics.DrawLine(pen,x2,y2,x2-fp2dx,y2);
			graphics.DrawLine(pen,x2-fp2dx,y2,x2-fp2dx-ox,y2-oy);
			graphics.DrawLine(pen,x2-fp2dx-ox,y2-oy,x1,y2-oy);
			graphics.DrawLine(pen,x1,y2-oy,x1,y1);
			pen.Dispose();
		}

		/// <summary>
		/// If the temporary directory cannot be reset, a warning shows and the window closes before
		/// the sub-forms are made, so nothing later runs on them.
		/// </summary>
		private void FormMain_Load(object sender, System.EventArgs e)
		{
            try
            {
                Reload_language();
                Tools.tmpDirReset();
            }
            catch (Exception exce)  // Tools.tmpDirReset in Program Files
            {
                MessageBox.Show(Program.LanguageSET.GetString("msg_try_admin") + "\n\n" + exce.ToString(), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

			// The sub-forms are made once and shown again on every click, so their state lasts
			// between openings.
			SirensForm=new FormSirens();
			MessagesForm=new FormMessages();
			adjustGUI();
        }
		
		private void btnSirens_Click(object sender, System.EventArgs e)
		{
			makeShadow();
			SirensForm.ShowDialog();
			backShadow();
		}

		private void btnMessages_Click(object sender, System.EventArgs e)
		{
			// A change in the number of voice messages, or a slot that got another data file (a
			// message removed and another added), counts as an edit.
			int old_cnt=DisplayedProject.cntVoiceMsg();
			// Joining the data file names with '|' gives one string per state to compare, so an
			// exchanged file is caught even when the message count is unchanged.
			string old_files=String.Join("|",DisplayedProject.SoundHeaders.Select(s=>s.DataFileName));
			makeShadow();
			MessagesForm.ShowDialog(DisplayedProject.SoundHeaders);
			backShadow();
			if (old_cnt!=DisplayedProject.cntVoiceMsg() || old_files!=String.Join("|",DisplayedProject.SoundHeaders.Select(s=>s.DataFileName))) // ustawienie flagi jeœli by³y jakieœ zmiany
			{
				setChange();
				ProjectsSynchronized=false;
				adjustGUI();
			}
		}
        // odczyt informacji o urz¹dzeniu i aktualnych komunikatów
		public void GetInfoFromSAW(CProcF pflag=CProcF.NONE)
		{
			Process=CProc.R_ONLY_INFO;
			FProcess=pflag;
			CP.DeviceInfo();
		}
        // komenda do wpisania do urz¹dzenia
        public void WriteMasterToSAW(string Command)
        {
            Process = CProc.WRITING_PARTIAL;
            FProcess = CProcF.NONE;
            CP.WriteMaster(Command);
        }
        // odczyt informacji o urz¹dzeniu i aktualnych komunikatów i danych
        public void GetAllDataFromSAW()
		{
			Process=CProc.READING_HEADERS;
			FProcess=CProcF.READING_TOTAL;
			CP.DeviceInfo();
		}
		/// <summary>
		/// Starts the same header read as GetAllDataFromSAW but leaves FProcess as it was.
		/// </summary>
		public void GetDataFromSAW()
		{
			Process=CProc.READING_HEADERS;
			CP.DeviceInfo();
		}

		/// <summary>
		/// Single dispatcher for all protocol replies: the reply event may come on another thread,
		/// so Invoke re-enters this method on the UI thread before any control is touched.
		/// </summary>
		public void ResponseOK_MainMenu(object sender , EventArgs e)
        {
			if (InvokeRequired)
			{
				Invoke(new DlgResponseOK_MainMenu(ResponseOK_MainMenu), sender, e);
				return;
			}
			CommRequest request=((CommProtocol)sender).request;
			// Replies to play, siren, start and stop commands need no further step.
			if (Process==CProc.NONE)
			{
				switch (request.Command)
				{
					// odpowiedzi od urz¹dzeñ bez oczekiwania na koniec ich dzia³ania
					case "PLAY" : break;
					case "ALARM" : break;
					case "START" :
						break;
					case "STOP":
						break;
				}
			} else
				if (Process==CProc.UNLOCKING_FULL_PWR)
			{
				// Unlocking full power takes two replies: the STRPWR reply sends PWM level 7, and
				// the PWMLVL reply ends the process.
				switch (request.Command)
				{
					case "STRPWR":
						CP.SetPWMLevel(7);
						break;
					case "PWMLVL":
						Process=CProc.NONE;
						break;
				}
			} else
				if (Process==CProc.LOCKING_FULL_PWR)
			{
				switch (request.Command)
				{
					// Locking sends PWM level 0; its PWMLVL reply ends the process and, when a
					// full read was asked for, starts the dump.
					case "WEAPWR":
						CP.SetPWMLevel(0);
						break;
					case "PWMLVL":
						Process=CProc.NONE;
						if (FProcess==CProcF.READING_TOTAL) // wczytaj dane je¿eli potrzeba
						{
							// The 1 ms timer starts the dump from a later message-loop turn,
							// outside this handler, instead of opening a modal dialog inside it.
							tmrWait.Enabled=true;
						}
						break;
				}
			} else
				if (Process==CProc.CLEARING_FLASH)
			{
				// Clearing runs INIT, then ERASE, then DEINIT, and then reads the now empty
				// headers back.
				switch (request.Command)
				{
					// dla programowania pamiêci
					case "INIT":
						CP.FlashClear();
						break;
					case "ERASE":
						CP.MemDeInit();
						break;
					case "DEINIT":
						Process=CProc.NONE;
						MessageBox.Show(Program.LanguageSET.GetString("msg_mem_clear"),"SAW",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						GetDataFromSAW(); // odczytaj zawartoœc pamiêci
						break;
				}
			} else
				if (Process==CProc.R_ONLY_INFO) // same nag³ówki
			{
				// Only an INFO reply is valid in this state; any other command is shown and then
				// thrown as an exception.
				if (request.Command!="INFO")
				{
					MessageBox.Show(this, "request.Command != Commands.CMD_Info","SAW",MessageBoxButtons.OK,MessageBoxIcon.Error);
					throw new Exception("request.Command != Commands.CMD_Info");
				}
				SAW6000.LoadData(request.response);
				// The device's own type, known only now, decides whether it is compatible.
				isCompatible=TypeSAW.isCompatibleDevice(TypeSAW.devToString(SAW6000.DevType));
				if (!isCompatible)
				{
					MessageBox.Show(Program.LanguageSET.GetString("msg_not_compatible"));
				}
				// After a fresh INFO read, clearSaved is called on the displayed project and
				// synchronization drops, which lets canProgramming allow a write.
				if (DisplayedProject != null)
				{
					DisplayedProject.clearSaved();
				}
				ProjectsSynchronized=false;
				Process=CProc.NONE;
				// aktualizacja informacji na ekranie
				adjustGUI();
                if (FProcess == CProcF.AND_PROGRAMMING)
                {
                    tmrAndProg.Enabled = true;
                }
                setMasterCheckboxChecked();
			} else // odczyt danych
				if (Process==CProc.READING_HEADERS) // tylko nag³ówki
			{
				switch (request.Command)
				{
					case "INFO":
						SAW6000.LoadData(request.response);
						// The device volume goes into both projects and main_vol, so the volume
						// button shows the device value.
						SAWProject.Volume=SAW6000.Volume;
						if (DisplayedProject!=null)
						{
							DisplayedProject.Volume=SAW6000.Volume;
						}
						main_vol=SAW6000.Volume;
						setMasterCheckboxChecked();
						ReadContent=RCon.SEQUENCE_PAGE;
						CP.ReadPage(2);
						break;
					case "R":
						if (ReadContent==RCon.HEADER_PAGE)
						{
							// The request parameter is the page number, which tells the first
							// header page from the second.
							if (Convert.ToInt32(request.Parameter)==0)
							{
								AnalyzeSounds(request.response,0,SAWProject.SoundHeaders,true);
								ReadContent=RCon.HEADER_PAGE;
								CP.ReadPage(1);
							} else
								if (Convert.ToInt32(request.Parameter)==1)
							{
								AnalyzeSounds(request.response,1,SAWProject.SoundHeaders,true);
								// analiza paska mozliwa dopiero po odczytaniu typu
								type_saw=TypeSAW.devToPrj(SAW6000.DevType);

								// A clone, not the same object, so edits in DisplayedProject leave
								// SAWProject as the device copy.
								DisplayedProject=SAWProject.Clone();
								DisplaySequences(DisplayedProject.SequenceHeaders);
                                MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
                                MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);

								Process=CProc.NONE;
								ProjectsSynchronized=true;
								setNoChange();
								adjustGUI();
								// With amplify unchecked, the power is locked first and the dump
								// starts from the PWMLVL reply; with it checked, a full read
								// starts the dump here.
								if (!btnAmplify.Checked)
								{
									Process=CProc.LOCKING_FULL_PWR;
									CP.StrongPwrDisable();
								} else
									if (FProcess==CProcF.READING_TOTAL)
								{
									Process=CProc.NONE;
									tmrWait.Enabled=true;
								}
							}
						} else if (ReadContent==RCon.SEQUENCE_PAGE)
						{	// dane o sekwencjach
							AnalyzeSequences(request.response,SAWProject.SequenceHeaders);
							ReadContent=RCon.HEADER_PAGE;
							CP.ReadPage(0);
						}
						break;
				}
			} else
				if (Process==CProc.READING_SOUNDS) // zrzucanie danych
			{
				switch (request.Command)
				{
					case "R":
						if (ReadData(request.response)==0)
						{
							makeShadow();
							WaitForm.lblStatus.Text=Program.LanguageSET.GetString("msg_success");
							makeShadow();
							WaitForm.btnFinish.Visible=true;
							Process=CProc.NONE;
							DumpFile.Close();
							adjustGUI();
						}
						break;
				}
			} else
				if (Process==CProc.WRITING_ALL || Process==CProc.WRITING_PARTIAL) // zapis nowego programu do pamiêci lub zapis Master w SAW
			{
				switch (request.Command)
				{

					case "INIT":
						WaitForm.lblStatus.Text=Program.LanguageSET.GetString("msg_erease_memory");
						if (Process==CProc.WRITING_PARTIAL)
							CP.ClearSector(0);
						else
						CP.FlashClear();
						break;
					case "ERASE":
					case "C":
						WaitForm.lblStatus.Text=Program.LanguageSET.GetString("msg_prog_metai");
						// Eight 32-byte sound headers fill one 256-byte page; header i goes to
						// offset i*32, so header 3 takes bytes 96 to 127.
						byte [] buffer = new byte[256];
						byte [] tmp = new byte[32];
						for (int i=0;i<8;i++)
						{
							// odczyt nag³ówka i wpisanie do aktualnego
							tmp=DisplayedProject.SoundHeaders[i].GetBuffer();
							for (int j=0;j<32;j++)
								buffer[i*32+j]=tmp[j];
						}
						// wyslanie pierwszej strony nag³ówków
						WriteContent=WCon.HEADER_PAGE1;
						CP.WritePage(0,buffer);
						break;
					case "W":
						// The four tests run in this order so a state set by a later block is not
						// acted on again in the same reply: HEADER_PAGE1 becomes HEADER_PAGE2 only
						// after the HEADER_PAGE2 test has been passed.
						if (WriteContent==WCon.DATA_STREAM)
						{
							// A return of 1 means one more audio page went out and its "W" reply
							// returns here; 0 means all audio is written and the volume is saved;
							// -1 has already ended the write.
							if (ProgramData()==0)
							{
								WaitForm.lblStatus.Text=Program.LanguageSET.GetString("msg_set_vol");
								CP.SaveVolume(DisplayedProject.Volume);

							}
						}
						if (WriteContent==WCon.SEQUENCE_PAGE)
						{
							// The first call after the sequence page opens the first unsaved
							// sound; if none is left it returns 0 at once and the volume is saved
							// straight away.
							if (ProgramData()==0)
							{
								WaitForm.lblStatus.Text=Program.LanguageSET.GetString("msg_set_vol");
								CP.SaveVolume(DisplayedProject.Volume);
							}
						}
						if (WriteContent==WCon.HEADER_PAGE2) 
						{
							WaitForm.lblStatus.Text=Program.LanguageSET.GetString("msg_prog_seq");
							byte [] buffer2 = new byte[256];
							byte [] tmp2 = new byte[16];
							// Sixteen 16-byte sequence headers fill page 2; header i goes to
							// offset i*16.
							for (int i=0;i<16;i++)
							{
								// odczyt nag³ówka i wpisanie do aktualnego
								tmp2=DisplayedProject.SequenceHeaders[i].GetBuffer();
								for (int j=0;j<16;j++)
									buffer2[i*16+j]=tmp2[j];
							}
							// wyslanie nag³ówków sekwencji
							WriteContent=WCon.SEQUENCE_PAGE;
							CP.WritePage(2,buffer2);
						}
						if (WriteContent==WCon.HEADER_PAGE1)
						{
							// przepisuje nag³ówki 9-16
							byte [] buffer2 = new byte[256];
							byte [] tmp2 = new byte[32];
							for (int i=0;i<8;i++)
							{
								// odczyt nag³ówka i wpisanie do aktualnego
								tmp2=DisplayedProject.SoundHeaders[i+8].GetBuffer();
								for (int j=0;j<32;j++)
									buffer2[i*32+j]=tmp2[j];
							}
							// wyslanie drugiej strony nag³ówków
							WriteContent=WCon.HEADER_PAGE2;
							CP.WritePage(1,buffer2);
						}
						break;
					case "SAVVOL":
						CP.MemDeInit();
						break;
					case "DEINIT": // gotowe-finish
						WaitForm.lblStatus.Text=Program.LanguageSET.GetString("msg_success");
						WaitForm.btnFinish.Visible=true;
						MessagesForm.btnUndo.Enabled=false;
						Process=CProc.NONE;
						// On DEINIT the mirror becomes a clone of what was written, so both
						// projects match and ProjectsSynchronized can be true.
						SAWProject=DisplayedProject.Clone();
						MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
						MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
						ProjectsSynchronized=true;
						adjustGUI();
						break; 
				}
			}
        } // ResponseOK

		/// <summary>
		/// Appends one 256-byte page to the dump file and asks for the next page; returns 1 while
		/// more pages follow and 0 once 4096 pages (1,048,576 bytes) are stored.
		/// </summary>
		public int ReadData(byte[] buffer)
		{
			if (PageCount<4096)
			{
				DumpFile.Write(buffer,0,256);
				// The bar shows the page just written; its maximum is 4095, the last value it
				// takes before the counter reaches 4096.
				WaitForm.progressBarProgram.Value=PageCount;
				PageCount++;
				// After page 4095 is written the counter is 4096, so no further request goes out
				// and 0 ends the read.
				if (PageCount==4096) return 0; else
				{
					CP.ReadPage(PageCount);
					return 1;
				}
			} else return 0;
		}

		public const int TOTAL_DATA_SPACE = 1044480; // Zakres komórek wykorzystywanych do zapisu tego SAW

		/// <summary>
		/// Sends at most one 256-byte audio page per call. It returns 1 when a page went out and
		/// another "W" reply will call back. It returns 0 when no unsaved, defined sound is left,
		/// and -1 when a sound's data cannot be opened, which abandons the write.
		/// Sounds already marked SavedInDevice, and slots whose SoundNr is not index+1, are
		/// skipped.
		/// </summary>
		public int ProgramData()
		{
			// The scan starts at index 0 on every call; the sound in progress is found again
			// because it is the first defined sound still unsaved.
			for (int i=0;i<DisplayedProject.SoundHeaders.Count();i++)
            {
                if (!DisplayedProject.SoundHeaders[i].SavedInDevice)
                {
                    if (DisplayedProject.SoundHeaders[i].SoundNr==i+1)
                    {
                        // A null stream means a new sound begins here: its source is opened and
                        // the page counter and progress bar are reset.
                        if (TempFile==null)
                        {
                            String sourcePath = null;
                            long position;
                            String dataFile = DisplayedProject.SoundHeaders[i].DataFileName;

                            // The sound's own data file is read from its start; without it the
                            // dump file is used, read from the smaller of DumpOffset and
                            // StartPage*256 (StartPage 20 gives 5120, so a DumpOffset of 6000
                            // drops to 5120 and 4096 stays).
                            if (System.IO.File.Exists(dataFile))
                            {
                                sourcePath = dataFile;
                                position = 0;
                            }
                            else
                            {
                                if (System.IO.File.Exists(Tools.dumpFile()))
                                {
                                    sourcePath = Tools.dumpFile();
                                    long temp = DisplayedProject.SoundHeaders[i].StartPage * 256;
                                    if (DumpOffset > temp)
                                    {
                                        DumpOffset = temp;
                                    }
                                    position = DumpOffset;
                                }
                                else // nie mo¿na otworzyæ
                                {
                                    MessageBox.Show(Program.LanguageSET.GetString("msg_cant_find_tmps") + dataFile + " , " + Tools.dumpFile());
                                    // A missing or unopenable source abandons the write: -1, and
                                    // the volume is not saved nor the projects synchronized.
                                    Process = CProc.NONE;
                                    WaitForm.Close();
                                    return -1;
                                }
                            }

                            try
                            {
                                TempFile = new FileStream(sourcePath, FileMode.Open, FileAccess.Read);
                                TempFile.Position = position;
                            }
                            catch (Exception)
                            {

                                MessageBox.Show(Program.LanguageSET.GetString("msg_cant_open_tmp") + sourcePath);
                                Process = CProc.NONE;
                                WaitForm.Close();
                                return -1;
                            }
                            // PageCount counts pages within this sound; the device page is
                            // StartPage plus PageCount.
                            PageCount = 0;
                            WaitForm.progressBarProgram.Value = 0;
                            // obliczenie ile stron zajmie nagranie
                            WaitForm.progressBarProgram.Maximum = (int)Math.Ceiling(DisplayedProject.SoundHeaders[i].SoundLength / 256d);
                            WaitForm.lblStatus.Text = Program.LanguageSET.GetString("msg_prog_voice") + "\n"
                                + DisplayedProject.SoundHeaders[i].Description + "...";
                        }
                        byte[] buffer = new byte[256];
                        int length = TempFile.Read(buffer, 0, 256); // wczytanie kolejnej strony
                        // Reaching the page count ends the sound even if the source holds more
                        // bytes, which matters in the dump file, where the next sound follows
                        // directly.
                        if (WaitForm.progressBarProgram.Maximum == PageCount)
                            length = 0;
                        if (length != 0) // jest jeszcze coœ do przes³ania
                        {
                            // A short last page is padded with 255: with 1000 bytes the pages hold
                            // 256, 256, 256 and 232 bytes, and the last 24 bytes become 255.
                            if (length < 256)
                            {
                               for (int il = 0; il < 256 - length; il++)
                                {
                                    buffer[length + il] = 255;
                                }
                            }

                            WriteContent = WCon.DATA_STREAM;
                            CP.WritePage(DisplayedProject.SoundHeaders[i].StartPage + PageCount, buffer);
                            PageCount++;
                            WaitForm.progressBarProgram.Value = PageCount;
                            return 1;
                        }
                        // w tym miejscu wiadomo, ¿e komunikat jest ju¿ nagrany w SAW
                        // oznaczam komunikat jako poprawnie nagrany
                        DisplayedProject.SoundHeaders[i].SavedInDevice = true;
                        DumpOffset = TempFile.Position;
                        // zakoñczenie transakcji
                        TempFile.Close();
                        TempFile = null;

                    }
                }
                
            }

			// Returning 0 fills the bar, whether or not any sound needed writing.
			WaitForm.progressBarProgram.Value=WaitForm.progressBarProgram.Maximum;
            return 0;
        }

        // obs³uga b³êdów komunikacji
        public void ResponseTimeout(object sender , EventArgs e)
        {
            CommRequest request = ((CommProtocol)sender).request;
            Process=CProc.NONE;
            if (TempFile!=null) { TempFile.Close(); TempFile=null; }
            switch (request.Command)
            {
                case "PLAY":
					MessageBox.Show(Program.LanguageSET.GetString("msg_cant_open_voice"),"SAW",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					break;
				case "ALARM":
                    MessageBox.Show(Program.LanguageSET.GetString("msg_cant_open_siren"),"SAW",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					break;
				case "START":
                    MessageBox.Show(Program.LanguageSET.GetString("msg_cant_open_seq"),"SAW",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					break;
				default:
                    MessageBox.Show(Program.LanguageSET.GetString("msg_msg_timeout") + request.Command + "\n" +Program.LanguageSET.GetString("msg_process_broken"),"SAW",MessageBoxButtons.OK,MessageBoxIcon.Error);
					MessageBox.Show(Program.LanguageSET.GetString("msg_recived") + request.response.Length.ToString() + "B :" + Encoding.UTF8.GetString(request.response,0,request.response.Length) ,"SAW",MessageBoxButtons.OK,MessageBoxIcon.Error);
					Close();
					break;
            }
        }

		/// <summary>
		/// Part 0 fills slots 0 to 7 and part 1 fills slots 8 to 15 from 32-byte records at i*32;
		/// it returns 0 in every case.
		/// </summary>
		public int AnalyzeSounds(byte[] buffer , int part , SndHeader[] SH, bool SavedInSAW)
		{
			for (int i=0;i<8;i++)
			{
				SH[i+8*part]=new SndHeader(buffer,i*32,SavedInSAW);
			}
			return 0;
		}

		/// <summary>
		/// Builds one header per 16 bytes, as many as the array holds; 16 headers take the whole
		/// 256-byte page.
		/// </summary>
		public void AnalyzeSequences( byte[] buffer , SeqHeader[] SH)
		{
			for(int i=0;i<SH.Count();i++)
			{
				SH[i]=new SeqHeader(buffer,i*16);
			}
		}

		/// <summary>
		/// A slot counts as defined only when its SeqNr equals its position plus one; other rows
		/// show "-", which btnUp and btnDown read in column 2 to find empty rows.
		/// </summary>
		public void DisplaySequences(SeqHeader[] SH)
		{
			for(int i=0;i<SH.Count();i++)
			{
				if (SH[i].SeqNr!=i+1)
				{
					listViewSequences.Items[i].Text="-";
					listViewSequences.Items[i].SubItems[1].Text="-";
					listViewSequences.Items[i].SubItems[2].Text="-";
					listViewSequences.Items[i].SubItems[3].Text="-";
					listViewSequences.Items[i].SubItems[4].Text="-";
					listViewSequences.Items[i].SubItems[5].Text="-";
					listViewSequences.Items[i].SubItems[6].Text="-";
				} else
				{
					listViewSequences.Items[i].Text=SH[i].SeqNr.ToString();
					// A number of 0 means the sequence has no siren, or no message.
					if (SH[i].AlarmNr > 0) listViewSequences.Items[i].SubItems[1].Text=SH[i].AlarmNr.ToString(); else listViewSequences.Items[i].SubItems[1].Text=Program.LanguageSET.GetString("msg_not_exists");
					// Times are stored in milliseconds and shown in seconds with two decimals:
					// 2500 shows as "2.50 s", with the culture's decimal separator.
					listViewSequences.Items[i].SubItems[2].Text=(SH[i].AlarmTime/1000.0).ToString("0.00 s");
					listViewSequences.Items[i].SubItems[3].Text=(SH[i].PauseTime1/1000.0).ToString("0.00 s");
					if (SH[i].MessageNr > 0) listViewSequences.Items[i].SubItems[4].Text=SH[i].MessageNr.ToString(); else listViewSequences.Items[i].SubItems[4].Text=Program.LanguageSET.GetString("msg_not_exists");
					listViewSequences.Items[i].SubItems[5].Text=(SH[i].MessageTime/1000.0).ToString("0.00 s");
					listViewSequences.Items[i].SubItems[6].Text=(SH[i].PauseTime2/1000.0).ToString("0.00 s");
				}
			}
		}	


		private void listViewSequences_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Any change of selection stops a playing sound and restores the play button, since
            // its timer matched the previously selected sequence.
            bool is_connected = isConnected();
            bool canVoice = canVoices() == null;
            bool play_en = false;
            int indx = 1;
            if (is_connected)
            {
                Program.MainRef.CP.StopSound();
                if (IsBtnPlaying)
                {
                    IsBtnPlaying = false;
                    btnPlaySeq.Image = images.play;
                    UnlockButtonPlay();
                }
            }

            if (!(listViewSequences.SelectedItems.Count > 0)) play_en = false;
            else
            {
                indx = listViewSequences.SelectedItems[0].Index;
                // These early returns leave the play button as it was and skip setSAWType.
                if (!is_connected)
                {
                    play_en = false;
                    return;
                }
                if (!ProjectsSynchronized)
                {
                    play_en = false;
                    return;
                }
                if (DisplayedProject == null)
                {
                    play_en = false;
                    return;
                }
                // Play is offered only for a defined slot, one whose SeqNr is its position plus
                // one.
                if (DisplayedProject.SequenceHeaders[indx].SeqNr != indx + 1)
                {
                    play_en = false;
                }
                else
                    play_en = true;
            }
			if (btnPlaySeq.Enabled != play_en)
				btnPlaySeq.Enabled=play_en;
            setSAWType(is_connected);
        }

		/// <summary>
		/// Closing is cancelled when the user cancels or a chosen save fails; otherwise the
		/// disconnect handler is removed first, so the protocol's own disconnect does not run the
		/// unplug handling, and any error while disconnecting is ignored.
		/// </summary>
		private void FormMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			String msg=Program.LanguageSET.GetString("msg_lost_changes2");
			if (!maybeSave(msg))
			{
				e.Cancel=true;
				return;
			}
			// Roz³¹czenie z urz¹dzeniem
			try
			{
				if (CP!=null)
				{
					CP.Device.OnDisConnected-=new UsbHidDevice.DisConnectedDelegate(USBDeviceDisconnected);
					CP.Disconnect();
				}
			} catch(Exception)
			{
			}
		}

		/// <summary>
		/// Also reached through tmrAndProg after a connect with AND_PROGRAMMING, in which case the
		/// overwrite question is skipped.
		/// </summary>
		private void btnProgram_Click(object sender, System.EventArgs e) // programmowanie
		{
			string msg=canProgramming(isConnected());
			if (msg!=null)
			{
				MessageBox.Show(this,msg,"SAW",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}

			if (FProcess!=CProcF.AND_PROGRAMMING)
			{
				string text=Program.LanguageSET.GetString("msg_over_prog");
				if (DialogResult.Yes!=MessageBox.Show(text,"SAW",MessageBoxButtons.YesNo
					,MessageBoxIcon.Question)) return;
			}
			// FProcess is cleared here so the tmrAndProg path runs only once.
			FProcess=CProcF.NONE;
            WaitForm=new FormWait();
			Process=CProc.WRITING_ALL;
			// The write is partial when any defined sound is already marked SavedInDevice: INIT
			// then clears only sector 0, and ProgramData skips the saved sounds.
			for (int i=0;i<16;i++)
			{
				if(DisplayedProject.SoundHeaders[i].SoundNr==i+1)
				{
					if(DisplayedProject.SoundHeaders[i].SavedInDevice) 
					{ Process=CProc.WRITING_PARTIAL;
					break; }
				}
			}
			// Czyszczenie pamiêci
			WaitForm.lblStatus.Text=Program.LanguageSET.GetString("msg_init_memory");
			// Each write starts reading dump-sourced sounds at position 4096, unless a sound's
			// StartPage*256 is lower.
			DumpOffset=4096;
			CP.MemInit();
			makeShadow();
			// ShowDialog blocks here while replies arrive through Invoke and drive the chain, and
			// it returns when the dialog is closed.
			WaitForm.ShowDialog();
			backShadow();

		}

		/// <summary>
		/// Enter (character code 13) acts like the play button, starting or stopping the selected
		/// sequence.
		/// </summary>
		private void listViewSequences_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (Convert.ToInt16(e.KeyChar)==13) // Enter
				btnPLAY2_Click(sender,null);
		}

		/// <summary>
		/// Swaps the selected sequence with the one above and keeps SeqNr equal to position plus
		/// one: moving index 3 (SeqNr 4) up raises index 2 to 4 and lowers index 3 to 3, and the
		/// swap then leaves 3 at index 2 and 4 at index 3.
		/// </summary>
		private void btnUp_Click(object sender, System.EventArgs e)
		{
			if (isConnected())
			{
				Program.MainRef.CP.StopSound();
			}
			if (listViewSequences.SelectedItems.Count==0) return;
			int index=listViewSequences.SelectedItems[0].Index;
			if (index==0) return;
			// A row showing "-" is an undefined slot and is not moved.
			if (listViewSequences.Items[index].SubItems[2].Text=="-") return;
			// An empty slot above is not swapped downward, as moving down forbids too.
			if (listViewSequences.Items[index-1].SubItems[2].Text=="-") return;
			// zamiana indeksów
			DisplayedProject.SequenceHeaders[index-1].SeqNr++;
			DisplayedProject.SequenceHeaders[index].SeqNr--;
			SeqHeader temp = DisplayedProject.SequenceHeaders[index-1];
			DisplayedProject.SequenceHeaders[index-1]= DisplayedProject.SequenceHeaders[index]; 
			DisplayedProject.SequenceHeaders[index]= temp; 
			// zamiana wyœwietlanych 
			DisplaySequences(DisplayedProject.SequenceHeaders);
			// Selection is cleared and set on the moved row so repeated clicks keep moving the
			// same sequence.
			for (int i=0;i<listViewSequences.Items.Count;i++)
				listViewSequences.Items[i].Selected=false;
			listViewSequences.Items[index-1].Selected=true;
			setChange();
			ProjectsSynchronized=false;
			adjustGUI();
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			// Mirror of btnUp_Click: swaps with the row below, with the SeqNr changes reversed.
			if (isConnected()) Program.MainRef.CP.StopSound();
			if (listViewSequences.SelectedItems.Count==0)return;
			int index=listViewSequences.SelectedItems[0].Index;
			if (index==listViewSequences.Items.Count-1) return;
			if (listViewSequences.Items[index].SubItems[2].Text=="-") return;
			if (listViewSequences.Items[index+1].SubItems[2].Text=="-") return;
			// zamiana indeksów
			DisplayedProject.SequenceHeaders[index+1].SeqNr--;
			DisplayedProject.SequenceHeaders[index].SeqNr++;
			SeqHeader temp = DisplayedProject.SequenceHeaders[index+1];
			DisplayedProject.SequenceHeaders[index+1]= DisplayedProject.SequenceHeaders[index]; 
			DisplayedProject.SequenceHeaders[index]= temp; 
			// zamiana wyœwietlanych 
			DisplaySequences(DisplayedProject.SequenceHeaders);
			for (int i=0;i<listViewSequences.Items.Count;i++)
				listViewSequences.Items[i].Selected=false;
			listViewSequences.Items[index+1].Selected=true;
			setChange();
			ProjectsSynchronized=false;
			adjustGUI();
		}

		/// <summary>
		/// Opens the sequence editor for the selected row, whose voice choice follows the project
		/// type; only a changed result is copied into the project and marks it edited.
		/// </summary>
		private void listViewSequences_DoubleClick(object sender, System.EventArgs e)
		{
			makeShadow();
			SAWProject.Volume=1;
			InputSeqPanel isp=new InputSeqPanel(listViewSequences.SelectedItems[0].Index, TypeSAW.isPrjVoice(type_saw));
			isp.ShowDialog();
			if (isp.isChanged())
			{
				isp.transferToProject();
				DisplaySequences(DisplayedProject.SequenceHeaders);
				ProjectsSynchronized=false;
				setChange();
				adjustGUI();
			}
			backShadow();
		}

		/// <summary>
		/// Starts a new empty project of the current type, after the user may save; SAWProject is
		/// kept, so the device mirror stays.
		/// </summary>
		private void nowyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!maybeSave())
				return;
			DisplayedProject=new Project(TypeSAW.anyDevType(type_saw));
			DisplaySequences(DisplayedProject.SequenceHeaders);
            MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
            MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
			MessagesForm.btnUndo.Enabled=false;
			ProjectsSynchronized=false;
			adjustGUI();
		}

		private void menuStrip_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{

		}

		/// <summary>
		/// Reads the whole device memory into FileName, which is created or truncated first; false
		/// only when the file cannot be created, otherwise true once the wait dialog closes,
		/// however the read ended.
		/// </summary>
		public bool ImportSAWData(String FileName)
		{
			try // dostêp do pliku tymczasowego
			{
				DumpFile=new FileStream(FileName,FileMode.Create, FileAccess.Write);
			} 
			catch(Exception)
			{
				return false;
			}
			// odczyt ca³ej zawartoœci pamiêci
			WaitForm=new FormWait();
			WaitForm.progressBarProgram.Value=0;
			WaitForm.progressBarProgram.Maximum=4095;
			WaitForm.lblStatus.Text=Program.LanguageSET.GetString("msg_read_data");
			Process=CProc.READING_SOUNDS;
			PageCount=0;
			CP.ReadPage(0);
			makeShadow();
			WaitForm.ShowDialog();
			backShadow();
			return true;
		}


		private void btnImport_Click(object sender, System.EventArgs e)
		{
			if (!ImportSAWData(Tools.dumpFile()))
			{
				MessageBox.Show(Program.LanguageSET.GetString("msg_cant_create_tmp"),"SAW",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The result is the success_save flag of the FormProjectInfo built in SAVE mode; the
		/// shadow covers the window while it is built.
		/// </summary>
		private bool saveToFile()
		{
			makeShadow();
            FormProjectInfo pi=new FormProjectInfo(DisplayedProject, SAW6000, WindowType.SAVE);
			backShadow();
			return pi.success_save;
		}

		/// <summary>
		/// A refusal from canSave is shown instead of saving; only a successful save clears the
		/// change flag.
		/// </summary>
		private void zapiszToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string msg=canSave();
			if (msg!=null)
			{
				MessageBox.Show(this,msg,"SAW",MessageBoxButtons.OK
					,MessageBoxIcon.Asterisk);
			} else 
			if (saveToFile())
			{
				setNoChange();
				adjustGUI();
			}
		}

		/// <summary>
		/// True means the caller may go on: there were no changes, the user chose not to save, or
		/// the save worked; false on cancel or a failed save.
		/// </summary>
		private bool maybeSave(string msg=null)
		{
			if (isChange())
			{
				if (msg==null)
				{ 
					msg = Program.LanguageSET.GetString("msg_lost_changes");
				}
				FormYesCancelSave yesNo=new FormYesCancelSave(msg);
				yesNo.ShowDialog(this);
				if (yesNo.isCancel()) { return false; } else
					if (yesNo.isSave())
				{
					if (!saveToFile()) 
						return false;
				} 
			}
			return true;
		}

		/// <summary>
		/// Loads a project through FormProjectInfo in OPEN mode; when project_changed is false
		/// nothing changes, otherwise the type and volume come from the loaded project and it
		/// counts as unsynchronized and unchanged.
		/// </summary>
		private void wczytajToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!maybeSave())
				return;
            makeShadow();
			FormProjectInfo pi=new FormProjectInfo(DisplayedProject, SAW6000, WindowType.OPEN);
            backShadow();
			if (!pi.project_changed)
			{
				return;
			}
			DisplayedProject=pi.project_copy;
			DisplaySequences(DisplayedProject.SequenceHeaders);
            MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
            MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
			MessagesForm.btnUndo.Enabled=false;
			ProjectsSynchronized=false;
			type_saw=TypeSAW.devToPrj(DisplayedProject.DevType);
			main_vol=DisplayedProject.Volume;
			setNoChange();
			adjustGUI();
		}
				

		private void oProgramieToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AboutBox ab=new AboutBox();
			makeShadow();
			ab.ShowDialog();
			backShadow();
		}

		private void instrukcjaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The culture name has '-' replaced by '_', so pl-PL looks for help\pl_PL\help.html
			// under the application folder.
			string CurrentLanguage = CultureInfo.CurrentCulture.ToString();
			CurrentLanguage = CurrentLanguage.Replace("-", "_"); // wywala siê na - w nazwie plk
			try
			{
				// The backslashes are swapped for the platform's separator before the page is
				// opened; any failure shows one "not found" message.
				string helpFile = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "help\\" + CurrentLanguage + "\\help.html";

				// Mono opens no document itself: there the page goes to the desktop's opener, xdg-open.
				string page = helpFile.Replace('\\', Path.DirectorySeparatorChar);
				Process proc1 = Type.GetType("Mono.Runtime") == null ? System.Diagnostics.Process.Start(page) : System.Diagnostics.Process.Start("xdg-open", "\"" + page + "\"");
			}
			catch (Exception) { MessageBox.Show("Help file not found!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error); }
		}

		/// <summary>
		/// Sends a stop command only when canPlaySeq allows playing; otherwise its refusal is
		/// shown.
		/// </summary>
		private void btnStopSeq_Click(object sender, System.EventArgs e)
		{
			string msg=canPlaySeq();
			if (msg!=null)
			{
				MessageBox.Show(msg,"SAW",MessageBoxButtons.OK
					,MessageBoxIcon.Asterisk);
				return;
			}
            Program.MainRef.CP.StopSound();
		}

		private void wyjścieToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The toggle flips before any check, so without a connection the button stays flipped and
		/// only a message shows; unchecking locks power, and checking asks first and flips back on
		/// No.
		/// </summary>
		private void pełnaGłośnośćToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			btnAmplify.Checked=!btnAmplify.Checked;
			if (!isConnected())
			{
				MessageBox.Show(Program.LanguageSET.GetString("msg_not_connect_full_volume"),"SAW",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			} 
			else if (!btnAmplify.Checked)
			{
				Process=CProc.LOCKING_FULL_PWR;
				CP.StrongPwrDisable();
			} else
			{
				if (DialogResult.Yes==MessageBox.Show(Program.LanguageSET.GetString("mst_alert_full_volume"),"SAW",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation))
				{
					Process=CProc.UNLOCKING_FULL_PWR;
					CP.StrongPwrEnable();
				} else
					btnAmplify.Checked=false;
			}
			adjustGUI();
		}

		private void listViewSequences_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private bool isChange()
		{
			return is_change;
		}

		private void setChange()
		{
			is_change=true;
		}

		private void setNoChange()
		{
			is_change=false;
		}
		/// <summary>
		/// Null means saving is allowed; an empty project (no sequences and no voice messages) or
		/// one with partial entries gets a refusal.
		/// </summary>
		private string canSave()
		{
			if (DisplayedProject==null || (DisplayedProject.cntSequence()==0 && DisplayedProject.cntVoiceMsg()==0))
			{
				return Program.LanguageSET.GetString("msg_cant_save_empty");
			} else
				if (DisplayedProject.cntPartial()>0)
			{
				return Program.LanguageSET.GetString("msg_notcomplete");
			}
			return null;
		}

		/// <summary>
		/// Checks run in order and the first failure's message is returned: connection,
		/// synchronization, a selected row, then a defined sequence in that row.
		/// </summary>
		private string canPlaySeq()
		{
			if (!isConnected())
			{
				return Program.LanguageSET.GetString("msg_connection_req");
			} else
				if (!ProjectsSynchronized)
			{
				return Program.LanguageSET.GetString("msg_data_change_play");
			} else
				if (!(listViewSequences.SelectedItems.Count>0))
			{
				return Program.LanguageSET.GetString("msg_not_sel_seq");
			} else
			{
				int selectSeq=listViewSequences.SelectedItems[0].Index;
				if (DisplayedProject==null || DisplayedProject.SequenceHeaders[selectSeq].SeqNr!=selectSeq+1)
				{
					return Program.LanguageSET.GetString("msg_not_sel_seq"); ;
				}
			}
			return null;
		}

		/// <summary>
		/// Programming needs a connection, unsynchronized projects and a project type that fits the
		/// device; if the type check throws, a message shows and the method still returns null.
		/// </summary>
		private string canProgramming(bool is_connected) // programowanie
		{
			if (!is_connected)
			{
				return Program.LanguageSET.GetString("msg_notconnected");
			} else
				if (ProjectsSynchronized)
			{
				return Program.LanguageSET.GetString("msg_issynchro");
			}
			else try
				{
					if (!TypeSAW.compProjDev(type_saw,SAW6000.DevType)) 
					{
						return Program.LanguageSET.GetString("msg_saw_not_compatibile");
					}
				} catch (Exception)
				{
					MessageBox.Show("Device is not compatibile");
				}
			
			return null;
		}

		private string canGetHeaders(bool is_connected)
		{
			if (!is_connected)
			{
				return Program.LanguageSET.GetString("msg_notconnected");
			} else
				if (ProjectsSynchronized)
			{
				return Program.LanguageSET.GetString("msg_issynchro");
			}
			return null;
		}

		/// <summary>
		/// A full read stays allowed while synchronized when the project has partial entries, so
		/// missing data can be read again.
		/// </summary>
		private string canGetAll(bool is_connected)
		{
			if (!is_connected)
			{
				return Program.LanguageSET.GetString("msg_notconnected");
			} else
				if (ProjectsSynchronized && !isPartial())
			{
				return Program.LanguageSET.GetString("msg_issynchro");
			}
			return null;
		}

		private string canVoices()
		{
			if (!TypeSAW.isPrjVoice(type_saw))
			{
				return Program.LanguageSET.GetString("msg_not_sup_voices");
			}
			return null;
		}

		private string canConnect()
		{
			if (isConnected())
			{
				return Program.LanguageSET.GetString("msg_still_connected");
			}
			return null;
		}

		private bool isPartial()
		{
			return DisplayedProject!=null && DisplayedProject.cntPartial()>0;
		}

		/// <summary>
		/// Maps level 0, 1 or 2 to the volume image; any other value leaves the image as it is.
		/// </summary>
		private void adjustGUIVolume()
		{
			switch(main_vol)
			{
				case 0:
					btnVolume.Image=images.btn_minus_12db;
					break;
				case 1:
					btnVolume.Image=images.btn_minus_6db;
					break;
				case 2:
					btnVolume.Image=images.btn_zero_db;
					break;
			}
		}

        /// <summary>
        /// Picks the flag for the current culture; an unlisted culture leaves the previous flag.
        /// </summary>
        private void adjustGUILang()
        {
            switch (System.Threading.Thread.CurrentThread.CurrentCulture.Name)
            {
                case "pl-PL":
                    btnLang.Image = images.btn1_f_poland;
                    break;
                case "en-GB":
                    btnLang.Image = images.btn1_f_ukingdom;
                    break;
                case "en-US":
                    btnLang.Image = images.btn1_f_usa;
                    break;
                case "ru-RU":
                    btnLang.Image = images.btn1_f_russia;
                    break;
                case "it-IT":
                    btnLang.Image = images.btn1_f_italy;
                    break;
                case "fr-FR":
                    btnLang.Image = images.btn1_f_france;
                    break;
                case "de-DE":
                    btnLang.Image = images.btn1_f_germany;
                    break;
                case "ro-RO":
                    btnLang.Image = images.btn1_f_rumuny;
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Recomputes every state-dependent control from the connection, the flags and the can*
        /// checks; called after each action that changes them.
        /// </summary>
        private void adjustGUI()
		{
			bool is_connected=isConnected();
			string msg_can_save=canSave();
			bool is_synchro=ProjectsSynchronized;
			bool is_partial=isPartial();
			string msg_can_prog=canProgramming(is_connected);
			bool canVoice = canVoices()==null;
			bool canPlay = canPlaySeq()==null;
            

			btnPlaySeq.Visible=true;
            btnConnect.Enabled = true ;
            btnToSAW.Enabled =msg_can_prog==null ;
			// Both can* checks return null only when connected, so each of these two expressions
			// comes down to is_connected.
			btnPartToComputer.Enabled=(canGetHeaders(is_connected)==null | is_connected) ;
			btnAllToComputer.Enabled=(canGetAll(is_connected)==null | is_connected) ;
			btnSaveDocument.Enabled = (msg_can_save==null);
			btnPlaySeq.Enabled=canPlay;
			btnMessages.Enabled=canVoice;
			adjustGUILang();
			btnVoice.Checked=canVoice;
			btnTone.Checked=!canVoice;
			adjustGUIVolume();
			setSAWType(is_connected);
        }

        // metoda rozpoznawania roz³¹czenia urz¹dzenia
        public void USBDeviceDisconnected(UsbHidDevice dev)
        {
			if (InvokeRequired)
			{
				Invoke(new DlgUSBDeviceDisconnected(USBDeviceDisconnected), dev);
				return;
			}
			if (isConnected()) return;
			CP.Device.OnDisConnected-=new UsbHidDevice.DisConnectedDelegate(USBDeviceDisconnected);
			CP.Device.Disconnect();

			// A project with partial entries is replaced by empty ones of the current type, so
			// incomplete data does not remain on screen.
			if (DisplayedProject!=null && DisplayedProject.cntPartial()>0) // je¿eli projekt jest uszkodzony to niszczyæ
			{
                SAWProject = new Project(TypeSAW.anyDevType(type_saw));
                DisplayedProject = new Project(TypeSAW.anyDevType(type_saw));
                DisplaySequences(DisplayedProject.SequenceHeaders);
                MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
                MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
			}
			destroySAW();
			adjustGUI();

			Console.Beep();
			MessageBox.Show(Program.LanguageSET.GetString("msg_was_disconnected"),"SAW",MessageBoxButtons.OK);
			// Cleanup closes the dump file, the sound being streamed and the wait dialog, so an
			// interrupted read or write does not leave the modal dialog open nor resume later.
			btnConnect.Image=btnDisconnectIcon;
			if (DumpFile!=null)
				DumpFile.Close();
			if (TempFile!=null) { TempFile.Close(); TempFile=null; }
			if (tmrWait!=null) tmrWait.Stop();
			if (WaitForm!=null) WaitForm.Close();
			btnConnect.Image=btnDisconnectIcon;
			IsConnectedButton = false;
		}

		/// <summary>
		/// Each connect attempt gets a new protocol object with both reply handlers attached; the
		/// previous one is simply replaced.
		/// </summary>
		private void initCP()
		{
			CP=new CommProtocol(this);
			CP.ResponseOK+=new EventHandler(ResponseOK_MainMenu);
			CP.ResponseTimeout+=new EventHandler(ResponseTimeout);
		}

		private void destroySAW()
		{
		}

		/// <summary>
		/// One button for both directions, chosen by IsConnectedButton: connecting opens
		/// FormConnect after initCP and, on success, subscribes to unplug events and sends INFO;
		/// disconnecting resets the button only when the device no longer reports a connection.
		/// </summary>
		private void btnConnect_Clicked(object sender, System.EventArgs e)
		{
			if (!IsConnectedButton)
			{
				if (isConnected()) return;
				makeShadow();
				FormConnect fc=new FormConnect();
				initCP();
				fc.ShowDialog(false);
				bool is_connected=isConnected();
				if (is_connected)
				{
					CP.Device.OnDisConnected+=new UsbHidDevice.DisConnectedDelegate(USBDeviceDisconnected);
					btnConnect.Enabled = true;
					IsConnectedButton = true;
					GetInfoFromSAW(CProcF.NONE);
					btnConnect.Image=btnConnectIcon;
				}
				backShadow();
				setMasterCheckboxChecked();
			} else
			{
				CP.Device.Disconnect();
				adjustGUI();
				if (!isConnected())
				{
					btnConnect.Image=btnDisconnectIcon;
					checkBoxMaster.Visible = false;
					labelMaster.Visible = false;
					IsConnectedButton = false;
				}
			}
		}

		public bool isConnected()
		{
			return CP!=null && CP.Device!=null && CP.Device.IsDeviceConnected;
		}

		/// <summary>
		/// Text from index 4 onward with "0x" in front: "ABCD1234" gives "0x1234".
		/// </summary>
		private static string typeSAWFromMenu(ToolStripMenuItem mi)
		{
			return ("0x" + mi.Text.Substring(4));
		}

		/// <summary>
		/// Fills the project-type label and, when connected, the device label built from the type
		/// string without its "0x", the firmware and, for types with a hardware revision, that
		/// revision.
		/// </summary>
		private void setSAWType(bool is_connected)
		{
			projectVersion.Text=Program.LanguageSET.GetString(type_saw);
			lblCompatible.Text="";
            String s_saw_dev;
			bool HWRev = false;
			if (is_connected)
			{
				s_saw_dev=TypeSAW.devToString(SAW6000.DevType).Substring(2); // pomijam 0x z nag³ówka
				string first_two=s_saw_dev.Remove(2);
                
				// The second digit decides whether a hardware revision is shown: for "2163" it is
				// '1', so the label gets " HW" and enables the master/slave checks.
				if (first_two[1]=='1')
					HWRev= true;

                String sectionOfDevicePrefix;

                // The third digit picks the prefix and rewrites the number: "2163" has '6', giving
                // "SAB" and "3" + '1' + "0" + '3' = "3103", shown as "SAB-3103 FW..." with the
                // firmware in hex.
                if (s_saw_dev[2] == '6') // SAB-606, SAB-61Z, SAB-62Z, SAB-63Z, SAB-651
                {
                    sectionOfDevicePrefix = "SAB";
                    s_saw_dev = "3" + first_two[1] + "0" + s_saw_dev[3];
                }
                else if (s_saw_dev[2] == '5') // SAB-50Z
                {
                    sectionOfDevicePrefix = "SAB";
                    s_saw_dev = first_two + "0" + s_saw_dev[3];
                }
                else if (s_saw_dev[2] == '1') // SAW-61x
                {
                    sectionOfDevicePrefix = "SAW";
                    s_saw_dev = "3" + first_two[1] + "0" + s_saw_dev[3];
                }
                else
                {
                    sectionOfDevicePrefix = "SAW";
                }

                StringBuilder sb = new StringBuilder();
				sb.Append(sectionOfDevicePrefix);
				sb.Append("-");
				sb.Append(s_saw_dev);
				sb.Append(" FW");
				sb.Append(SAW6000.FWVer.ToString("x"));
				if (HWRev)
				{
					sb.Append(" HW");
					sb.Append(SAW6000.HWRev.ToString("x"));
                    setMasterCheckboxVisibility(true);
                    // Master/slave is offered only for hardware revision 32 or more, which shows
                    // in hex as "20".
                    if (SAW6000.HWRev >= 32)
                        MasterLabelEnabled = true;
                    else
                        MasterLabelEnabled = false;
                } else { MasterLabelEnabled = false; setMasterCheckboxVisibility(false);  }
				connectVersion.Text=sb.ToString();
			} else
			{
				connectVersion.Text=Program.LanguageSET.GetString("msg_offline");
			}
            // Set on every call, offline too, so a disconnect disables the master/slave controls.
            setMasterCheckboxEnabled(MasterLabelEnabled & is_connected);
		}

		/// <summary>
		/// Connects without the dialog and reads INFO with AND_PROGRAMMING, so a write follows once
		/// the INFO reply is handled.
		/// </summary>
		private void polaczizapiszToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string msg=canConnect();
			if (msg!=null)
			{
				MessageBox.Show(this,msg,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			initCP();
			if (!FormConnect.Connect())
			{
				MessageBox.Show(this,"Niestety nie udało się połączyć z urządzeniem SAW.","SAW",
					MessageBoxButtons.OK,MessageBoxIcon.Error);
			} else
			{
				CP.Device.OnDisConnected+=new UsbHidDevice.DisConnectedDelegate(USBDeviceDisconnected);
				GetInfoFromSAW(CProcF.AND_PROGRAMMING);
			}
		}

		/// <summary>
		/// Both projects are reset and Tools.tmpDirReset is called before the header read, so
		/// nothing of an earlier read stays on screen.
		/// </summary>
		private void odczytajNaglowkiToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!maybeSave())
				return;
			SAWProject=new Project(TypeSAW.anyDevType(type_saw));
			DisplayedProject=new Project(TypeSAW.anyDevType(type_saw));
			Tools.tmpDirReset();
			DisplaySequences(DisplayedProject.SequenceHeaders);
            MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
            MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
			MessagesForm.btnUndo.Enabled=false;
			GetDataFromSAW();
			setMasterCheckboxChecked();
		}

		/// <summary>
		/// When isDeleteVoices reports that the new type drops voice messages, the user may save
		/// first and cancelling stops the change; otherwise the voices are deleted and the
		/// project's DevType set for the new type.
		/// </summary>
		private void changePrjSawType(string new_type)
		{
			if (TypeSAW.isDeleteVoices(type_saw,new_type))
			{
				string msg = Program.LanguageSET.GetString("msg_save_at_type_change");
                if (!maybeSave(msg)) 
				{
					return;
				}
				DisplayedProject.deleteVoices();
				DisplaySequences(DisplayedProject.SequenceHeaders);
				MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
				MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
			}
			type_saw=new_type;
			if (DisplayedProject!=null)
			{
				DisplayedProject.DevType=TypeSAW.devToInt(TypeSAW.anyDevType(new_type));
			}
			adjustGUI();
			showStatusID("msg_turn_voice");
		}

        void setMasterCheckboxVisibility(bool state)
		{
			checkBoxMaster.Visible=state;
			labelMaster.Visible=state;
		}

		void setMasterCheckboxEnabled(bool state)
		{
			checkBoxMaster.Enabled=state;
			labelMaster.Enabled=state;
		}

		/// <summary>
		/// Runs only when MasterLabelEnabled; a MasterSlave byte of 255 shows master and any other
		/// value shows slave.
		/// </summary>
		void setMasterCheckboxChecked() // o tym decyduje to co jest odczytane z urz¹dzenia
		{
			if (MasterLabelEnabled) 
			{ 
				MasterCheckLabel=new string[2];
				MasterCheckLabel[0]=Program.LanguageSET.GetString("lbl_slave");
				MasterCheckLabel[1]=Program.LanguageSET.GetString("lbl_master");
				if (SAW6000.MasterSlave==255)
				{
					// Master
					checkBoxMaster.Checked_=true;
					checkBoxMaster.setCheckButton();
					labelMaster.Text=MasterCheckLabel[1];
				} else
				{
					// Slave
					checkBoxMaster.Checked_=false;
					checkBoxMaster.setCheckButton();
					labelMaster.Text=MasterCheckLabel[0];
				}
			}
		}

		/// <summary>
		/// The status line is cleared by removeStatus when tmrToolTip fires, after 20000 ms.
		/// </summary>
		private void showStatus(String text)
		{
			statLabel.Text=text;
			tmrToolTip.Enabled=true;
		}

		private void showStatusID(String id)
		{
			showStatus(Program.LanguageSET.GetString(id));
		}

		private void removeStatus(object sender, System.EventArgs e)
		{
			tmrToolTip.Enabled=false;
			statLabel.Text="";
		}

		/// <summary>
		/// Status text on mouse entry; for buttons with preconditions the refusal from the matching
		/// can* check is shown instead of the hint, and with no text the status line is left
		/// unchanged.
		/// </summary>
		private void evtStatus(object sender, EventArgs e)
		{
			String msg=null;
			if (sender==btnNewDocument)
			{
				msg=Program.LanguageSET.GetString("tt_new_project");
			} else if (sender==btnOpenDocument)
			{
				msg=Program.LanguageSET.GetString("tt_open_poroject");
			} else if (sender==btnSaveDocument)
			{
				msg=canSave();
				if (msg==null)
				{
					msg=Program.LanguageSET.GetString("tt_save_project");
				}
			} else if (sender==btnAmplify)
			{
				if (btnAmplify.Checked)
				{
					msg=Program.LanguageSET.GetString("tt_off_amplify");
				} else
				{
					msg=Program.LanguageSET.GetString("tt_on_amplify");
				}

			} else if (sender==btnVolume)
			{
				msg=Program.LanguageSET.GetString("tt_volume"); 	
			} else if (sender==btnVoice)
			{
				msg=Program.LanguageSET.GetString("tt_voice_version");
			} else if (sender==btnTone)
			{
				msg=Program.LanguageSET.GetString("tt_tone_version");
			} else if (sender==btnAbout)
			{
				msg=Program.LanguageSET.GetString("tt_about");
			} else if (sender==btnHelp)
			{
				msg=Program.LanguageSET.GetString("tt_help");
			} else if (sender==btnLang)
			{
				msg=Program.LanguageSET.GetString("tt_language");
			} else if (sender==btnConnect)
			{
                if (IsConnectedButton)
                {
                    if (isConnected())
                    {
                        msg = Program.LanguageSET.GetString("tt_disconnect");
                    }
                }
                else
                {
                    if(msg==null){ msg=Program.LanguageSET.GetString("tt_connect"); }

                }
			} else if (sender==btnToSAW)
			{
				msg=canProgramming(isConnected());
				if (msg==null)
				{
					msg=Program.LanguageSET.GetString("tt_prog");
				}
			} else if (sender==btnPartToComputer)
			{
				msg=canGetHeaders(isConnected());
				if (msg==null)
				{
					msg=Program.LanguageSET.GetString("tt_read_head");
				}
			} else if (sender==btnAllToComputer)
			{
				msg=canGetAll(isConnected());
				if (msg==null)
				{
					msg=Program.LanguageSET.GetString("tt_read_all");
				}
			} else if (sender==btnPlaySeq)
			{
				msg=canPlaySeq();
				if (msg==null)
				{
					msg=Program.LanguageSET.GetString("tt_play_seq");
				}
			} else if (sender==btnSirens)
			{
				msg=Program.LanguageSET.GetString("tt_siren_list");
			} else if (sender==btnMessages)
			{
				msg=canVoices();
				if (msg==null)
				{
					msg=Program.LanguageSET.GetString("tt_list_voice");
				}
			}
			if (msg!=null) showStatus(msg);
		}

		/// <summary>
		/// The type changes only when the project is not already of the voice type.
		/// </summary>
		private void evtTypeSaveVoice(object sender, EventArgs e)
		{
			if (TypeSAW.isPrjVoice(type_saw))
			{
				// no need to change, the type has been set as voice already
			}else {
				changePrjSawType(TypeSAW.getPrjVoice());
			}
		}

		private void evtTypeSaveTone(object sender, EventArgs e)
		{
			if (TypeSAW.isPrjTone(type_saw))
			{

			} else {
				changePrjSawType(TypeSAW.getPrjTone());
			}
		}

		private void typUrzadzeniaToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Same reset as the header read, then GetAllDataFromSAW, so a full dump follows the
		/// headers.
		/// </summary>
		private void odczytajWszystkoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!maybeSave())
				return;
			SAWProject=new Project(TypeSAW.anyDevType(type_saw));
			DisplayedProject=new Project(TypeSAW.anyDevType(type_saw));
			Tools.tmpDirReset();
			DisplaySequences(DisplayedProject.SequenceHeaders);
            MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
            MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
			MessagesForm.btnUndo.Enabled=false;
			GetAllDataFromSAW();
			setMasterCheckboxChecked();
		}

		private void zapiszWszystkoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			btnProgram_Click(sender,e);
		}

		/// <summary>
		/// Connects without a dialog, subscribes to unplug events, resets the temporary directory
		/// and both projects, then reads headers only or everything as asked.
		/// </summary>
		private void connectAndRead(bool all)
		{
			if (!maybeSave())
				return;
			initCP();
			if (!FormConnect.Connect())
			{
				string msg = Program.LanguageSET.GetString("err_connection");
				MessageBox.Show(this,msg,"Błąd",MessageBoxButtons.OK,MessageBoxIcon.Error);
			} else
			{
				CP.Device.OnDisConnected+=new UsbHidDevice.DisConnectedDelegate(USBDeviceDisconnected);
				Tools.tmpDirReset();
				SAWProject=new Project(TypeSAW.anyDevType(type_saw));
				DisplayedProject=new Project(TypeSAW.anyDevType(type_saw));
				DisplaySequences(DisplayedProject.SequenceHeaders);
                MessagesForm.DisplayHeader(DisplayedProject.SoundHeaders);
                MessagesForm.DisplaySummary(DisplayedProject.SoundHeaders);
				MessagesForm.btnUndo.Enabled=false;
				if (all)
				{
					GetAllDataFromSAW();
				} else
				{
					GetDataFromSAW();
				}
			}
		}

		private void polaczIOdczytajToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			connectAndRead(false);
		}

		private void połaczIOdczytajWszystkoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			connectAndRead(true);
		}

		/// <summary>
		/// One-shot: the timer is disabled first so it fires once, and FProcess is cleared so later
		/// replies do not start another dump.
		/// </summary>
		private void tmrWait_Tick(object sender, System.EventArgs e)
		{
			tmrWait.Enabled=false;
			FProcess=CProcF.NONE;
			ImportSAWData(Tools.dumpFile());
		}

		/// <summary>
		/// One-shot trigger of programming after the INFO reply; FProcess is still AND_PROGRAMMING,
		/// so btnProgram_Click skips its question.
		/// </summary>
		private void tmrAndProg_Tick(object sender, System.EventArgs e)
		{
			tmrAndProg.Enabled=false;
			btnProgram_Click(sender,e);
		}

		private void jezykToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The menu item's text is used as the culture name, so it must be a name CultureInfo
		/// accepts.
		/// </summary>
		private void evtSelectLanguage(object sender, System.EventArgs e)
		{
			ToolStripMenuItem tsmi=(ToolStripMenuItem)sender;
			Thread.CurrentThread.CurrentCulture=new CultureInfo(tsmi.Text);
			Reload_language();
			adjustGUI();
		}
		/// <summary>
		/// Index equals volume level; findNewVol needs the exact padded text, so "  -6dB" gives 1,
		/// and text with no match shows an error and gives 0.
		/// </summary>
		static string [] label_vol = new string[]{"-12dB","  -6dB","   0dB"};
        private static int findNewVol(String menu_text) // przyjmuje to DB, zwraca parametr menu
        {
            for (int i = 0; i < 3; i++) { if (label_vol[i].Equals(menu_text)) { return i; } }
            MessageBox.Show("error volume "+menu_text+" not found!!!!");
            return 0;

        }

		/// <summary>
		/// Only a level different from main_vol counts as an edit and reaches the displayed
		/// project.
		/// </summary>
		private void evtDb(object sender, EventArgs e)
		{
            makeShadow();
            NewFormSelVolume db_sel= new NewFormSelVolume(this.main_vol);
            db_sel.ShowDialog();
            backShadow();
            if (main_vol != db_sel.volume)
            {
                main_vol = db_sel.volume;
                setChange();
                ProjectsSynchronized=false;
                if (DisplayedProject!=null)
                {
                    DisplayedProject.Volume = (byte)main_vol;
                }
                adjustGUI();
            }
		}

		/// <summary>
		/// Starts the status timer only when the control under the pointer has a refusal from
		/// canPlaySeq or canVoices.
		/// </summary>
		private void showToolTip(object sender, MouseEventArgs e) 
		{
			Control ctr=GetChildAtPoint(e.Location);
			if (ctr!=null)
			{
				string msg=null;
				if (ctr==btnPlaySeq)
				{
					msg=canPlaySeq();
				}
				if (ctr==btnMessages)
				{
					msg=canVoices();
				}
				if (msg!=null)
				{
					tmrToolTip.Enabled=true;
				}
			}
		}

		/// <summary>
		/// The main window is hidden while the other form runs modal and is shown again when it
		/// closes.
		/// </summary>
		private void grafikaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            NewFormMain ng=new NewFormMain();
			Hide();
			ng.ShowDialog(this);
			Show();
		}

        private void btnLang_Click(object sender, EventArgs e)
        {
            NewFormSelLang selLang = new NewFormSelLang(Thread.CurrentThread.CurrentCulture.Name);

            // The selector's right edge lines up with the button's: form Left 100, button Left
            // 994, width 92 and selector width 300 give 100 + 994 + 92 - 300 = 886.
            selLang.Left = Left + btnLang.Left + btnLang.Width - selLang.Width;
            selLang.Top = Top + btnLang.Top;
            makeShadow();

            if (selLang.ShowDialog(this) == DialogResult.OK)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(selLang.culture);
                Reload_language();
                adjustGUI();
            }
            backShadow();
            selLang.Dispose();
        }

        /// <summary>
        /// The shadow panel covers all of the window below the 41-pixel header; the logo goes to
        /// 714 - 41 = 673 inside it, the same screen spot as pctrLogoBottom at 714.
        /// </summary>
        private void makeShadow()
		{
			int headerHeight = 41;
			btnClose.Visible=false;
			panelShadow.Left = 0;
			panelShadow.Top = headerHeight;
			panelShadow.Width = Width;
			panelShadow.Height = Height - headerHeight;
			pctrLogo.Left=11;
			pctrLogo.Top=714-headerHeight;
			pctrLogoSmall.Left=panelShadow.Width - pctrLogoSmall.Width - 10;
			pctrLogoSmall.Top=10;
			panelShadow.Visible=true;
		}

		/// <summary>
		/// The panel shrinks to zero size as well as being hidden, so it cannot catch mouse input.
		/// </summary>
		private void backShadow()
		{
			btnClose.Visible=true;
			panelShadow.Visible = false;
			panelShadow.Left = 0;
			panelShadow.Top = 0;
			panelShadow.Width = 0;
			panelShadow.Height = 0;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Window drag state: the cursor offset from the window corner taken at mouse down and kept
		/// during moves.
		/// </summary>
		int mouse_x;
		int mouse_y;
		int offset_x;
		int offset_y;
		bool mouse_down = false;

		/// <summary>
		/// With the cursor at (500, 300) and the window at (100, 50), the offset is (400, 250), and
		/// each move puts the window at the cursor minus that offset.
		/// </summary>
		private void evtMouseDown(object sender, MouseEventArgs e)
        {
            mouse_down = true;
            offset_x = Cursor.Position.X - DesktopLocation.X;
            offset_y = Cursor.Position.Y - DesktopLocation.Y;
        }

        private void evtMouseUp(object sender, MouseEventArgs e)
        {
            mouse_down = false;
        }

        private void evtMouseMove(object sender, MouseEventArgs e)
        {
            if (mouse_down)
            {
                mouse_x = Cursor.Position.X;
                mouse_y = Cursor.Position.Y;
                SetDesktopLocation(mouse_x - offset_x, mouse_y - offset_y);
            }
        }
        // limit timera
        private void btnPLAY2_Click(object sender, EventArgs e)
        {
            // The stop timer runs for the sequence's total time plus 300 ms: 12000 ms gives 12300,
            // while totals over 30000 ms are taken as 0 and give 300 ms, as does no selection.
            int play_time = 0;
            if (listViewSequences.SelectedItems.Count > 0)
            {
                int selSAW = listViewSequences.SelectedItems[0].Index;
                play_time = DisplayedProject.SequenceHeaders[selSAW].getTotalTime();
            }

            if (play_time > 30000)
            {
                play_time = 0;
            }

            tmrPlaying.Interval = play_time + 300;

			// The same button toggles: while playing it stops and unlocks the panel, otherwise it
			// sends the selected row index plus one as the sequence number.
			if (IsBtnPlaying)
			{
				/* Akcja po nacisniêciu STOP */
				String msg = canPlaySeq();
				if (msg != null)
				{
					MessageBox.Show(msg, "SAW", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					Program.MainRef.CP.StopSound();
					tmrPlaying.Stop();
					UnlockButtonPlay();
					IsBtnPlaying = false;
					btnPlaySeq.Image = btnPlayIcon;

				}
			}
			else
			{
				/* Akcja po nacisnieciu PLAY */
				String msg = canPlaySeq();
				if (msg != null)
				{
					MessageBox.Show(msg, "SAW", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					tmrPlaying.Stop();
				}
				else
				{
					Program.MainRef.CP.PlaySeq((byte)(listViewSequences.SelectedItems[0].Index + 1));
					BlockButtonPlay();
					tmrPlaying.Start();
					IsBtnPlaying = true;
					btnPlaySeq.Image = btnStopIcon;
				}
			}
        }
		/// <summary>
		/// btnPlaySeq stays enabled on purpose, because while playing it acts as the stop button.
		/// </summary>
		private void BlockButtonPlay() // blokada czynnoci na panelu podczas grania
		{
			btnAbout.Enabled = false;
			btnAllToComputer.Enabled = false;
			btnAmplify.Enabled = false;
			btnConnect.Enabled = false;
			btnDown.Enabled = false;
			btnUp.Enabled = false;

			btnHelp.Enabled = false;
			btnLang.Enabled = false;
			btnSirens.Enabled = false;
			btnMessages.Enabled = false;
			btnVoice.Enabled = false;
			btnVolume.Enabled = false;
			btnTone.Enabled = false;
			btnSaveDocument.Enabled = false;
			btnOpenDocument.Enabled = false;
			btnNewDocument.Enabled = false;
			checkBoxMaster.Enabled = false;
			labelMaster.Enabled = false;

		}
        /// <summary>
        /// The checkbox state decides the command: checked sends the master command, unchecked the
        /// slave one, and the label follows.
        /// </summary>
        private void checkBoxAlpha1_Click(object sender, EventArgs e)
        {
            MasterCheckLabel = new string[2];
            MasterCheckLabel[0] = Program.LanguageSET.GetString("lbl_slave");
            MasterCheckLabel[1] = Program.LanguageSET.GetString("lbl_master");
            if (checkBoxMaster.Checked_)
            {
                labelMaster.Text = MasterCheckLabel[1];
                WriteMasterToSAW(Commands.CMD_Master);

            }
            else
            {
                labelMaster.Text = MasterCheckLabel[0];

                WriteMasterToSAW(Commands.CMD_Slave);
            }

        }

        /// <summary>
        /// When the sequence time is over, the panel unlocks and the button shows play again.
        /// </summary>
        private void tmrPlaying_Tick(object sender, EventArgs e)
        {
            UnlockButtonPlay();
            IsBtnPlaying = false;
            btnPlaySeq.Image = images.play;
            tmrPlaying.Stop();
        }

		/// <summary>
		/// Master/slave controls are enabled again only when the device supports them, unlike the
		/// other controls.
		/// </summary>
		private void UnlockButtonPlay()
		{
			btnAbout.Enabled = true;
			btnAllToComputer.Enabled = true;
			btnAmplify.Enabled = true;
			btnConnect.Enabled = true;
			btnDown.Enabled = true;
			btnUp.Enabled = true;

			btnHelp.Enabled = true;
			btnLang.Enabled = true;
			btnSirens.Enabled = true;
			btnMessages.Enabled = true;
			btnVoice.Enabled = true;
			btnVolume.Enabled = true;
			btnTone.Enabled = true;
			btnSaveDocument.Enabled = true;
			btnOpenDocument.Enabled = true;
			btnNewDocument.Enabled = true;

            if (MasterLabelEnabled)
            {
                labelMaster.Enabled = true;
                checkBoxMaster.Enabled = true;
            }
        }

        #region escaping from the window
        /// <summary>
        /// Escape ends a window drag in progress, then the key goes to normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
			if (keyData == Keys.Escape)
			{
				mouse_down=false;
			}

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; tmrWait and tmrAndProg run at 1 ms as one-shot deferrals, tmrToolTip at
		/// 20000 ms clears the status line, and tmrPlaying's interval is reset before each play.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.listViewSequences = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.projectVersion = new System.Windows.Forms.Label();
			this.lblProjVer = new System.Windows.Forms.Label();
			this.connectVersion = new System.Windows.Forms.Label();
			this.lblConnVer = new System.Windows.Forms.Label();
			this.tmrWait = new System.Windows.Forms.Timer(this.components);
			this.tmrAndProg = new System.Windows.Forms.Timer(this.components);
			this.lblCompatible = new System.Windows.Forms.Label();
			this.tmrToolTip = new System.Windows.Forms.Timer(this.components);
			this.statLabel = new System.Windows.Forms.Label();
			this.panelShadow = new System.Windows.Forms.Panel();
			this.pctrLogoSmall = new PictureAlpha();
			this.pctrLogo = new PictureAlpha();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblMainTitle = new System.Windows.Forms.Label();
			this.labelMaster = new System.Windows.Forms.Label();
			this.tmrPlaying = new System.Windows.Forms.Timer(this.components);
			this.pctrLogoBottom = new PictureAlpha();
			this.btnSirens = new ButtonAlpha();
			this.btnMessages = new ButtonAlpha();
			this.pctrArrowBottom = new PictureAlpha();
			this.pctrMainIcon = new PictureAlpha();
			this.btnHelp = new ButtonAlpha();
			this.btnAbout = new ButtonAlpha();
			this.btnAllToComputer = new ButtonAlpha();
			this.btnPartToComputer = new ButtonAlpha();
			this.btnToSAW = new ButtonAlpha();
			this.btnConnect = new ButtonAlpha();
			this.btnAmplify = new ButtonAlpha();
			this.btnVolume = new ButtonAlpha();
			this.btnTone = new ButtonAlpha();
			this.btnVoice = new ButtonAlpha();
			this.btnSaveDocument = new ButtonAlpha();
			this.btnOpenDocument = new ButtonAlpha();
			this.btnNewDocument = new ButtonAlpha();
			this.btnLang = new ButtonAlpha();
			this.btnPlaySeq = new ButtonAlpha();
			this.checkBoxMaster = new CheckBoxAlpha();
			this.pctrLogoTop = new PictureAlpha();
			this.panelShadow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxMaster)).BeginInit();
			this.SuspendLayout();
			// 
			// listViewSequences
			// 
			this.listViewSequences.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.listViewSequences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6,
			this.columnHeader7});
			this.listViewSequences.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.listViewSequences.FullRowSelect = true;
			this.listViewSequences.HideSelection = false;
			this.listViewSequences.Location = new System.Drawing.Point(25, 237);
			this.listViewSequences.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.listViewSequences.MultiSelect = false;
			this.listViewSequences.Name = "listViewSequences";
			this.listViewSequences.Size = new System.Drawing.Size(995, 463);
			this.listViewSequences.TabIndex = 5;
			this.listViewSequences.UseCompatibleStateImageBehavior = false;
			this.listViewSequences.View = System.Windows.Forms.View.Details;
			this.listViewSequences.SelectedIndexChanged += new System.EventHandler(this.listViewSequences_SelectedIndexChanged);
			this.listViewSequences.DoubleClick += new System.EventHandler(this.listViewSequences_DoubleClick);
			this.listViewSequences.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listViewSequences_KeyPress);
			this.listViewSequences.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewSequences_MouseMove);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Lp.";
			this.columnHeader1.Width = 46;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Nr syreny";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 116;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Czas syreny";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 133;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Czas przerwy 1";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader4.Width = 190;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Nr komunikatu";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 190;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Czas komunikatu";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 170;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Czas przerwy 2";
			this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader7.Width = 148;
			// 
			// btnDown
			// 
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDown.BackgroundImage")));
			this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDown.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnDown.ForeColor = System.Drawing.Color.White;
			this.btnDown.Location = new System.Drawing.Point(1028, 465);
			this.btnDown.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(46, 71);
			this.btnDown.TabIndex = 18;
			this.btnDown.Text = "\\/";
			this.btnDown.UseVisualStyleBackColor = false;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnUp
			// 
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
			this.btnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp.BackgroundImage")));
			this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUp.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnUp.ForeColor = System.Drawing.Color.White;
			this.btnUp.Location = new System.Drawing.Point(1028, 384);
			this.btnUp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(46, 71);
			this.btnUp.TabIndex = 17;
			this.btnUp.Text = "/\\";
			this.btnUp.UseVisualStyleBackColor = false;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "Pliki projektu (*.prj)|*.prj|Wszystkie pliki (*.*)|*.*";
			this.openFileDialog.InitialDirectory = "projekty\\";
			// 
			// projectVersion
			// 
			this.projectVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.projectVersion.BackColor = System.Drawing.Color.Transparent;
			this.projectVersion.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
			this.projectVersion.Location = new System.Drawing.Point(914, 166);
			this.projectVersion.Margin = new System.Windows.Forms.Padding(0);
			this.projectVersion.Name = "projectVersion";
			this.projectVersion.Size = new System.Drawing.Size(196, 29);
			this.projectVersion.TabIndex = 32;
			this.projectVersion.Text = "x.x";
			this.projectVersion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.projectVersion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.projectVersion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// lblProjVer
			// 
			this.lblProjVer.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTabList;
			this.lblProjVer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblProjVer.BackColor = System.Drawing.Color.Transparent;
			this.lblProjVer.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblProjVer.Location = new System.Drawing.Point(802, 166);
			this.lblProjVer.Margin = new System.Windows.Forms.Padding(0);
			this.lblProjVer.Name = "lblProjVer";
			this.lblProjVer.Size = new System.Drawing.Size(108, 29);
			this.lblProjVer.TabIndex = 31;
			this.lblProjVer.Text = "Projekt:";
			this.lblProjVer.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblProjVer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.lblProjVer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.lblProjVer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// connectVersion
			// 
			this.connectVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.connectVersion.BackColor = System.Drawing.Color.Transparent;
			this.connectVersion.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
			this.connectVersion.Location = new System.Drawing.Point(864, 138);
			this.connectVersion.Margin = new System.Windows.Forms.Padding(0);
			this.connectVersion.Name = "connectVersion";
			this.connectVersion.Size = new System.Drawing.Size(292, 29);
			this.connectVersion.TabIndex = 34;
			this.connectVersion.Text = "x.x";
			this.connectVersion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.connectVersion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.connectVersion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// lblConnVer
			// 
			this.lblConnVer.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTabList;
			this.lblConnVer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblConnVer.BackColor = System.Drawing.Color.Transparent;
			this.lblConnVer.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblConnVer.Location = new System.Drawing.Point(710, 138);
			this.lblConnVer.Margin = new System.Windows.Forms.Padding(0);
			this.lblConnVer.Name = "lblConnVer";
			this.lblConnVer.Size = new System.Drawing.Size(151, 29);
			this.lblConnVer.TabIndex = 33;
			this.lblConnVer.Text = "Podłączono:";
			this.lblConnVer.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblConnVer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.lblConnVer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.lblConnVer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// tmrWait
			// 
			this.tmrWait.Interval = 1;
			this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
			// 
			// tmrAndProg
			// 
			this.tmrAndProg.Interval = 1;
			this.tmrAndProg.Tick += new System.EventHandler(this.tmrAndProg_Tick);
			// 
			// lblCompatible
			// 
			this.lblCompatible.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblCompatible.BackColor = System.Drawing.Color.Transparent;
			this.lblCompatible.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
			this.lblCompatible.ForeColor = System.Drawing.Color.Red;
			this.lblCompatible.Location = new System.Drawing.Point(814, 191);
			this.lblCompatible.Margin = new System.Windows.Forms.Padding(0);
			this.lblCompatible.Name = "lblCompatible";
			this.lblCompatible.Size = new System.Drawing.Size(270, 29);
			this.lblCompatible.TabIndex = 35;
			this.lblCompatible.Text = "Niekompatybilne!";
			this.lblCompatible.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCompatible.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.lblCompatible.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.lblCompatible.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// tmrToolTip
			// 
			this.tmrToolTip.Interval = 20000;
			this.tmrToolTip.Tick += new System.EventHandler(this.removeStatus);
			// 
			// statLabel
			// 
			this.statLabel.BackColor = System.Drawing.Color.Transparent;
			this.statLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.statLabel.Location = new System.Drawing.Point(59, 809);
			this.statLabel.Margin = new System.Windows.Forms.Padding(0);
			this.statLabel.Name = "statLabel";
			this.statLabel.Size = new System.Drawing.Size(1013, 50);
			this.statLabel.TabIndex = 59;
			this.statLabel.Text = "Programator sygnalizatora SAW-6XYZ";
			this.statLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.statLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.statLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.statLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// panelShadow
			// 
			this.panelShadow.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelShadow.BackColor = System.Drawing.Color.Transparent;
			this.panelShadow.BackgroundImage = images.dark_bkgnd;
			this.panelShadow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelShadow.Controls.Add(this.pctrLogoSmall);
			this.panelShadow.Controls.Add(this.pctrLogo);
			this.panelShadow.Location = new System.Drawing.Point(1031, 136);
			this.panelShadow.Name = "panelShadow";
			this.panelShadow.Size = new System.Drawing.Size(47, 52);
			this.panelShadow.TabIndex = 60;
			this.panelShadow.Visible = false;
			// 
			// pctrLogoSmall
			// 
			this.pctrLogoSmall.Full = false;
			this.pctrLogoSmall.Image = images.nornevel_logo_w;
			this.pctrLogoSmall.Location = new System.Drawing.Point(436, 27);
			this.pctrLogoSmall.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.pctrLogoSmall.Name = "pctrLogoSmall";
			this.pctrLogoSmall.Size = new System.Drawing.Size(640, 137);
			this.pctrLogoSmall.TabIndex = 59;
			// 
			// pctrLogo
			// 
			this.pctrLogo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pctrLogo.Full = false;
			this.pctrLogo.Image = images.nornevel_logo;
			this.pctrLogo.Location = new System.Drawing.Point(0, 0);
			this.pctrLogo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.pctrLogo.Name = "pctrLogo";
			this.pctrLogo.Size = new System.Drawing.Size(640, 137);
			this.pctrLogo.TabIndex = 58;
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.BackgroundImage = images.x;
			this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Location = new System.Drawing.Point(1058, 5);
			this.btnClose.Margin = new System.Windows.Forms.Padding(0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(30, 30);
			this.btnClose.TabIndex = 61;
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblMainTitle
			// 
			this.lblMainTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblMainTitle.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMainTitle.Location = new System.Drawing.Point(50, 11);
			this.lblMainTitle.Margin = new System.Windows.Forms.Padding(0);
			this.lblMainTitle.Name = "lblMainTitle";
			this.lblMainTitle.Size = new System.Drawing.Size(1001, 32);
			this.lblMainTitle.TabIndex = 62;
			this.lblMainTitle.Text = "Programator sygnalizatora akustycznego v" + Tools.getVersion().Remove(3);
			this.lblMainTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.lblMainTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.lblMainTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// labelMaster
			// 
			this.labelMaster.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTabList;
			this.labelMaster.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelMaster.BackColor = System.Drawing.Color.Transparent;
			this.labelMaster.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelMaster.Location = new System.Drawing.Point(595, 163);
			this.labelMaster.Margin = new System.Windows.Forms.Padding(0);
			this.labelMaster.Name = "labelMaster";
			this.labelMaster.Size = new System.Drawing.Size(247, 29);
			this.labelMaster.TabIndex = 69;
			this.labelMaster.Text = "Master Slave";
			this.labelMaster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelMaster.Visible = false;
			// 
			// tmrPlaying
			// 
			this.tmrPlaying.Interval = 1000;
			this.tmrPlaying.Tick += new System.EventHandler(this.tmrPlaying_Tick);
			// 
			// pctrLogoBottom
			// 
			this.pctrLogoBottom.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pctrLogoBottom.BackColor = System.Drawing.Color.Transparent;
			this.pctrLogoBottom.Full = false;
			this.pctrLogoBottom.Image = images.nornevel_logo;
			this.pctrLogoBottom.Location = new System.Drawing.Point(11, 714);
			this.pctrLogoBottom.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.pctrLogoBottom.MaximumSize = new System.Drawing.Size(640, 137);
			this.pctrLogoBottom.MinimumSize = new System.Drawing.Size(640, 137);
			this.pctrLogoBottom.Name = "pctrLogoBottom";
			this.pctrLogoBottom.Size = new System.Drawing.Size(640, 137);
			this.pctrLogoBottom.TabIndex = 57;
			this.pctrLogoBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.pctrLogoBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.pctrLogoBottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// btnSirens
			// 
			this.btnSirens.BackColor = System.Drawing.Color.Transparent;
			this.btnSirens.Checked = false;
			this.btnSirens.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSirens.Frame = images.btn1_frame;
			this.btnSirens.FrameEntered = images.btn1_frame_entered;
			this.btnSirens.Image = images.btn1_siren;
			this.btnSirens.ImgChecked = images.btn1_check;
			this.btnSirens.ImgDisabled = images.btn1_disabled;
			this.btnSirens.Location = new System.Drawing.Point(720, 703);
			this.btnSirens.Margin = new System.Windows.Forms.Padding(0);
			this.btnSirens.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnSirens.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnSirens.Name = "btnSirens";
			this.btnSirens.OverX = 1;
			this.btnSirens.OverY = 1;
			this.btnSirens.Size = new System.Drawing.Size(92, 92);
			this.btnSirens.TabIndex = 65;
			this.btnSirens.Click += new System.EventHandler(this.btnSirens_Click);
			this.btnSirens.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnMessages
			// 
			this.btnMessages.BackColor = System.Drawing.Color.Transparent;
			this.btnMessages.Checked = false;
			this.btnMessages.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMessages.Frame = images.btn1_frame;
			this.btnMessages.FrameEntered = images.btn1_frame_entered;
			this.btnMessages.Image = images.btn_voice_list;
			this.btnMessages.ImgChecked = images.btn1_check;
			this.btnMessages.ImgDisabled = images.btn1_disabled;
			this.btnMessages.Location = new System.Drawing.Point(827, 703);
			this.btnMessages.Margin = new System.Windows.Forms.Padding(0);
			this.btnMessages.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnMessages.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnMessages.Name = "btnMessages";
			this.btnMessages.OverX = 1;
			this.btnMessages.OverY = 1;
			this.btnMessages.Size = new System.Drawing.Size(92, 92);
			this.btnMessages.TabIndex = 66;
			this.btnMessages.Click += new System.EventHandler(this.btnMessages_Click);
			this.btnMessages.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// pctrArrowBottom
			// 
			this.pctrArrowBottom.Full = false;
			this.pctrArrowBottom.Image = images.green_arrow;
			this.pctrArrowBottom.Location = new System.Drawing.Point(23, 810);
			this.pctrArrowBottom.Margin = new System.Windows.Forms.Padding(0);
			this.pctrArrowBottom.Name = "pctrArrowBottom";
			this.pctrArrowBottom.Size = new System.Drawing.Size(46, 48);
			this.pctrArrowBottom.TabIndex = 58;
			this.pctrArrowBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.pctrArrowBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.pctrArrowBottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// pctrMainIcon
			// 
			this.pctrMainIcon.Full = false;
			this.pctrMainIcon.Image = images.small_ico;
			this.pctrMainIcon.Location = new System.Drawing.Point(2, 2);
			this.pctrMainIcon.Margin = new System.Windows.Forms.Padding(0);
			this.pctrMainIcon.MaximumSize = new System.Drawing.Size(48, 41);
			this.pctrMainIcon.MinimumSize = new System.Drawing.Size(48, 41);
			this.pctrMainIcon.Name = "pctrMainIcon";
			this.pctrMainIcon.Size = new System.Drawing.Size(48, 41);
			this.pctrMainIcon.TabIndex = 63;
			this.pctrMainIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.pctrMainIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.pctrMainIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// btnHelp
			// 
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.Checked = false;
			this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHelp.Frame = images.btn1_frame;
			this.btnHelp.FrameEntered = images.btn1_frame_entered;
			this.btnHelp.Image = images.btn1_help;
			this.btnHelp.ImgChecked = images.btn1_check;
			this.btnHelp.ImgDisabled = images.btn1_disabled;
			this.btnHelp.Location = new System.Drawing.Point(866, 43);
			this.btnHelp.Margin = new System.Windows.Forms.Padding(0);
			this.btnHelp.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnHelp.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.OverX = 1;
			this.btnHelp.OverY = 1;
			this.btnHelp.Size = new System.Drawing.Size(92, 92);
			this.btnHelp.TabIndex = 56;
			this.btnHelp.Click += new System.EventHandler(this.instrukcjaToolStripMenuItem_Click);
			this.btnHelp.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnAbout
			// 
			this.btnAbout.BackColor = System.Drawing.Color.Transparent;
			this.btnAbout.Checked = false;
			this.btnAbout.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAbout.Frame = images.btn1_frame;
			this.btnAbout.FrameEntered = images.btn1_frame_entered;
			this.btnAbout.Image = images.btn1_about;
			this.btnAbout.ImgChecked = images.btn1_check;
			this.btnAbout.ImgDisabled = images.btn1_disabled;
			this.btnAbout.Location = new System.Drawing.Point(774, 43);
			this.btnAbout.Margin = new System.Windows.Forms.Padding(0);
			this.btnAbout.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnAbout.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.OverX = 1;
			this.btnAbout.OverY = 1;
			this.btnAbout.Size = new System.Drawing.Size(92, 92);
			this.btnAbout.TabIndex = 55;
			this.btnAbout.Click += new System.EventHandler(this.oProgramieToolStripMenuItem_Click);
			this.btnAbout.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnAllToComputer
			// 
			this.btnAllToComputer.BackColor = System.Drawing.Color.Transparent;
			this.btnAllToComputer.Checked = false;
			this.btnAllToComputer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAllToComputer.Frame = ((System.Drawing.Image)(resources.GetObject("btnAllToComputer.Frame")));
			this.btnAllToComputer.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnAllToComputer.FrameEntered")));
			this.btnAllToComputer.Image = images.btn1_all_to_computer;
			this.btnAllToComputer.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnAllToComputer.ImgChecked")));
			this.btnAllToComputer.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnAllToComputer.ImgDisabled")));
			this.btnAllToComputer.Location = new System.Drawing.Point(420, 136);
			this.btnAllToComputer.Margin = new System.Windows.Forms.Padding(0);
			this.btnAllToComputer.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnAllToComputer.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnAllToComputer.Name = "btnAllToComputer";
			this.btnAllToComputer.OverX = 1;
			this.btnAllToComputer.OverY = 1;
			this.btnAllToComputer.Size = new System.Drawing.Size(92, 92);
			this.btnAllToComputer.TabIndex = 51;
			this.btnAllToComputer.Click += new System.EventHandler(this.odczytajWszystkoToolStripMenuItem_Click);
			this.btnAllToComputer.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnPartToComputer
			// 
			this.btnPartToComputer.BackColor = System.Drawing.Color.Transparent;
			this.btnPartToComputer.Checked = false;
			this.btnPartToComputer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPartToComputer.Frame = ((System.Drawing.Image)(resources.GetObject("btnPartToComputer.Frame")));
			this.btnPartToComputer.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnPartToComputer.FrameEntered")));
			this.btnPartToComputer.Image = images.btn1_part_to_computer;
			this.btnPartToComputer.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnPartToComputer.ImgChecked")));
			this.btnPartToComputer.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnPartToComputer.ImgDisabled")));
			this.btnPartToComputer.Location = new System.Drawing.Point(328, 136);
			this.btnPartToComputer.Margin = new System.Windows.Forms.Padding(0);
			this.btnPartToComputer.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnPartToComputer.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnPartToComputer.Name = "btnPartToComputer";
			this.btnPartToComputer.OverX = 1;
			this.btnPartToComputer.OverY = 1;
			this.btnPartToComputer.Size = new System.Drawing.Size(92, 92);
			this.btnPartToComputer.TabIndex = 50;
			this.btnPartToComputer.Click += new System.EventHandler(this.odczytajNaglowkiToolStripMenuItem_Click);
			this.btnPartToComputer.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnToSAW
			// 
			this.btnToSAW.BackColor = System.Drawing.Color.Transparent;
			this.btnToSAW.Checked = false;
			this.btnToSAW.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnToSAW.Frame = ((System.Drawing.Image)(resources.GetObject("btnToSAW.Frame")));
			this.btnToSAW.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnToSAW.FrameEntered")));
			this.btnToSAW.Image = images.btn1_to_saw;
			this.btnToSAW.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnToSAW.ImgChecked")));
			this.btnToSAW.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnToSAW.ImgDisabled")));
			this.btnToSAW.Location = new System.Drawing.Point(236, 136);
			this.btnToSAW.Margin = new System.Windows.Forms.Padding(0);
			this.btnToSAW.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnToSAW.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnToSAW.Name = "btnToSAW";
			this.btnToSAW.OverX = 1;
			this.btnToSAW.OverY = 1;
			this.btnToSAW.Size = new System.Drawing.Size(92, 92);
			this.btnToSAW.TabIndex = 49;
			this.btnToSAW.Click += new System.EventHandler(this.btnProgram_Click);
			this.btnToSAW.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnConnect
			// 
			this.btnConnect.BackColor = System.Drawing.Color.Transparent;
			this.btnConnect.Checked = false;
			this.btnConnect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConnect.Frame = ((System.Drawing.Image)(resources.GetObject("btnConnect.Frame")));
			this.btnConnect.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnConnect.FrameEntered")));
			this.btnConnect.Image = images.btn_disconnect;
			this.btnConnect.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnConnect.ImgChecked")));
			this.btnConnect.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnConnect.ImgDisabled")));
			this.btnConnect.Location = new System.Drawing.Point(4, 136);
			this.btnConnect.Margin = new System.Windows.Forms.Padding(0);
			this.btnConnect.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnConnect.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.OverX = 1;
			this.btnConnect.OverY = 1;
			this.btnConnect.Size = new System.Drawing.Size(92, 92);
			this.btnConnect.TabIndex = 47;
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Clicked);
			this.btnConnect.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnAmplify
			// 
			this.btnAmplify.BackColor = System.Drawing.Color.Transparent;
			this.btnAmplify.Checked = false;
			this.btnAmplify.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAmplify.Frame = ((System.Drawing.Image)(resources.GetObject("btnAmplify.Frame")));
			this.btnAmplify.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnAmplify.FrameEntered")));
			this.btnAmplify.Image = images.btn_amplify;
			this.btnAmplify.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnAmplify.ImgChecked")));
			this.btnAmplify.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnAmplify.ImgDisabled")));
			this.btnAmplify.Location = new System.Drawing.Point(328, 43);
			this.btnAmplify.Margin = new System.Windows.Forms.Padding(0);
			this.btnAmplify.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnAmplify.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnAmplify.Name = "btnAmplify";
			this.btnAmplify.OverX = 1;
			this.btnAmplify.OverY = 1;
			this.btnAmplify.Size = new System.Drawing.Size(92, 92);
			this.btnAmplify.TabIndex = 46;
			this.btnAmplify.Click += new System.EventHandler(this.pełnaGłośnośćToolStripMenuItem_Click);
			this.btnAmplify.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnVolume
			// 
			this.btnVolume.BackColor = System.Drawing.Color.Transparent;
			this.btnVolume.Checked = true;
			this.btnVolume.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnVolume.Frame = ((System.Drawing.Image)(resources.GetObject("btnVolume.Frame")));
			this.btnVolume.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnVolume.FrameEntered")));
			this.btnVolume.Image = images.btn_minus_12db;
			this.btnVolume.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnVolume.ImgChecked")));
			this.btnVolume.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnVolume.ImgDisabled")));
			this.btnVolume.Location = new System.Drawing.Point(420, 43);
			this.btnVolume.Margin = new System.Windows.Forms.Padding(0);
			this.btnVolume.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnVolume.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnVolume.Name = "btnVolume";
			this.btnVolume.OverX = 1;
			this.btnVolume.OverY = 1;
			this.btnVolume.Size = new System.Drawing.Size(92, 92);
			this.btnVolume.TabIndex = 45;
			this.btnVolume.Click += new System.EventHandler(this.evtDb);
			this.btnVolume.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnTone
			// 
			this.btnTone.BackColor = System.Drawing.Color.Transparent;
			this.btnTone.Checked = false;
			this.btnTone.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnTone.Frame = images.btn1_frame;
			this.btnTone.FrameEntered = images.btn1_frame_entered;
			this.btnTone.Image = images.btn1_siren;
			this.btnTone.ImgChecked = images.btn1_check;
			this.btnTone.ImgDisabled = images.btn1_disabled;
			this.btnTone.Location = new System.Drawing.Point(645, 43);
			this.btnTone.Margin = new System.Windows.Forms.Padding(0);
			this.btnTone.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnTone.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnTone.Name = "btnTone";
			this.btnTone.OverX = 1;
			this.btnTone.OverY = 1;
			this.btnTone.Size = new System.Drawing.Size(92, 92);
			this.btnTone.TabIndex = 44;
			this.btnTone.Click += new System.EventHandler(this.evtTypeSaveTone);
			this.btnTone.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnVoice
			// 
			this.btnVoice.BackColor = System.Drawing.Color.Transparent;
			this.btnVoice.Checked = true;
			this.btnVoice.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnVoice.Frame = images.btn1_frame;
			this.btnVoice.FrameEntered = images.btn1_frame_entered;
			this.btnVoice.Image = images.btn_voice;
			this.btnVoice.ImgChecked = images.btn1_check;
			this.btnVoice.ImgDisabled = images.btn1_disabled;
			this.btnVoice.Location = new System.Drawing.Point(553, 43);
			this.btnVoice.Margin = new System.Windows.Forms.Padding(0);
			this.btnVoice.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnVoice.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnVoice.Name = "btnVoice";
			this.btnVoice.OverX = 1;
			this.btnVoice.OverY = 1;
			this.btnVoice.Size = new System.Drawing.Size(92, 92);
			this.btnVoice.TabIndex = 43;
			this.btnVoice.Click += new System.EventHandler(this.evtTypeSaveVoice);
			this.btnVoice.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnSaveDocument
			// 
			this.btnSaveDocument.BackColor = System.Drawing.Color.Transparent;
			this.btnSaveDocument.Checked = false;
			this.btnSaveDocument.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSaveDocument.Enabled = false;
			this.btnSaveDocument.Frame = ((System.Drawing.Image)(resources.GetObject("btnSaveDocument.Frame")));
			this.btnSaveDocument.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnSaveDocument.FrameEntered")));
			this.btnSaveDocument.Image = images.btn_save_document;
			this.btnSaveDocument.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnSaveDocument.ImgChecked")));
			this.btnSaveDocument.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnSaveDocument.ImgDisabled")));
			this.btnSaveDocument.Location = new System.Drawing.Point(190, 43);
			this.btnSaveDocument.Margin = new System.Windows.Forms.Padding(0);
			this.btnSaveDocument.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnSaveDocument.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnSaveDocument.Name = "btnSaveDocument";
			this.btnSaveDocument.OverX = 1;
			this.btnSaveDocument.OverY = 1;
			this.btnSaveDocument.Size = new System.Drawing.Size(92, 92);
			this.btnSaveDocument.TabIndex = 42;
			this.btnSaveDocument.Click += new System.EventHandler(this.zapiszToolStripMenuItem_Click);
			this.btnSaveDocument.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnOpenDocument
			// 
			this.btnOpenDocument.BackColor = System.Drawing.Color.Transparent;
			this.btnOpenDocument.Checked = false;
			this.btnOpenDocument.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOpenDocument.Frame = ((System.Drawing.Image)(resources.GetObject("btnOpenDocument.Frame")));
			this.btnOpenDocument.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnOpenDocument.FrameEntered")));
			this.btnOpenDocument.Image = images.btn_open_document;
			this.btnOpenDocument.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnOpenDocument.ImgChecked")));
			this.btnOpenDocument.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnOpenDocument.ImgDisabled")));
			this.btnOpenDocument.Location = new System.Drawing.Point(98, 43);
			this.btnOpenDocument.Margin = new System.Windows.Forms.Padding(0);
			this.btnOpenDocument.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnOpenDocument.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnOpenDocument.Name = "btnOpenDocument";
			this.btnOpenDocument.OverX = 1;
			this.btnOpenDocument.OverY = 1;
			this.btnOpenDocument.Size = new System.Drawing.Size(92, 92);
			this.btnOpenDocument.TabIndex = 41;
			this.btnOpenDocument.Click += new System.EventHandler(this.wczytajToolStripMenuItem_Click);
			this.btnOpenDocument.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnNewDocument
			// 
			this.btnNewDocument.BackColor = System.Drawing.Color.Transparent;
			this.btnNewDocument.Checked = false;
			this.btnNewDocument.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNewDocument.Frame = ((System.Drawing.Image)(resources.GetObject("btnNewDocument.Frame")));
			this.btnNewDocument.FrameEntered = ((System.Drawing.Image)(resources.GetObject("btnNewDocument.FrameEntered")));
			this.btnNewDocument.Image = images.btn_new_document;
			this.btnNewDocument.ImgChecked = ((System.Drawing.Image)(resources.GetObject("btnNewDocument.ImgChecked")));
			this.btnNewDocument.ImgDisabled = ((System.Drawing.Image)(resources.GetObject("btnNewDocument.ImgDisabled")));
			this.btnNewDocument.Location = new System.Drawing.Point(4, 43);
			this.btnNewDocument.Margin = new System.Windows.Forms.Padding(0);
			this.btnNewDocument.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnNewDocument.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnNewDocument.Name = "btnNewDocument";
			this.btnNewDocument.OverX = 1;
			this.btnNewDocument.OverY = 1;
			this.btnNewDocument.Size = new System.Drawing.Size(92, 92);
			this.btnNewDocument.TabIndex = 40;
			this.btnNewDocument.Click += new System.EventHandler(this.nowyToolStripMenuItem_Click);
			this.btnNewDocument.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnLang
			// 
			this.btnLang.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnLang.BackColor = System.Drawing.Color.Transparent;
			this.btnLang.Checked = true;
			this.btnLang.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLang.Frame = images.btn1_frame;
			this.btnLang.FrameEntered = images.btn1_frame_entered;
			this.btnLang.Image = images.btn1_f_germany;
			this.btnLang.ImgChecked = images.btn1_check;
			this.btnLang.ImgDisabled = images.btn1_disabled;
			this.btnLang.Location = new System.Drawing.Point(994, 43);
			this.btnLang.Margin = new System.Windows.Forms.Padding(0);
			this.btnLang.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnLang.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnLang.Name = "btnLang";
			this.btnLang.OverX = 1;
			this.btnLang.OverY = 1;
			this.btnLang.Size = new System.Drawing.Size(92, 92);
			this.btnLang.TabIndex = 39;
			this.btnLang.Click += new System.EventHandler(this.btnLang_Click);
			this.btnLang.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// btnPlaySeq
			// 
			this.btnPlaySeq.BackColor = System.Drawing.Color.Transparent;
			this.btnPlaySeq.Checked = false;
			this.btnPlaySeq.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPlaySeq.Frame = images.btn1_frame;
			this.btnPlaySeq.FrameEntered = images.btn1_frame_entered;
			this.btnPlaySeq.Image = images.play;
			this.btnPlaySeq.ImgChecked = images.btn1_check;
			this.btnPlaySeq.ImgDisabled = images.btn1_disabled;
			this.btnPlaySeq.Location = new System.Drawing.Point(928, 703);
			this.btnPlaySeq.Margin = new System.Windows.Forms.Padding(0);
			this.btnPlaySeq.MaximumSize = new System.Drawing.Size(92, 92);
			this.btnPlaySeq.MinimumSize = new System.Drawing.Size(92, 92);
			this.btnPlaySeq.Name = "btnPlaySeq";
			this.btnPlaySeq.OverX = 1;
			this.btnPlaySeq.OverY = 1;
			this.btnPlaySeq.Size = new System.Drawing.Size(92, 92);
			this.btnPlaySeq.TabIndex = 67;
			this.btnPlaySeq.Click += new System.EventHandler(this.btnPLAY2_Click);
			this.btnPlaySeq.MouseEnter += new System.EventHandler(this.evtStatus);
			// 
			// checkBoxMaster
			// 
			this.checkBoxMaster.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxMaster.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxMaster.BackgroundImage")));
			this.checkBoxMaster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.checkBoxMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.checkBoxMaster.Location = new System.Drawing.Point(526, 148);
			this.checkBoxMaster.Name = "checkBoxMaster";
			this.checkBoxMaster.Size = new System.Drawing.Size(63, 63);
			this.checkBoxMaster.TabIndex = 68;
			this.checkBoxMaster.TabStop = false;
			this.checkBoxMaster.Text = "checkBoxMaster";
			this.checkBoxMaster.Visible = false;
			this.checkBoxMaster.Click += new System.EventHandler(this.checkBoxAlpha1_Click);
			// 
			// pctrLogoTop
			// 
			this.pctrLogoTop.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pctrLogoTop.Full = false;
			this.pctrLogoTop.Image = ((System.Drawing.Image)(resources.GetObject("pctrLogoTop.Image")));
			this.pctrLogoTop.Location = new System.Drawing.Point(446, 41);
			this.pctrLogoTop.Margin = new System.Windows.Forms.Padding(0);
			this.pctrLogoTop.MaximumSize = new System.Drawing.Size(640, 137);
			this.pctrLogoTop.MinimumSize = new System.Drawing.Size(640, 137);
			this.pctrLogoTop.Name = "pctrLogoTop";
			this.pctrLogoTop.Size = new System.Drawing.Size(640, 137);
			this.pctrLogoTop.TabIndex = 38;
			this.pctrLogoTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.pctrLogoTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.pctrLogoTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			// 
			// FormMain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = images.main_bkgnd;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1092, 858);
			this.ControlBox = false;
			this.Controls.Add(this.pctrLogoBottom);
			this.Controls.Add(this.panelShadow);
			this.Controls.Add(this.btnSirens);
			this.Controls.Add(this.btnMessages);
			this.Controls.Add(this.pctrArrowBottom);
			this.Controls.Add(this.listViewSequences);
			this.Controls.Add(this.btnDown);
			this.Controls.Add(this.btnUp);
			this.Controls.Add(this.pctrMainIcon);
			this.Controls.Add(this.lblMainTitle);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnAbout);
			this.Controls.Add(this.btnAllToComputer);
			this.Controls.Add(this.btnPartToComputer);
			this.Controls.Add(this.btnToSAW);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.btnAmplify);
			this.Controls.Add(this.btnVolume);
			this.Controls.Add(this.btnTone);
			this.Controls.Add(this.btnVoice);
			this.Controls.Add(this.btnSaveDocument);
			this.Controls.Add(this.btnOpenDocument);
			this.Controls.Add(this.btnNewDocument);
			this.Controls.Add(this.btnLang);
			this.Controls.Add(this.lblCompatible);
			this.Controls.Add(this.connectVersion);
			this.Controls.Add(this.lblConnVer);
			this.Controls.Add(this.projectVersion);
			this.Controls.Add(this.lblProjVer);
			this.Controls.Add(this.btnPlaySeq);
			this.Controls.Add(this.statLabel);
			this.Controls.Add(this.checkBoxMaster);
			this.Controls.Add(this.pctrLogoTop);
			this.Controls.Add(this.labelMaster);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.evtMouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMouseUp);
			this.panelShadow.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxMaster)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ListView listViewSequences;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.Button btnDown;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label projectVersion;
		private System.Windows.Forms.Label lblProjVer;
		private System.Windows.Forms.Label connectVersion;
		private System.Windows.Forms.Label lblConnVer;
		private System.Windows.Forms.Timer tmrWait;
		private System.Windows.Forms.Timer tmrAndProg;
		private System.Windows.Forms.Label lblCompatible;
		private System.Windows.Forms.Timer tmrToolTip;
		private PictureAlpha pctrLogoTop;
		private ButtonAlpha btnHelp;
		private ButtonAlpha btnAbout;
		private ButtonAlpha btnAllToComputer;
		private ButtonAlpha btnPartToComputer;
		private ButtonAlpha btnToSAW;
		private ButtonAlpha btnConnect;
		private ButtonAlpha btnAmplify;
		private ButtonAlpha btnVolume;
		private ButtonAlpha btnTone;
		private ButtonAlpha btnVoice;
		private ButtonAlpha btnSaveDocument;
		private ButtonAlpha btnOpenDocument;
		private ButtonAlpha btnNewDocument;
		private ButtonAlpha btnLang;
		private PictureAlpha pctrLogoBottom;
		private PictureAlpha pctrArrowBottom;
		private System.Windows.Forms.Label statLabel;
		private System.Windows.Forms.Panel panelShadow;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblMainTitle;
		private PictureAlpha pctrMainIcon;
		private ButtonAlpha btnSirens;
		private ButtonAlpha btnMessages;
		private PictureAlpha pctrLogo;
		private PictureAlpha pctrLogoSmall;
		private ButtonAlpha btnPlaySeq;
		private CheckBoxAlpha checkBoxMaster;
		private System.Windows.Forms.Label labelMaster;
		private System.Windows.Forms.Timer tmrPlaying;

		#endregion

		/// <summary>
		/// States of the multi-step exchange; each selects its own branch in ResponseOK_MainMenu.
		/// </summary>
		public enum CProc
		{
			NONE = 0,
			CLEARING_FLASH = 1,
			READING_HEADERS = 2,
			READING_SOUNDS = 3,
			WRITING_ALL = 4,
			WRITING_PARTIAL = 5,
			UNLOCKING_FULL_PWR = 6,
			LOCKING_FULL_PWR = 7,
			R_ONLY_INFO = 8
		}

		/// <summary>
		/// Step to chain after the current process: READING_TOTAL starts the dump and
		/// AND_PROGRAMMING starts a write.
		/// </summary>
		public enum CProcF
		{
			NONE = 0,
			READING_TOTAL = 1,
			AND_PROGRAMMING = 2
		}

		/// <summary>
		/// Delegates used to re-enter the reply and unplug handlers on the UI thread through
		/// Invoke.
		/// </summary>
		private delegate void DlgResponseOK_MainMenu(object sender, EventArgs e);
		private delegate void DlgUSBDeviceDisconnected(UsbHidDevice dev);

		/// <summary>
		/// Page kinds read during READING_HEADERS.
		/// </summary>
		public enum RCon
		{
			NONE = 0,
			HEADER_PAGE = 1,
			SEQUENCE_PAGE = 2
		}

		/// <summary>
		/// Page kinds whose "W" reply is awaited during a write; each value decides the next page
		/// to send.
		/// </summary>
		public enum WCon
		{
			NONE = 0,
			DATA_STREAM = 1,
			HEADER_PAGE1 = 2,
			HEADER_PAGE2 = 3,
			SEQUENCE_PAGE = 4
		}
    }
}
