using System;
using System.IO;

namespace SAW
{
    /// <summary>
    /// The sequences and voice messages of one sounder, with its device type and volume. A slot is
    /// used when its number equals its index + 1.
    /// </summary>
    public class Project
    {
        public UInt16 DevType;
        public byte Volume;
        public string Author = "";
        public string Description = "";
        public SndHeader[] SoundHeaders = new SndHeader[16];
        public SeqHeader[] SequenceHeaders = new SeqHeader[16];

        public Project(string devType)
        {
            DevType = TypeSAW.devToInt(devType);
            for (int i = 0; i < 16; i++)
            {
                SoundHeaders[i] = new SndHeader();
                SequenceHeaders[i] = new SeqHeader();
            }
        }

        /// <summary>
        /// A deep copy: editing the copy's headers leaves this project as it is.
        /// </summary>
        public Project Clone()
        {
            Project copy = (Project)MemberwiseClone();
            copy.SoundHeaders = new SndHeader[16];
            copy.SequenceHeaders = new SeqHeader[16];
            for (int i = 0; i < 16; i++)
            {
                copy.SoundHeaders[i] = (SndHeader)SoundHeaders[i].Clone();
                copy.SequenceHeaders[i] = (SeqHeader)SequenceHeaders[i].Clone();
            }
            return copy;
        }

        private bool isVoiceUsed(int i)
        {
            return SoundHeaders[i].SoundNr == i + 1;
        }

        public int cntSequence()
        {
            int cnt = 0;
            for (int i = 0; i < 16; i++)
            {
                if (SequenceHeaders[i].SeqNr == i + 1) cnt++;
            }
            return cnt;
        }

        public int cntVoiceMsg()
        {
            int cnt = 0;
            for (int i = 0; i < 16; i++)
            {
                if (isVoiceUsed(i)) cnt++;
            }
            return cnt;
        }

        /// <summary>
        /// The first unused sound slot, 16 when all are used.
        /// </summary>
        public int firstFreeVoice()
        {
            for (int i = 0; i < 16; i++)
            {
                if (!isVoiceUsed(i)) return i;
            }
            return 16;
        }

        /// <summary>
        /// Counts the used sounds whose data is not on this computer: neither their data file
        /// exists nor, for a sound read from the device (no data file of its own), the dump.
        /// </summary>
        public int cntPartial()
        {
            int cnt = 0;
            for (int i = 0; i < 16; i++)
            {
                if (!isVoiceUsed(i)) continue;
                string file = SoundHeaders[i].DataFileName;
                bool fromDump = string.IsNullOrEmpty(file) && File.Exists(Tools.dumpFile());
                if (!fromDump && !File.Exists(file)) cnt++;
            }
            return cnt;
        }

        /// <summary>
        /// No sound counts as stored in the device any more.
        /// </summary>
        public void clearSaved()
        {
            for (int i = 0; i < 16; i++)
            {
                SoundHeaders[i].SavedInDevice = false;
            }
        }

        /// <summary>
        /// Voice to tone: every sound slot is emptied and each used sequence loses its message.
        /// </summary>
        public void deleteVoices()
        {
            for (int i = 0; i < 16; i++)
            {
                SoundHeaders[i] = new SndHeader();
                if (SequenceHeaders[i].SeqNr == i + 1)
                {
                    SequenceHeaders[i].deleteVoice();
                }
            }
        }
    }
}
