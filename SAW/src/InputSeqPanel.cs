/*
 * Each row is edited on a clone of its project header, so nothing reaches the project until the
 * caller acts. The constructor fills the combos and other controls from that clone while `loading`
 * is set. From then on `evtChanged` copies every control back into the clone and refreshes the
 * time labels. OK re-reads the controls, checks that a siren and a non-zero siren time are set,
 * then sets the siren and voice flags and marks the edit as changed. Cancel also closes the form,
 * and the clone may already hold edits. So the caller should call `transferToProject()` only when
 * `isChanged()` is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SAW
{
    /// <summary>
    /// Edits one sequence row on a copy of its header: the siren and its time, pause 1, the voice
    /// message (voice projects only) whose time is the message's own duration, pause 2, the volume
    /// and amplify. Times are shown in seconds and kept in milliseconds.
    /// </summary>
    public partial class InputSeqPanel : Form
    {
        /// <summary>
        /// Zero-based slot in `SequenceHeaders`; a used row's `SeqNr` is `index + 1`.
        /// </summary>
        private int index;
        private bool voice;
        private bool changed = false;
        /// <summary>
        /// Stays true until every control has been given its first value, so the change events
        /// raised while filling them do not write back.
        /// </summary>
        private bool loading = true;
        private SeqHeader header;
        /// <summary>
        /// Runs in step with `comboMessage`: entry k is the sound number of item k, and item 0 is
        /// "none" with 0. For example, with sound slots 0 and 3 used, this holds [0, 1, 4].
        /// </summary>
        private List<byte> messageNumbers = new List<byte>();

        public InputSeqPanel(int index, bool voice)
        {
            InitializeComponent();
            this.index = index;
            this.voice = voice;
            Project project = Program.MainRef.DisplayedProject;
            // The clone keeps the project's row untouched until `transferToProject()`.
            header = (SeqHeader)project.SequenceHeaders[index].Clone();
            // The row is not in use yet (row 2 would need `SeqNr` 3), so the clone is made into a
            // new row for this slot.
            if (header.SeqNr != index + 1)
            {
                header.setNew(index);
            }
            Reload_language();

            AlarmSounds.alarm_sound[] sirens = AlarmSounds.getAlarmSounds();
            for (int i = 0; i < sirens.Length; i++)
            {
                comboSiren.Items.Add((i + 1).ToString() + ". " + sirens[i].description);
            }
            // `AlarmNr` counts from 1. Zero or a number past the list leaves no siren selected,
            // and OK then refuses to close.
            if (header.AlarmNr >= 1 && header.AlarmNr <= sirens.Length)
            {
                comboSiren.SelectedIndex = header.AlarmNr - 1;
            }

            comboMessage.Items.Add(Program.LanguageSET.GetString("msg_not_exists"));
            messageNumbers.Add(0);
            for (int i = 0; i < project.SoundHeaders.Length; i++)
            {
                // Lists only used sound slots.
                if (project.SoundHeaders[i].SoundNr == i + 1)
                {
                    comboMessage.Items.Add((i + 1).ToString() + ". " + project.SoundHeaders[i].Description.Trim());
                    messageNumbers.Add((byte)(i + 1));
                }
            }
            // A message number that is no longer listed gives -1 and falls back to "none".
            int selected = messageNumbers.IndexOf(header.MessageNr);
            comboMessage.SelectedIndex = selected < 0 ? 0 : selected;
            // In tone projects the message controls stay hidden and `evtChanged` leaves
            // `MessageNr` and `MessageTime` as they are.
            lblMessage.Visible = voice;
            comboMessage.Visible = voice;
            lblMessageTime.Visible = voice;
            lblMessageTimeValue.Visible = voice;

            numSirenTime.Value = toSeconds(header.AlarmTime);
            numPause1.Value = toSeconds(header.PauseTime1);
            numPause2.Value = toSeconds(header.PauseTime2);
            trackBarVolume.Value = header.getVolumeToTrackBar();
            chkAmplify.Checked = header.isAmpl();
            loading = false;
            showTimes();
        }

        private void Reload_language()
        {
            lblSiren.Text = Program.LanguageSET.GetString("lbl_siren_text");
            lblPause1.Text = Program.LanguageSET.GetString("lbl_pause_text");
            lblPause2.Text = Program.LanguageSET.GetString("lbl_pause_text");
            lblMessage.Text = Program.LanguageSET.GetString("lbl_message_text");
            lblMessageTime.Text = Program.LanguageSET.GetString("lbl_messagetime_text");
            lblVolume.Text = Program.LanguageSET.GetString("lbl_volume_text");
            chkAmplify.Text = Program.LanguageSET.GetString("chkb_amplify_text");
            lblTotalTime.Text = Program.LanguageSET.GetString("lbl_totaltime_text");
            btnOk.Text = Program.LanguageSET.GetString("btn_ok_text");
            btnCancel.Text = Program.LanguageSET.GetString("btn_cancel_text");
        }

        /// <summary>
        /// Converts exactly in decimal and caps at 65 s, e.g. 1500 → 1.5 and 70000 → 65.
        /// </summary>
        private static decimal toSeconds(ushort ms)
        {
            return Math.Min(ms / 1000m, 65m);
        }

        /// <summary>
        /// The cast drops fractions of a millisecond, e.g. 1.2345 s → 1234.5 → 1234.
        /// </summary>
        private static ushort toMs(decimal seconds)
        {
            return (ushort)(seconds * 1000);
        }

        private void showTimes()
        {
            // The trailing "s" is copied as literal text, e.g. 2500 ms → "2.50 s".
            lblMessageTimeValue.Text = (header.MessageTime / 1000.0).ToString("0.00 s");
            lblTotalTimeValue.Text = (header.getTotalTime() / 1000.0).ToString("0.00 s");
        }

        private void evtChanged(object sender, EventArgs e)
        {
            // The controls are filled from the header first; only the user's edits go back.
            if (loading) return;
            // Every event re-reads all three times, whichever control raised it.
            header.AlarmTime = toMs(numSirenTime.Value);
            header.PauseTime1 = toMs(numPause1.Value);
            header.PauseTime2 = toMs(numPause2.Value);
            if (voice && comboMessage.SelectedIndex > 0)
            {
                header.MessageNr = messageNumbers[comboMessage.SelectedIndex];
                // A message number n lives in `SoundHeaders[n - 1]`. The message time is always
                // taken from that sound's duration, never typed in.
                header.MessageTime = (ushort)Program.MainRef.DisplayedProject.SoundHeaders[header.MessageNr - 1].voiceDurationMS();
            }
            else if (voice)
            {
                header.MessageNr = 0;
                header.MessageTime = 0;
            }
            header.setVolumeFromTrackBar(trackBarVolume.Value);
            if (chkAmplify.Checked) header.setAmpl(); else header.clearAmpl();
            showTimes();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Makes the checks below see the controls' current values.
            evtChanged(sender, e);
            if (comboSiren.SelectedIndex < 0)
            {
                MessageBox.Show(this, Program.LanguageSET.GetString("err_not_siren"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Times under 0.001 s truncate to 0 and are rejected here too.
            if (header.AlarmTime == 0)
            {
                MessageBox.Show(this, Program.LanguageSET.GetString("message_selectsirentime"), "SAW", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // `AlarmNr` is written only here, as the combo position + 1.
            header.AlarmNr = (byte)(comboSiren.SelectedIndex + 1);
            header.setSiren();
            if (voice && header.MessageNr > 0)
                header.setVoice();
            else
                header.clearVoice();
            // Reached only after both checks pass; the early returns leave the form open with
            // `changed` still false.
            changed = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// True once OK has accepted the edit.
        /// </summary>
        public bool isChanged()
        {
            return changed;
        }

        /// <summary>
        /// Puts the edited header into the displayed project's row.
        /// </summary>
        public void transferToProject()
        {
            Program.MainRef.DisplayedProject.SequenceHeaders[index] = header;
        }
    }
}
