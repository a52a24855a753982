/*
 * Defines the two fixed-size records the program keeps per sequence and per sound, and converts
 * them between text fields, raw byte buffers and typed fields. SeqHeader packs voice, siren and
 * amplifier flags and a 3-bit volume into one Config byte and serialises to 16 bytes. SndHeader
 * serialises to 32 bytes, ending in a 23-character description. Each record can be built from
 * strings, which throws on malformed input, or read from a buffer at an offset. GetBuffer writes
 * it back, and Clone copies it. A number field (AlarmNr, SoundNr) holding 0x00 or 0xFF marks an
 * unused slot.
 */
using System;

namespace SAW
{
    public class SeqHeader : ICloneable
    {
        /// <summary>
        /// Field order follows the GetBuffer layout: SeqNr 0, Config 1, AlarmNr 2, AlarmTime 3-4,
        /// PauseTime1 5-6, MessageNr 7, MessageTime 8-9, PauseTime2 10-11 and Reserved 12-15.
        /// </summary>
        public byte SeqNr;
        public byte Config;
        public byte AlarmNr;
        public ushort AlarmTime; 
        public ushort PauseTime1;
        public byte MessageNr;
        public ushort MessageTime;
        public ushort PauseTime2;
        public UInt32 Reserved;

        const byte BitOfVoice = 0x01;
        const byte BitOfSiren = 0x02;
        const byte BitOfAmpl  = 0x04;
        /// <summary>
        /// Volume occupies bits 5-7 of Config (mask 0xE0), so it shifts by 5. Bits 0-2 hold the
        /// voice, siren and amplifier flags, and bits 3-4 are left alone by these helpers.
        /// </summary>
        const byte OffsetVolume = 0x05;
        const byte BitsOfVolume = 0xE0;


        public bool isNew()
        {
            // 0xFF is what SetDefault writes and 0x00 is what setNew writes, so either value marks
            // the sequence as not yet filled in.
            return ((AlarmNr == 0xFF) || (AlarmNr == 0x00));
        }
        //--------------------------------------------------------------- кол. звука из поля конфигурации
        public bool isVoice()
        {
            return ((Config & BitOfVoice) != 0);
        }
        public void setVoice()
        {
            Config |= BitOfVoice;
        }
        public void clearVoice()
        {
            // unchecked is required because ~0x01 is the negative constant -2, which cannot be
            // cast to byte otherwise. The resulting mask 0xFE clears only bit 0.
            Config &= unchecked((byte)~BitOfVoice);
        }
        //-------------------------------------------------------- кол. сирены из поля конфигурации
        public bool isSiren()
        {
            return ((Config & BitOfSiren) != 0);
        }
        public void setSiren()
        {
            Config |= BitOfSiren;
        }
        public void clearSiren()
        {
            Config &= unchecked((byte)~BitOfSiren);
        }
        //----------------------------------------------------------- кол. уровня сирены(громкость)
        public void clearVolume()
        {
            Config &= unchecked((byte)~BitsOfVolume);
        }
        public void setVolumeFromTrackBar(int track_value)
        {
            // The old volume bits are cleared first so the OR does not merge with the previous
            // level. Track values 1..8 map to 0..7, so a value of 8 gives 7 << 5 = 0xE0.
            clearVolume();
            Config |= (byte)((track_value-1) << OffsetVolume);
        }
        public int getVolumeToTrackBar()
        {

            // Config is a byte, so shifting it right by 5 leaves only the three volume bits: 0xE0
            // >> 5 = 7, returned as 8. This is the inverse of setVolumeFromTrackBar.
            return (Config >> OffsetVolume) + 1;
        }
        //---------------------------------------------------
        public int getTotalTime()
        {
            // The ushort fields are promoted to int before adding, so the sum cannot wrap. Its
            // upper bound is 4 × 65535.
            return (AlarmTime + PauseTime1 + MessageTime + PauseTime2);
        }
        //---------------------------------------------------
        public void clearAmpl()
        {
            Config &= unchecked((byte)~BitOfAmpl);
        }
        public void setAmpl()
        {
            Config |= (BitOfAmpl);
        }
        public bool isAmpl()
        {
            return((Config & BitOfAmpl) != 0);
        }
        //---------------------------------------------------
        public bool isEqual(SeqHeader other)
        {
            // SeqNr and Reserved are not compared, so two headers at different positions with the
            // same content count as equal.
            if (this.Config != other.Config)
                return false;
            if (this.AlarmNr != other.AlarmNr)
                return false;
            if (this.AlarmTime != other.AlarmTime)
                return false;
            if (this.PauseTime1 != other.PauseTime1)
                return false;
            if (this.MessageNr != other.MessageNr)
                return false;
            if (this.MessageTime != other.MessageTime)
                return false;
            if (this.PauseTime2 != other.PauseTime2)
                return false;


            return true;
        }
        
        public object Clone()
        {
            // Every field is a value type, so the shallow copy does not share state with the
            // original.
            return MemberwiseClone();
        }
        public SeqHeader()
        {
            SetDefault();
        }
        public void setNew(int index)
        {
            // Sequence numbers are one-based: index 0 yields SeqNr 1.
            SeqNr = (byte)(index + 1);
            Config = 0;
            AlarmNr = 0;
            AlarmTime = 0;
            PauseTime1 = 0;
            MessageNr = 0;
            MessageTime = 0;
            PauseTime2 = 0;
            Reserved = 0;
            // This runs after Config is zeroed, leaving Config = 0xE0: all flags off and the top
            // volume level.
            setVolumeFromTrackBar(8);
        }
        public void SetDefault()
        {
            // Every byte becomes 0xFF, the pattern isNew recognises through AlarmNr.
            SeqNr = 0xFF;
            Config = 0xFF;
            AlarmNr = 0xFF;
            AlarmTime = 0xFFFF; 
            PauseTime1 = 0xFFFF;
            MessageNr = 0xFF;
            MessageTime = 0xFFFF;
            PauseTime2 = 0xFFFF;
            Reserved = 0xFFFFFFFF;
        }

        public void deleteVoice()//очищает 
        {
            // The mask 0xFE clears the voice bit alone. AlarmNr, AlarmTime and the siren,
            // amplifier and volume bits are kept.
            Config =(byte)((Config & 0xFE));
            PauseTime1 = 0;
            MessageNr = 0;
            MessageTime = 0;
            PauseTime2 = 0;          

        }

        public SeqHeader(string SNr, string Conf ,string ANr, string ATim, string PTim1, string MessNr, string MessTim, string PTim2, string Res)
        {
            try
            {
                // Convert throws FormatException on non-numeric text and OverflowException on
                // out-of-range values, such as 256 for a byte.
                SeqNr = Convert.ToByte(SNr);
                Config = Convert.ToByte(Conf);
                AlarmNr = Convert.ToByte(ANr);
                AlarmTime = Convert.ToUInt16(ATim);
                PauseTime1 = Convert.ToUInt16(PTim1);
                MessageNr = Convert.ToByte(MessNr);
                MessageTime = Convert.ToUInt16(MessTim);
                PauseTime2 = Convert.ToUInt16(PTim2);
                Reserved = Convert.ToUInt32(Res);
            }
            catch (Exception)
            {
                // A malformed field reaches the caller, which reports the file as damaged.
                throw;
            }
        }
        public SeqHeader(byte[] buffer, int offset)
        {
            // This reads the same 16-byte layout that GetBuffer writes. The buffer must hold at
            // least offset + 16 bytes, or an exception is thrown.
            SeqNr = buffer[offset + 0];
            Config = buffer[offset + 1];
            AlarmNr = buffer[offset + 2];
            // The signed value from BitConverter is reinterpreted as unsigned, so 0xFFFF reads
            // back as 65535 rather than -1.
            AlarmTime = (UInt16)BitConverter.ToInt16(buffer, offset + 3);
            PauseTime1 = (UInt16)BitConverter.ToInt16(buffer, offset + 5);
            MessageNr = buffer[offset + 7];
            MessageTime = (UInt16)BitConverter.ToInt16(buffer, offset + 8);
            PauseTime2 = (UInt16)BitConverter.ToInt16(buffer, offset + 10);
            Reserved = (UInt32)BitConverter.ToInt32(buffer, offset + 12);

        }
        public byte[] GetBuffer()
        {
            byte[] buffer = new byte[16];
            buffer[0] = SeqNr;
            buffer[1] = Config;
            buffer[2] = AlarmNr;
            // Multi-byte fields are written low byte first; for example, AlarmTime 0x1234 becomes
            // 0x34 followed by 0x12.
            buffer[3] = (byte)(AlarmTime & 0xFF);
            buffer[4] = (byte)((AlarmTime & 0xFF00) >> 8);
            buffer[5] = (byte)(PauseTime1 & 0xFF);
            buffer[6] = (byte)((PauseTime1 & 0xFF00) >> 8);
            buffer[7] = MessageNr;
            buffer[8] = (byte)(MessageTime & 0xFF);
            buffer[9] = (byte)((MessageTime & 0xFF00) >> 8);
            buffer[10] = (byte)(PauseTime2 & 0xFF);
            buffer[11] = (byte)((PauseTime2 & 0xFF00) >> 8);
            buffer[12] = (byte)(Reserved & 0x000000FF);
            buffer[13] = (byte)((Reserved & 0x0000FF00) >> 8);
            buffer[14] = (byte)((Reserved & 0x00FF0000) >> 16);
            buffer[15] = (byte)((Reserved & 0xFF000000) >> 24);
            return buffer;
        }

        public int voiceDurationMS()
        {
            // Returns MessageTime unchanged, unlike SndHeader.voiceDurationMS, which derives its
            // value from a length.
            return MessageTime;
        }
        
       

    }

    public class SndHeader : ICloneable
    {
        /// <summary>
        /// GetBuffer layout: SoundNr 0, StartPage 1-2, SoundLength 3-6, DataID 7, BPS 8,
        /// Description 9-31.
        /// </summary>
        public byte SoundNr;
        public UInt16 StartPage;
        public UInt32 SoundLength;
        public byte DataID;
        public byte BPS;
        /// <summary>
        /// Starts as 23 spaces, the width of the description field in the buffer.
        /// </summary>
        public string Description = new string(' ', 23);


        

        /// <summary>
        /// DataFileName and SavedInDevice are not part of the 32-byte buffer.
        /// </summary>
        public string DataFileName;
        public bool SavedInDevice;

        public double voiceDuration()
        {
            // Divides by 16000 per second, so a SoundLength of 32000 gives 2.0.
            return (SoundLength / 16000.0);
        }

        public int voiceDurationMS()
        {
            // Uses the same rate per millisecond, so a SoundLength of 32000 gives 2000.
            return (int)SoundLength / 16;

        }
        public bool isEmpty()
        {
            // 0x00 and 0xFF both mark an unused slot, as in SeqHeader.isNew.
            return ((SoundNr == 0x00) || (SoundNr == 0xff));
        }
        public object Clone()
        {
            return MemberwiseClone();
        }
        public SndHeader()
        {
            SavedInDevice = false;
        }


        public SndHeader(string SNr, string SP, string SL, string DID,string bps, string Desc)
        {
            try
            {
                SoundNr = Convert.ToByte(SNr);
                StartPage = Convert.ToUInt16(SP);
                SoundLength = Convert.ToUInt32(SL);
                DataID = Convert.ToByte(DID);
                BPS = Convert.ToByte(bps);
                Description = Desc;
                SavedInDevice = false;
            }
            catch (Exception)
            {
                // A malformed field reaches the caller, which reports the file as damaged.
                throw;
            }
        }
        public SndHeader(byte[] buffer, int offset, bool SavedInDev)
        {
            SoundNr = buffer[offset + 0];
            StartPage = (UInt16)BitConverter.ToInt16(buffer, offset + 1);
            SoundLength = (UInt32)BitConverter.ToInt32(buffer, offset + 3);
            DataID = buffer[offset + 7];
            BPS = buffer[offset + 8];
            // The description is decoded from exactly 23 bytes, including any padding spaces.
            Description = System.Text.Encoding.UTF8.GetString(buffer, offset + 9, 23);
            SavedInDevice = SavedInDev;

        }
        public byte[] GetBuffer()
        {
            byte[] buffer = new byte[32];
            byte ch = 0;
            buffer[0] = SoundNr;
            buffer[1] = (byte)(StartPage & 0xFF);
            buffer[2] = (byte)(StartPage >> 8);
            buffer[3] = (byte)(SoundLength);
            buffer[4] = (byte)((SoundLength & 0x0000FF00) >> 8);
            buffer[5] = (byte)((SoundLength & 0x00FF0000) >> 16);
            buffer[6] = (byte)((SoundLength & 0xFF000000) >> 24);
            buffer[7] = DataID;
            buffer[8] = BPS;
            // Longer descriptions are cut at 23 characters and shorter ones are padded with
            // spaces, so the record is always 32 bytes.
            for (int t = 0; t < 23; t++)
            {
                if (t < Description.Length)
                {
                    // ASCII encoding turns every non-ASCII character into '?' (0x3F). That byte,
                    // like any real '?', is then written as 0xFF.
                    ch = System.Text.Encoding.ASCII.GetBytes(Description)[t];
                    if (ch == 0x3F)
                        ch = 0xFF;
                    buffer[9 + t] = ch;
                }
                else
                {
                    buffer[9 + t] = (byte)' ';
                }

            }
            return buffer;
        }

    }
}
