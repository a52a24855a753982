/*
 * Runs a project save or open as a modal dialog inside the constructor, so the caller reads
 * success_save, project_changed and project_copy after new returns. For SAVE it shows the given
 * project's details; OK copies the author and description into that project and writes the XML
 * file. The bytes of each used sound come from its own data file or from the device dump. For open
 * it picks and parses a file first, checks it, then shows the details read-only. Only on OK does
 * it write each embedded sound to a temporary file and hand the loaded project out.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace SAW
{
    /// <summary>
    /// Saves a project to a *.saw file or opens one; the constructor does the whole exchange.
    /// The file is XML: root "project" (devtype, volume, author, description), 16 "sequence"
    /// elements with the nine SeqHeader fields and 16 "sound" elements with the six SndHeader
    /// fields, whose text is the sound's data in base64 (empty for an unused slot).
    /// </summary>
    public partial class FormProjectInfo : Form
    {
        /// <summary>
        /// Set only after a SAVE write succeeds. It stays false on Cancel or when the write fails.
        /// </summary>
        public bool success_save = false;
        /// <summary>
        /// project_changed and project_copy are set together at the end of openProject, and only
        /// when a file loaded and the user pressed OK. Opening never modifies the project that was
        /// passed in.
        /// </summary>
        public bool project_changed = false;
        public Project project_copy = null;

        private Project project;
        private WindowType type;
        /// <summary>
        /// Set by OK just before closing; Cancel leaves it false. openProject reads it after
        /// ShowDialog returns to tell the two apart.
        /// </summary>
        private bool accepted = false;

        public FormProjectInfo(Project project, SAWDevice device, WindowType type)
        {
            InitializeComponent();
            this.project = project;
            this.type = type;
            Reload_language();
            if (type == WindowType.SAVE)
            {
                // The file name starts empty, so the first OK asks for one through the save
                // dialog.
                showDetails(project, "");
                ShowDialog();
            }
            else
            {
                // openProject shows its own file picker and may return without ever showing this
                // form.
                openProject(device);
            }
        }

        private void Reload_language()
        {
            lblHeader.Text = Program.LanguageSET.GetString("lbl_projectheader_text");
            lblAuthor.Text = Program.LanguageSET.GetString("lbl_author_text");
            lblDescription.Text = Program.LanguageSET.GetString("lbl_description_text");
            lblFileName.Text = Program.LanguageSET.GetString("lbl_filename_text");
            btnOk.Text = Program.LanguageSET.GetString(type == WindowType.SAVE ? "btn_save_text" : "btn_ok_text");
            btnCancel.Text = Program.LanguageSET.GetString("btn_cancel_text");
        }

        private void showDetails(Project shown, string fileName)
        {
            // Shows the device-type string without its first two characters.
            lblProjectFor.Text = Program.LanguageSET.GetString("message_projectfor") + TypeSAW.devToString(shown.DevType).Substring(2);
            txtAuthor.Text = shown.Author;
            txtDescription.Text = shown.Description;
            txtFileName.Text = fileName;
            // Fields are editable and Browse is visible only for SAVE, so an opened project is
            // shown read-only.
            bool save = type == WindowType.SAVE;
            txtAuthor.ReadOnly = !save;
            txtDescription.ReadOnly = !save;
            txtFileName.ReadOnly = !save;
            btnBrowse.Visible = save;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog starts at the typed name, so a name entered by hand can be confirmed or
            // changed.
            saveFileDialog.FileName = txtFileName.Text;
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtFileName.Text = saveFileDialog.FileName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (type == WindowType.SAVE)
            {
                // An empty name opens the save dialog. If that is cancelled, the name stays empty,
                // nothing is written and the form stays open.
                if (txtFileName.Text.Length == 0)
                {
                    btnBrowse_Click(sender, e);
                    if (txtFileName.Text.Length == 0) return;
                }
                // Author and description are copied into the caller's project before writing, so
                // they are kept even when the write then fails.
                try
                {
                    project.Author = txtAuthor.Text;
                    project.Description = txtDescription.Text;
                    writeProject(txtFileName.Text);
                }
                catch (Exception)
                {
                    // Any exception from writing, such as an unreadable sound source, shows one
                    // error and keeps the form open for another try.
                    MessageBox.Show(this, Program.LanguageSET.GetString("message_filewriteerror"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                success_save = true;
            }
            // Reached in both modes; in open mode OK simply accepts the shown project.
            accepted = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A sound's data: its own data file, else the dump of the device from its start page.
        /// </summary>
        private static byte[] soundData(SndHeader sound)
        {
            // The buffer holds SoundLength bytes; a zero length reads nothing and gives an empty
            // array.
            byte[] data = new byte[sound.SoundLength];
            // The sound's own file is used when it exists; otherwise the bytes come from the dump
            // file.
            bool own = File.Exists(sound.DataFileName);
            using (FileStream file = new FileStream(own ? sound.DataFileName : Tools.dumpFile(), FileMode.Open, FileAccess.Read))
            {
                // In the dump a sound starts at StartPage * 256, so StartPage 3 reads from byte
                // 768. The 256L literal makes the product a long.
                file.Position = own ? 0 : sound.StartPage * 256L;
                // A single Read that returns fewer bytes than asked aborts the whole write through
                // the caller's catch.
                if (file.Read(data, 0, data.Length) != data.Length)
                    throw new IOException("The sound's data is shorter than its length.");
            }
            return data;
        }

        private void writeProject(string fileName)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {
                writer.WriteStartElement("project");
                writer.WriteAttributeString("devtype", TypeSAW.devToString(project.DevType));
                // openProject reads volume back with Convert.ToByte, so only whole numbers from 0
                // to 255 load again.
                writer.WriteAttributeString("volume", project.Volume.ToString());
                writer.WriteAttributeString("author", project.Author);
                writer.WriteAttributeString("description", project.Description);
                foreach (SeqHeader seq in project.SequenceHeaders)
                {
                    writer.WriteStartElement("sequence");
                    writer.WriteAttributeString("SeqNr", seq.SeqNr.ToString());
                    writer.WriteAttributeString("Config", seq.Config.ToString());
                    writer.WriteAttributeString("AlarmNr", seq.AlarmNr.ToString());
                    writer.WriteAttributeString("AlarmTime", seq.AlarmTime.ToString());
                    writer.WriteAttributeString("PauseTime1", seq.PauseTime1.ToString());
                    writer.WriteAttributeString("MessageNr", seq.MessageNr.ToString());
                    writer.WriteAttributeString("MessageTime", seq.MessageTime.ToString());
                    writer.WriteAttributeString("PauseTime2", seq.PauseTime2.ToString());
                    writer.WriteAttributeString("Reserved", seq.Reserved.ToString());
                    writer.WriteEndElement();
                }
                // Sounds are written by index so that each slot can be checked against its
                // SoundNr.
                for (int i = 0; i < project.SoundHeaders.Length; i++)
                {
                    SndHeader snd = project.SoundHeaders[i];
                    writer.WriteStartElement("sound");
                    writer.WriteAttributeString("SoundNr", snd.SoundNr.ToString());
                    writer.WriteAttributeString("StartPage", snd.StartPage.ToString());
                    writer.WriteAttributeString("SoundLength", snd.SoundLength.ToString());
                    writer.WriteAttributeString("DataID", snd.DataID.ToString());
                    writer.WriteAttributeString("BPS", snd.BPS.ToString());
                    writer.WriteAttributeString("Description", snd.Description);
                    // Data is embedded only when SoundNr equals the slot's 1-based position; for
                    // example, index 2 needs SoundNr 3. Any other slot is written with attributes
                    // only, and openProject treats it as having no data.
                    if (snd.SoundNr == i + 1)
                    {
                        writer.WriteString(Convert.ToBase64String(soundData(snd)));
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        private void openProject(SAWDevice device)
        {
            // Cancelling the picker ends the open quietly, leaving project_changed false.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            string fileName = openFileDialog.FileName;
            XmlElement root;
            string devType;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(fileName);
                root = doc.DocumentElement;
                // A file that cannot be read, bad XML and a wrong root element all reach the same
                // catch and show the same message.
                if (root.Name != "project")
                    throw new XmlException("Not a project.");
                devType = root.GetAttribute("devtype");
            }
            catch (Exception)
            {
                MessageBox.Show(Program.LanguageSET.GetString("message_filestructureerror"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The device type is checked before the Project is built, because the Project
            // constructor takes it.
            if (!TypeSAW.isValidDevType(devType))
            {
                MessageBox.Show(Program.LanguageSET.GetString("message_badfilestructure"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Project loaded = new Project(devType);
            // One entry per slot, by index. Entries stay null for slots without embedded data.
            byte[][] data = new byte[16][];
            try
            {
                loaded.Volume = Convert.ToByte(root.GetAttribute("volume"));
                loaded.Author = root.GetAttribute("author");
                loaded.Description = root.GetAttribute("description");
                XmlNodeList sequences = root.SelectNodes("sequence");
                XmlNodeList sounds = root.SelectNodes("sound");
                // Anything other than exactly 16 of each is refused. Element order in the file
                // gives the slot order.
                if (sequences.Count != 16 || sounds.Count != 16)
                    throw new XmlException("A project holds 16 sequences and 16 sounds.");
                for (int i = 0; i < 16; i++)
                {
                    XmlElement s = (XmlElement)sequences[i];
                    loaded.SequenceHeaders[i] = new SeqHeader(s.GetAttribute("SeqNr"), s.GetAttribute("Config"), s.GetAttribute("AlarmNr"),
                        s.GetAttribute("AlarmTime"), s.GetAttribute("PauseTime1"), s.GetAttribute("MessageNr"),
                        s.GetAttribute("MessageTime"), s.GetAttribute("PauseTime2"), s.GetAttribute("Reserved"));
                    XmlElement n = (XmlElement)sounds[i];
                    loaded.SoundHeaders[i] = new SndHeader(n.GetAttribute("SoundNr"), n.GetAttribute("StartPage"), n.GetAttribute("SoundLength"),
                        n.GetAttribute("DataID"), n.GetAttribute("BPS"), n.GetAttribute("Description"));
                    // Uses the same SoundNr == i + 1 test as writeProject, so only slots that were
                    // written with data are decoded.
                    if (loaded.SoundHeaders[i].SoundNr == i + 1)
                        data[i] = Convert.FromBase64String(n.InnerText);
                }
            }
            catch (Exception)
            {
                // Any parse or conversion failure, such as a volume of 300 that does not fit a
                // byte, discards the whole load.
                MessageBox.Show(Program.LanguageSET.GetString("message_filestructureerror"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A connected sounder that cannot take this project is named before the details.
            if (TypeSAW.isValidDevType(device.DevType) && !TypeSAW.compProjDev(TypeSAW.devToPrj(devType), device.DevType))
            {
                // Only a warning: the details are still shown and the project can still be
                // accepted.
                MessageBox.Show(Program.LanguageSET.GetString("message_projectcompatibility"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The form is shown only after a good parse, so accepted reflects the user's choice
            // about this file.
            showDetails(loaded, fileName);
            ShowDialog();
            if (!accepted)
                return;

            // Temporary files are written only after OK, so a cancelled open writes nothing to
            // disk. CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(Tools.tmpDirName());
            // A time stamp in each name keeps files from different opens apart; index 0 becomes
            // Project<ticks>_1.u8.
            string stamp = DateTime.Now.Ticks.ToString();
            for (int i = 0; i < 16; i++)
            {
                if (data[i] == null) continue;
                string dataFile = Tools.tmpDirName() + "\\Project" + stamp + "_" + (i + 1).ToString() + ".u8";
                File.WriteAllBytes(dataFile, data[i]);
                // Pointing DataFileName at the new file makes soundData read these bytes instead
                // of the device dump.
                loaded.SoundHeaders[i].DataFileName = dataFile;
                loaded.SoundHeaders[i].SavedInDevice = false;
            }
            // Set last, so project_copy and project_changed are set only after the data files are
            // in place.
            project_copy = loaded;
            project_changed = true;
        }
    }
}
