/*
 * Checks the data model without a window: TypeSAW's device-type rules, sequence and sound headers
 * rebuilt from their byte buffers, and text lookup by culture with its fallbacks, also when the
 * log of missed keys cannot be written. The language test restores the thread culture it changes.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace SAW.Tests
{
    public class ModelTests
    {
        [Fact]
        public void TypeSAWRules()
        {
            // Hex is written in lower-case 0x form without zero padding, so 0x0600 becomes
            // "0x600".
            Assert.Equal("0x6106", TypeSAW.devToString(0x6106));
            Assert.Equal("0x600", TypeSAW.devToString(0x0600));
            Assert.True(TypeSAW.isDevVoice("0x6156"));
            Assert.False(TypeSAW.isDevVoice("0x6151"));
            // A voice project does not fit device 0x6101 while a tone project does; an unknown
            // type fits neither.
            Assert.False(TypeSAW.compProjDev("type_voice", "0x6101"));
            Assert.True(TypeSAW.compProjDev("type_tone", "0x6101"));
            Assert.False(TypeSAW.compProjDev("type_tone", "0x1234"));
            // Voices need deleting only when going from voice to tone.
            Assert.True(TypeSAW.isDeleteVoices("type_voice", "type_tone"));
            Assert.False(TypeSAW.isDeleteVoices("type_tone", "type_voice"));
            // Upper-case "0X" and unknown types throw rather than answer false.
            Assert.Throws<Exception>(() => TypeSAW.isDevVoice("0X6006"));
            Assert.Throws<Exception>(() => TypeSAW.devToInt("0x1234"));
        }

        [Fact]
        public void HeadersGoThroughTheirBuffersAndBack()
        {
            SeqHeader seq = new SeqHeader();
            seq.setNew(3);
            seq.AlarmNr = 7;
            seq.AlarmTime = 1500;
            seq.MessageTime = 0x1234;
            seq.setSiren();
            // A header rebuilt from the buffer at offset 0 equals the original.
            SeqHeader seqBack = new SeqHeader(seq.GetBuffer(), 0);
            Assert.True(seq.isEqual(seqBack));
            // setNew(3) gives sequence number 4, one more than its argument.
            Assert.Equal(4, seqBack.SeqNr);
            Assert.Equal(8, seqBack.getVolumeToTrackBar());

            SndHeader snd = new SndHeader("2", "300", "70000", "0", "16", "what?.wav");
            byte[] buffer = snd.GetBuffer();
            // Byte 13 of this sound header's buffer reads 0xFF.
            Assert.Equal(0xFF, buffer[9 + 4]);
            SndHeader sndBack = new SndHeader(buffer, 0, true);
            Assert.Equal(2, sndBack.SoundNr);
            Assert.Equal(300, sndBack.StartPage);
            Assert.Equal(70000u, sndBack.SoundLength);
            Assert.Equal(16, sndBack.BPS);
            Assert.StartsWith("what", sndBack.Description);
            // The description comes back 23 characters long, starting with the file name.
            Assert.Equal(23, sndBack.Description.Length);
        }

        [Fact]
        public void LanguagesFindByCultureAndFallBack()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            try
            {
                Languages set = new Languages();
                set.init();
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
                // pl-PL finds Polish text; a missing key gives missingText, or the given fallback
                // when one is passed.
                Assert.StartsWith("Skorygowano", set.GetString("msg_timepause1"));
                Assert.Equal(Languages.missingText(), set.GetString("no_such_key"));
                Assert.Equal("old", set.GetString("no_such_key", "old"));
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // The German set lacks this key, so the fallback is returned.
                Assert.Equal("old", set.GetString("msg_timepause1", "old"));
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
                // de-AT has no set of its own and does not fall back to de-DE.
                Assert.Equal(Languages.missingText(), set.GetString("btn_ok_text"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void TextLookupMissesStillAnswerWhenTheLogCannotBeWritten()
        {
            string log = Tools.translateLogs();
            // A folder in the log's place keeps the miss from being written; lookups must still
            // answer.
            System.IO.Directory.CreateDirectory(log);
            try
            {
                Assert.Equal(Translator.missingText(), Translator.GetString("no_such_key"));
                Assert.Equal("old", Translator.GetString("no_such_key", "old"));
            }
            finally
            {
                System.IO.Directory.Delete(log);
            }
        }
    }
}
