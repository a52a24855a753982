/*
 * Lists the sixteen alarm sounds and lets the user play the selected one through
 * Program.MainRef.CP. ShowDialog enables playback only when a connection exists, then refreshes
 * the translated captions and fills each row's description from AlarmSounds.getAlarmSounds.
 * Picking a row repaints the highlight and stops any playing sound, and closing the form stops
 * sound too when connected. Enter and Escape are handled in the list's key handler and in
 * ProcessCmdKey.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SAW
{
    public partial class FormSirens : Form
    {
        AlarmSounds.alarm_sound[] alarmsy;

        public FormSirens()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This hides Form.ShowDialog rather than overriding it, so only calls made through a
        /// FormSirens reference run this setup. The connection state is read once, before the
        /// dialog opens.
        /// </summary>
        public DialogResult ShowDialog()
        {
            btnPlaySiren.Enabled = Program.MainRef.isConnected();
            
            Reload_language();

            return base.ShowDialog();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each GetString call gets the current caption as its fallback text. The loop expects at
        /// least sixteen sounds and sixteen rows; fewer of either would throw.
        /// </summary>
        public void Reload_language()
        {
            lblSirensHeader.Text = Program.LanguageSET.GetString("lbl_siren_header_text", lblSirensHeader.Text);
            btnPlaySiren.Text = Program.LanguageSET.GetString("btn_playsiren_text", btnPlaySiren.Text);
            listViewSirens.Columns[0].Text = Program.LanguageSET.GetString("lv_number_column_text", listViewSirens.Columns[0].Text);
            listViewSirens.Columns[1].Text = Program.LanguageSET.GetString("lv_description_column_text", listViewSirens.Columns[1].Text);

            alarmsy = AlarmSounds.getAlarmSounds();            
            for (int i = 0; i < 16; i++)
            {
                listViewSirens.Items[i].SubItems[1].Text = alarmsy[i].description;
            }
        }

        private void btnPlayMessage_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Alarm numbers sent are 1-based: row index 0 sends 1 and row index 15 sends 16. Nothing
        /// is sent when no row is selected.
        /// </summary>
        private void btnPlaySiren_Click(object sender, EventArgs e)
        {
            if (listViewSirens.SelectedItems.Count > 0)
                Program.MainRef.CP.PlayAlarm((byte)(listViewSirens.SelectedItems[0].Index + 1));
        }

        private void listViewSirens_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every row is reset first, so only the newly selected row keeps the blue highlight.
            if (listViewSirens.SelectedItems.Count > 0)
            {
                for (int i = 0; i < listViewSirens.Items.Count; i++)
                    {
                        listViewSirens.Items[i].ForeColor = Color.Black;
                        listViewSirens.Items[i].BackColor = Color.White;
                    }

                listViewSirens.Items[listViewSirens.SelectedItems[0].Index].ForeColor = Color.White;
                listViewSirens.Items[listViewSirens.SelectedItems[0].Index].BackColor = Color.DodgerBlue;

                // Stopping here cuts off a sound still playing from the previous row.
                if (Program.MainRef.isConnected())
                {
                    Program.MainRef.CP.StopSound();
                }
            }
        }

        private void FormSirens_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Program.MainRef.isConnected())
            {
                Program.MainRef.CP.StopSound();
            }
        }

        private void FormSirens_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        private void listViewSirens_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter plays only while the play button is enabled, that is, while connected.
            if (Convert.ToInt16(e.KeyChar) == 13 && btnPlaySiren.Enabled) btnPlaySiren_Click(sender, null);
            if (Convert.ToInt16(e.KeyChar) == 27) btnBack_Click(sender, null);
        }

        private void FormSirens_Load(object sender, EventArgs e)
        {

        }

        private void lblSirensHeader_Click(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape is caught here and closes the form; returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
