/*
 * Checks Project's bookkeeping over its sound and sequence slots: finding a free voice, counting
 * sounds whose data is missing, deleting voices along with the sequences that use them, and
 * copying. It then checks that the volume and language pickers open showing the value they are
 * given.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SAW.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Numbers slots 0 to count - 1 as voices 1 to count; SoundNr 0 marks a free slot.
        /// </summary>
        private static Project WithVoices(int count)
        {
            Project project = new Project(TypeSAW.anyDevVoice());
            for (int i = 0; i < count; i++)
                project.SoundHeaders[i].SoundNr = (byte)(i + 1);
            return project;
        }

        [Fact]
        public void FirstFreeVoiceFindsTheGapOrSixteen()
        {
            Project project = WithVoices(16);
            // With every slot used the answer is 16, one past the last index; freeing slot 3 gives
            // 3.
            Assert.Equal(16, project.firstFreeVoice());
            project.SoundHeaders[3].SoundNr = 0;
            Assert.Equal(3, project.firstFreeVoice());
            Assert.Equal(15, project.cntVoiceMsg());
        }

        [Fact]
        public void PartialSoundsAreThoseWithNoDataHere()
        {
            // Clears the temporary folder so that an old dump file cannot count as data.
            Tools.tmpDirReset();
            Project project = WithVoices(2);
            string data = Path.GetTempFileName();
            project.SoundHeaders[0].DataFileName = data;
            project.SoundHeaders[1].DataFileName = null;
            // Slot 1 has no data file, so one sound is partial.
            Assert.Equal(1, project.cntPartial());
            // A dump covers the slot that has no file name, but slot 0's named file, once deleted,
            // counts as partial again.
            File.WriteAllBytes(Tools.dumpFile(), new byte[256]);
            Assert.Equal(0, project.cntPartial());
            File.Delete(data);
            Assert.Equal(1, project.cntPartial());
            Tools.tmpDirReset();
        }

        [Fact]
        public void DeleteVoicesEmptiesSoundsAndStripsUsedSequences()
        {
            Project project = WithVoices(2);
            project.SequenceHeaders[0].setNew(0);
            project.SequenceHeaders[0].MessageNr = 2;
            project.SequenceHeaders[0].MessageTime = 900;
            project.SequenceHeaders[0].setVoice();
            // The voice sequence loses its voice flag and its message number, while slot 1, never
            // set, stays empty at 0xFF.
            project.deleteVoices();
            Assert.Equal(0, project.cntVoiceMsg());
            Assert.False(project.SequenceHeaders[0].isVoice());
            Assert.Equal(0, project.SequenceHeaders[0].MessageNr);
            Assert.Equal(0xFF, project.SequenceHeaders[1].SeqNr);
        }

        [Fact]
        public void CloneIsIndependent()
        {
            Project project = WithVoices(1);
            Project copy = project.Clone();
            // Changing the copy's sound and sequence leaves the original with one voice and no
            // sequence.
            copy.SoundHeaders[0].SoundNr = 0;
            copy.SequenceHeaders[0].setNew(0);
            Assert.Equal(1, project.cntVoiceMsg());
            Assert.Equal(0, project.cntSequence());
        }

        private static ButtonAlpha Button(Form form, string name)
        {
            return (ButtonAlpha)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void PickersShowTheValueTheyOpenWith()
        {
            // Volume 1 opens with bt_minus6 checked and bt_zero not.
            using (NewFormSelVolume volume = new NewFormSelVolume(1))
            {
                Assert.True(Button(volume, "bt_minus6").Checked);
                Assert.False(Button(volume, "bt_zero").Checked);
            }
            using (NewFormSelLang lang = new NewFormSelLang("fr-FR"))
            {
                // The picker is shown first, and then fr-FR's button is the checked one.
                lang.Show();
                Assert.True(Button(lang, "bt_fr_FR").Checked);
                Assert.False(Button(lang, "bt_pl_PL").Checked);
            }
        }
    }
}
