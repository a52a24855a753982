/*
 * Tests `CommProtocol` end to end through the USB HID device it connects to. xUnit builds a new
 * instance for each test, so every test gets its own form and connected protocol, and `Dispose`
 * disconnects them afterwards. `ResponseOK` and `ResponseTimeout` are counted in two fields.
 * `Send` starts a command, pumps window messages until one more `ResponseOK` arrives, and returns
 * the command text recorded in `cp.request`. `Reply` then reads that request's response.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SAWProtocol;
using Xunit;

namespace SAW.Tests
{
    public class CommProtocolTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly CommProtocol cp;
        private int replies;
        private int failures;

        public CommProtocolTests()
        {
            // Reading `Handle` creates the form's window handle before the form is given to
            // `CommProtocol`.
            IntPtr handle = form.Handle;
            cp = new CommProtocol(form);
            cp.ResponseOK += (s, e) => replies++;
            cp.ResponseTimeout += (s, e) => failures++;
            Assert.True(cp.Connect());
        }

        public void Dispose()
        {
            cp.Disconnect();
            form.Dispose();
        }

        private string Send(Action command)
        {
            int before = replies;
            command();
            Ui.PumpUntil(() => replies > before);
            return cp.request.Command + cp.request.Parameter;
        }

        private string Reply()
        {
            // The response is padded with zero bytes; trimming them leaves just the reply text.
            return Encoding.UTF8.GetString(cp.request.response).TrimEnd('\0');
        }

        [Fact]
        public void CommandsGoOutPaddedAndTheirRepliesAreMatched()
        {
            // Numbers are zero-padded to each command's width: 5 → "05", sector 7 → "0007", page
            // 42 → "00042".
            Assert.Equal("PLAY05", Send(() => cp.PlayMessage(5)));
            Assert.Equal("SETVOL7", Send(() => cp.SetVolume(7)));
            Assert.Equal("OK\n", Reply());
            Assert.Equal("C0007", Send(() => cp.ClearSector(7)));
            Assert.Equal("CLEARED\n", Reply());
        }

        [Fact]
        public void InfoGivesTheTwentyEightByteBlockThatTheDeviceReads()
        {
            Send(() => cp.DeviceInfo());
            Assert.Equal(28, cp.request.response.Length);
            SAWDevice device = new SAWDevice();
            device.LoadData(cp.request.response);
            // `LoadData` joins the reply bytes 0x06 and 0x61 little-endian: 0x06 | 0x61 << 8 =
            // 0x6106.
            Assert.Equal(0x6106, device.DevType);
            Assert.Equal(0x12, device.FWVer);
            Assert.Equal(0x20, device.HWRev);
        }

        [Fact]
        public void WrittenPageReadsBackAndClearingItsSectorErasesIt()
        {
            // Bytes that change along the page (0x5A, 0x5B, …), so the read-back can't pass by
            // accident as an all-0xFF erased page.
            byte[] page = Enumerable.Range(0, 256).Select(i => (byte)(i ^ 0x5A)).ToArray();
            Send(() => cp.WritePage(42, page));
            Assert.Equal("R00042", Send(() => cp.ReadPage(42)));
            Assert.Equal(page, cp.request.response);

            // With 16 pages per sector, page 42 is in sector 2 (42 / 16 = 2).
            Send(() => cp.ClearSector(2));
            Send(() => cp.ReadPage(42));
            Assert.All(cp.request.response, b => Assert.Equal(0xFF, b));
        }

        [Fact]
        public void ErrorReplyFailsTheCommandAndOtherRepliesTakeTheCatchAllBranch()
        {
            int before = replies;
            // The device answers ERR, which must raise `ResponseTimeout` and not `ResponseOK`.
            cp.SendCustomCommand("BOGUS");
            Ui.PumpUntil(() => failures == 1);
            Assert.Equal(before, replies);
            Assert.Equal("ERR\n", Reply());

            Assert.Equal("RE2==12", Send(() => cp.ReadMaster()));
            // The whole 64-byte payload is kept as the response, and no failure is counted.
            Assert.Equal(64, cp.request.response.Length);
            Assert.Equal(1, failures);
        }

        [Fact]
        public void ReconnectingDeliversEachReplyOnce()
        {
            cp.Disconnect();
            Assert.True(cp.Connect());
            int before = replies;
            Send(() => cp.PlayMessage(1));
            // Pumps messages for half a second, so a reply delivered twice after reconnecting
            // would be counted before the check.
            DateTime settled = DateTime.Now.AddMilliseconds(500);
            while (DateTime.Now < settled) Application.DoEvents();
            Assert.Equal(before + 1, replies);
        }
    }
}
