/*
 * Commands holds the ASCII command words sent to the device and the newline-terminated replies
 * that count as success. CommProtocol sends one command at a time over a USB HID device and
 * reports the result through ResponseOK or ResponseTimeout. Each command method stores a new
 * CommRequest in the shared request field, writes the command text, its parameter and a carriage
 * return into a 65-byte report starting at index 1, sends it and restarts the timeout timer.
 * DeviceDataReceived decodes each incoming report up to its first newline and picks a branch from
 * the stored command and the reply text; before raising an event it stops the timer on the form's
 * thread. Page reads and device info are gathered across reports into tempbuffer, while page
 * writes follow the command with four 64-byte data reports. Because request, sendbuffer and
 * tempbuffer are shared fields, only one command can be awaited at a time, and each new call
 * replaces the one being awaited.
 */
using System;
using System.Text;
using System.Timers;
using System.Media;
using System.Windows.Forms;
using System.Threading;
using UsbHid;

namespace SAWProtocol
{
    /// <summary>
    /// All the available commands. These commands
    /// must have the same value in a C header file on the
    /// firmware
    /// </summary>
    public class Commands
    {
        /// <summary>
        /// Plays an audio message
        /// </summary>
        /// <param name="nr">The number of the message in the flash memory
        ///    : from 00 to 99</param>
        public const string CMD_Message         = "PLAY";
        /// <summary>
        /// Replies are compared whole, newline included, against the text the receive handler cuts
        /// off at the first 0x0a byte. PLAY, ALARM and START all expect this same STARTED text, so
        /// the stored command picks the branch, not the reply.
        /// </summary>
        public const string CMD_MessageResp     = "STARTED\n";

        /// <summary>
        /// Plays an audio alarm
        /// </summary>
        /// <param name="nr">The number of the alarm in the flash memory
        ///    : from 00 to 99</param>
        public const string CMD_Alarm           = "ALARM";
        public const string CMD_AlarmResp       = "STARTED\n";

        /// <summary>
        /// Plays an audio sequence
        /// </summary>
        /// <param name="nr">The number of the sequence in the flash memory
        ///    : from 00 to 99</param>
        public const string CMD_Sequence        = "START";
        public const string CMD_SequenceResp    = "STARTED\n";

        /// <summary>
        /// A command whose own branch does not take this reply ends with it as a failure: the
        /// receive handler raises ResponseTimeout, not ResponseOK.
        /// </summary>
        public const string CMD_Error           = "ERR\n";

        /// <summary>
        /// Stops sound playback
        /// </summary>
        public const string CMD_Stop            = "STOP";
        public const string CMD_StopResp        = "STOPPED\n";

        /// <summary>
        /// Forces initialization of the SPI interface with the flash memory chip
        /// </summary>
        public const string CMD_Init            = "INIT";
        /// <summary>
        /// Many commands share this OK reply. As with STARTED, the command stored in the current
        /// request decides which branch accepts it.
        /// </summary>
        public const string CMD_InitResp        = "OK\n";

        /// <summary>
        /// Forces deinitialization of the SPI interface with the flash memory chip
        /// </summary>
        public const string CMD_DeInit          = "DEINIT";
        public const string CMD_DeInitResp      = "OK\n";

        /// <summary>
        /// Gets the status from the flash memory chip.
        /// This is only debug purpose.
        /// </summary>
        public const string CMD_Status          = "STATUS";

        /// <summary>
        /// Clears a memory sector
        /// </summary>
        public const string CMD_ClearSector     = "C";
        /// <summary>
        /// Only the ClearSector branch accepts this reply. ClearSector sends the sector number
        /// padded to four digits.
        /// </summary>
        public const string CMD_ClearSectorResp = "CLEARED\n";

        /// <summary>
        /// Reads a memory page 
        /// </summary>
        public const string CMD_ReadPage        = "R";

        /// <summary>
        /// Writes a memory page
        /// </summary>
        public const string CMD_WritePage       = "W";

        /// <summary>
        /// Sends info about code name, code version and date, UID
        /// </summary>
        public const string CMD_Info            = "INFO";

        /// <summary>
        /// Tests the piezo speaker, makes 5 beeps
        /// </summary>
        public const string CMD_PiezoTest       = "PTEST";

        /// <summary>
        /// Returns the uController temperature
        /// </summary>
        public const string CMD_ReadTemp        = "TEMP";

        //Erase the internal eprom
        public const string CMD_EEPROMClear      = "EECLR";
        public const string CMD_EEPROMClearResp  = "OK\n";

        //Erase the external flash
        public const string CMD_FLASHClear       = "ERASE"; 
        public const string CMD_FLASHClearResp   = "OK\n";
        
        // Saves the volume in EEPROM
        public const string CMD_SaveVolume       = "SAVVOL";
        public const string CMD_SaveVolumeResp   = "OK\n";

        // Sets the volume
        public const string CMD_SetVolume        = "SETVOL";
        public const string CMD_SetVolumeResp   = "OK\n";

        // Sets the PWM level
        public const string CMD_SetPWMLevel      = "PWMLVL";
        public const string CMD_SetPWMLevelResp  = "OK\n";

        /// <summary>
        /// Sent without a parameter by StrongPwrEnable, and CMD_NoStrongPwr by StrongPwrDisable;
        /// each has its own branch that waits for OK.
        /// </summary>
        public const string CMD_StrongPwr= "STRPWR";
        public const string CMD_StrongPwrResp = "OK\n";

        public const string CMD_NoStrongPwr= "WEAPWR";
        public const string CMD_NoStrongPwrResp = "OK\n";

        /// <summary>
        /// BlinkEnable appends its integer unpadded, so 3 goes out as BLINKEN3 followed by a
        /// carriage return. BlinkDisable sends no parameter.
        /// </summary>
        public const string CMD_BlinkEnable  = "BLINKEN";
        public const string CMD_BlinkEnableResp = "OK\n";

        public const string CMD_BlinkDisable = "BLINKDIS";
        public const string CMD_BlinkDisableResp = "OK\n";

        /// <summary>
        /// These three strings are whole commands with their values built into the text, and they
        /// have no reply constant. No branch of the receive handler names them, so their replies go
        /// to the ERR check or to the final catch-all branch.
        /// </summary>
        public const string CMD_Master = "WE212=FF";
        public const string CMD_Slave = "WE212=0F";
        public const string CMD_MasterRead = "RE2==12";

        /// <summary>
        /// Like CMD_Master, these carry their value in the command text, but each has its own
        /// branch that expects OK.
        /// </summary>
        public const string CMD_SetAs6W01= "WE210=01";
        public const string CMD_SetAs6W01Resp = "OK\n";

        public const string CMD_SetAs6W06= "WE210=06";
        public const string CMD_SetAs6W06Resp = "OK\n";

    }
    /// <summary>
    /// Implement the USB communications.
    /// </summary>
    public class CommProtocol
    {
        /// <summary>
        /// New class for USB Communication protocol
        /// </summary>
        /// <param name="mform"></param>
        public CommProtocol(Form mform)
        {

            // The form is kept only so StopTimeoutTimer can stop the timer on the form's thread
            // through Invoke.
            mainform = mform;

            // One byte longer than the 64-byte payload. Index 0 stays zero and the command text
            // starts at index 1; received reports are read the same way, from index 1.
            sendbuffer = new byte[65];

            // No SynchronizingObject is set, so Elapsed is raised on a thread-pool thread. Each
            // command method sets its own Interval before starting the timer.
            TimeoutTimer = new System.Timers.Timer(); // Uses System.Timers namespace
            TimeoutTimer.Elapsed += new ElapsedEventHandler(TimeoutTimer_Tick);

            // Created once here; Connect, Disconnect and every send reuse this object.
            Device = new UsbHidDevice(0, 0);
        }

        /// <summary>
        /// Set to 1 at the start of every received report and back to 0 only when a reply completes
        /// a command. It stays 1 after a partial page read or an ignored page-write report.
        /// </summary>
        public int WasInReceive = 0;
        public int DevNumber;
        /// <summary>
        /// This is a reference to the USB communication hardware
        /// </summary>
        public UsbHidDevice Device;
        public System.Timers.Timer TimeoutTimer;
        /// <summary>
        /// The one outstanding request. Every command method replaces it, and DeviceDataReceived
        /// reads its Command to decide how to treat each report, so a command must have been sent
        /// before the first report arrives.
        /// </summary>
        public CommRequest request;
        /// <summary>
        /// Millisecond tick counts. Only WritePage sets StartTime, so msTime measures a page write,
        /// either up to its newline reply or up to the timeout.
        /// </summary>
        private int StartTime, StopTime;
        private double msTime;
        /// <summary>
        /// Timer intervals are in milliseconds, so the default wait is 1000000 / 1 = 1,000,000 ms.
        /// ReadPage, WritePage and SendCustomCommand multiply by 2, 3 and 5 before dividing; the
        /// largest result, 5,000,000, still fits in an int.
        /// </summary>
        private static int BASE_TIME_OUT = (1000000);
        private static int DIV_TIME_OUT = (1);

        /// <summary>
        /// The last decoded reply, up to and including its first newline.
        /// </summary>
        private string string_response;
        private string str;
        private byte[] sendbuffer;
        /// <summary>
        /// Collects multi-report replies: 256 bytes for ReadPage and 28 for INFO. During WritePage
        /// it refers to the caller's page array instead.
        /// </summary>
        private byte[] tempbuffer;
        /// <summary>
        /// Bytes collected so far. The methods that allocate tempbuffer reset it to 0.
        /// </summary>
        private short tempbuffercounter;

        /// <summary>
        /// The expected response was received
        /// </summary>
        public EventHandler ResponseOK;

        /// <summary>
        /// Timout was detected
        /// </summary>
        public EventHandler ResponseTimeout;

        private Form mainform;

        /// <summary>
        /// Timeout expired
        /// </summary>
        private void TimeoutTimer_Tick(object sender, EventArgs e)
        {
            // StartTime keeps whatever value it last had, so this timing is meaningful only after
            // WritePage.
            StopTime = Environment.TickCount;
            msTime = StopTime - StartTime;

            // Elapsed repeats by default, so stopping here gives one ResponseTimeout per command
            // rather than one every interval.
            TimeoutTimer.Stop();
            TimeoutTimer.Enabled = false;

            if (ResponseTimeout != null)
                ResponseTimeout(this, null);
        }

        /// <summary>
        /// Connects to the device.
        /// Returns true if the connection succeed
        /// </summary>
        public bool Connect()
        {
            // Any exception from Connect plays the system Hand sound and returns false. The
            // receive handler is left as it was.
            try
            {
                Device.Connect();
            }
            catch (Exception)
            {
                SystemSounds.Hand.Play();
                return false;
            }

            if (Device.IsDeviceConnected)
            {
                // Removed first, so connecting again on the same device object still delivers each
                // report once.
                Device.DataReceived -= new UsbHidDevice.DataReceivedDelegate(DeviceDataReceived);
                Device.DataReceived += new UsbHidDevice.DataReceivedDelegate(DeviceDataReceived);
                return true;
            }

            // Connect returned without throwing, but the device reports no connection, so no
            // handler is attached.
            return false;
        }

        public bool Disconnect()
        {
            try
            {
                // Any exception during disconnection is reported as false. The received-data
                // handler stays attached; Connect does not attach it twice.
                Device.Disconnect();
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }


        /// <summary>
        /// Sends the caller's text as it stands, with a carriage return and no parameter. The
        /// report has 64 bytes from index 1, so text over 63 UTF-8 bytes makes GetBytes throw
        /// ArgumentException before anything is sent. If the text equals a known command, that
        /// command's branch handles the reply; otherwise it goes to the ERR check or the catch-all.
        /// </summary>
        public void SendCustomCommand(string command)
        {
            request = new CommRequest(command, "");
            // Every command goes out as command, parameter and a carriage return. Replies come
            // back ending in a newline.
            str = request.Command + request.Parameter + "\r";

            // GetBytes overwrites only as many bytes as the new text needs. Without this clear, a
            // shorter command would carry the tail of the previous one.
            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            // Stopping before setting Interval and starting again makes the wait begin now with
            // the new length instead of continuing an earlier countdown. Here the wait is 5 *
            // 1000000 / 1 = 5,000,000 ms.
            TimeoutTimer.Stop();
            TimeoutTimer.Interval = 5 * BASE_TIME_OUT/DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// Plays an audio message
        /// </summary>
        /// <param name="nr">The number of the message in the flash memory
        /// : from 00 to 99</param>
        public void PlayMessage(byte nr)
        {
            // The number is padded to two digits, so 7 goes out as PLAY07. A byte can be as large
            // as 255, which comes out as three digits.
            request        = new CommRequest(Commands.CMD_Message, nr.ToString("00"));
            str            = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// Plays an audio alarm
        /// </summary>
        /// <param name="nr">The number of the alarm in the flash memory
        /// : from 00 to 99</param>
        public void PlayAlarm(byte nr)
        {
            // Framed like PlayMessage: 12 goes out as ALARM12 plus a carriage return, and success
            // is the STARTED reply.
            request        = new CommRequest(Commands.CMD_Alarm, nr.ToString("00"));
            str            = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// Plays an audio sequence
        /// </summary>
        /// <param name="nr">The number of the sequence in the flash memory
        /// : from 00 to 99</param>
        public void PlaySeq(byte nr)
        {
            // Unlike the PLAY and ALARM branches, the START branch stores the reply in
            // request.response.
            request        = new CommRequest(Commands.CMD_Sequence, nr.ToString("00"));
            str            = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// Stops audio playback
        /// </summary>
        public void StopSound()
        {
            // StopSound is the only command method that checks the connection. When disconnected
            // it returns without sending, without starting the timer and without replacing
            // request, so no event follows.
            if (!IsConnected())
                return;

            request        = new CommRequest(Commands.CMD_Stop, "");
            str            = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }


        public void MemInit()
        {
            // INIT and DEINIT both expect OK, and their branches keep the whole 64-byte payload in
            // request.response.
            request = new CommRequest(Commands.CMD_Init, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void MemDeInit()
        {
            request = new CommRequest(Commands.CMD_DeInit, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// EECLR and ERASE both expect OK and use the default 1,000,000 ms wait.
        /// </summary>
        public void EEpromClear()
        {
            request = new CommRequest(Commands.CMD_EEPROMClear, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void FlashClear()
        {
            request = new CommRequest(Commands.CMD_FLASHClear, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }


        /// <summary>
        /// The STATUS branch checks only the command, so any reply, ERR included, ends in
        /// ResponseOK with the raw 64 bytes in request.response.
        /// </summary>
        public void MemStatus()
        {
            request = new CommRequest(Commands.CMD_Status, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// The sector number is padded to four digits, so 12 goes out as C0012. Numbers above 9999
        /// keep all their digits, and a negative number is sent with a leading minus sign.
        /// </summary>
        public void ClearSector(int nr)
        {
            request = new CommRequest(Commands.CMD_ClearSector, nr.ToString("0000"));
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// The page arrives as four 64-byte reports that DeviceDataReceived appends in order.
        /// Resetting the counter and the 256-byte buffer before the send makes the first report
        /// land at offset 0. The page number is padded to five digits, so 345 goes out as R00345,
        /// and the wait is 2,000,000 ms.
        /// </summary>
        public void ReadPage(int nr)
        {
            tempbuffercounter = 0;
            tempbuffer = new byte[256];
            request = new CommRequest(Commands.CMD_ReadPage, nr.ToString("00000"));
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = 2 * BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// buffer must hold at least 256 bytes. If it is shorter, Array.Copy below throws
        /// ArgumentException after the command has already been sent and the timer started.
        /// </summary>
        public void WritePage(int nr, byte[] buffer)
        {
            //take the start time
            StartTime = Environment.TickCount;

            // This stores a reference to the caller's array, not a copy.
            tempbuffer = buffer;
            request = new CommRequest(Commands.CMD_WritePage, nr.ToString("00000"));
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            // 3 * 1000000 / 1 = 3,000,000 ms. The timer starts before the data reports, so the
            // wait covers them as well.
            TimeoutTimer.Interval = 3 * BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();

            // Each data report reuses sendbuffer. Bytes 1 to 64 are fully overwritten and byte 0
            // is still zero from the clear above, so no new clear is needed. Offsets 0, 64, 128
            // and 192 together cover the 256-byte page.
            Array.Copy(tempbuffer, 0, sendbuffer, 1, 64);
            Device.SendMessage(sendbuffer);
            Array.Copy(tempbuffer, 64, sendbuffer, 1, 64);
            Device.SendMessage(sendbuffer);
            Array.Copy(tempbuffer, 128, sendbuffer, 1, 64);
            Device.SendMessage(sendbuffer);
            Array.Copy(tempbuffer, 192, sendbuffer, 1, 64);
            Device.SendMessage(sendbuffer);
        }
        public void DeviceInfo()
        {
            tempbuffercounter = 0;
            // Collects the INFO reply. Its branch keeps only the first 28 payload bytes.
            tempbuffer = new byte[28];
            request = new CommRequest(Commands.CMD_Info, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// Sends RE2==12 with no parameter. No branch names this command, so an ERR reply ends in
        /// ResponseTimeout and any other reply ends in ResponseOK with the raw 64 bytes.
        /// </summary>
        public void ReadMaster()
        {
            tempbuffercounter = 0;
            tempbuffer = new byte[28];
            request = new CommRequest(Commands.CMD_MasterRead, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// Sends the given string as the command, such as CMD_Master or CMD_Slave. As with
        /// ReadMaster, the reply goes through the ERR check or the catch-all.
        /// </summary>
        public void WriteMaster(string Command_master_slave)
        {
            tempbuffercounter = 0;
            tempbuffer = new byte[28];
            request = new CommRequest(Command_master_slave, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void SaveVolume(byte vol)
        {
            // The volume is sent unpadded, so 5 goes out as SAVVOL5 and 120 as SAVVOL120.
            request = new CommRequest(Commands.CMD_SaveVolume, vol.ToString());
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void SetVolume(byte vol)
        {
            // Built like SaveVolume but with SETVOL. Both expect OK, and both branches store the
            // reply.
            request = new CommRequest(Commands.CMD_SetVolume, vol.ToString());
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void SetPWMLevel(byte vol)
        {
            // The parameter named vol is sent as the level after PWMLVL, unpadded.
            request = new CommRequest(Commands.CMD_SetPWMLevel, vol.ToString());
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// Beeps 5 times at the piezo speaker. Used to
        /// test if the piezo speaker is working
        /// </summary>
        public void PiezoTest()
        {
            // Like STATUS, the PTEST branch accepts any reply as success.
            request = new CommRequest(Commands.CMD_PiezoTest, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        /// <summary>
        /// Reads the temperature of the ADUC7023
        /// </summary>
        public void ReadTemp()
        {
            // The TEMP branch also accepts any reply and leaves the 64-byte payload, reply text
            // first, in request.response.
            request = new CommRequest(Commands.CMD_ReadTemp, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void BlinkEnable(int parameter)
        {
            request = new CommRequest(Commands.CMD_BlinkEnable, parameter.ToString());
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void BlinkDisable()
        {
            request = new CommRequest(Commands.CMD_BlinkDisable, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void SetAs6W01()
        {
            request = new CommRequest(Commands.CMD_SetAs6W01, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void SetAs6W06()
        {
            request = new CommRequest(Commands.CMD_SetAs6W06, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void StrongPwrEnable()
        {

            request = new CommRequest(Commands.CMD_StrongPwr, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }

        public void StrongPwrDisable()
        {
            request = new CommRequest(Commands.CMD_NoStrongPwr, "");
            str = request.Command + request.Parameter + "\r";

            Array.Clear(sendbuffer, 0, 65);
            Encoding.UTF8.GetBytes(str, 0, str.Length, sendbuffer, 1);
            Device.SendMessage(sendbuffer);

            TimeoutTimer.Stop();
            TimeoutTimer.Interval = BASE_TIME_OUT / DIV_TIME_OUT;
            TimeoutTimer.Start();
        }


        /// <summary>
        /// Returns true if the device is connected
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                // An exception while reading the property is treated as not connected.
                return Device.IsDeviceConnected;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Called from the receive handler. Control.Invoke runs the stop on the form's thread and
        /// waits until it has finished there, so the timer is already stopped when the caller
        /// raises its event afterwards. WasInReceive is cleared on the calling thread.
        /// </summary>
        private void StopTimeoutTimer()
        {
            WasInReceive = 0;

            mainform.Invoke(new EventHandler((object b, EventArgs c) =>
                {
                    TimeoutTimer.Stop();
                    TimeoutTimer.Enabled = false;
                }));
        }

        /// <summary>
        /// Manage the received information
        /// </summary>
        /// <param name="data"></param>
        /// <param name="dev"></param>
        private void DeviceDataReceived(byte[] data, UsbHidDevice dev)
        {
            // A short is enough, because the scan and copy loops run at most 64 times.
            short i ;

            Encoding utf8 = Encoding.UTF8;
            // Each report carries 64 payload bytes after a leading byte at data[0], which is
            // skipped. data must therefore hold at least 65 bytes, or Array.Copy throws.
            byte[] recvbuffer = new byte[64];

            WasInReceive = 1;
            Array.Copy(data, 1, recvbuffer, 0, recvbuffer.Length);

            // Finds the first newline. For example, a payload starting with O, K, 0x0a leaves i at
            // 2, and the decoded string is those three bytes, which equals CMD_InitResp.
            for(i = 0; i < recvbuffer.Length; i++)
            {
                if (recvbuffer[i] == 0x0a)
                    break;
            }

            // With no newline, i ends at 64. Dropping it to 63 keeps the decode inside the buffer.
            // The 64-byte string then contains no newline, so it equals none of the reply
            // constants, all of which end in one.
            if ((i) == ( recvbuffer.Length)) i -= 1;
            
            string_response = utf8.GetString(recvbuffer, 0, i + 1);

            // Branches are tried in order. Where a branch tests both command and reply, a reply
            // that does not match falls through the rest of the chain: ERR reaches the ERR branch
            // and raises ResponseTimeout, and any other text reaches the final branch and raises
            // ResponseOK.
            if ((request.Command == Commands.CMD_Message) &&
            (string_response == Commands.CMD_MessageResp))
            {

                // The PLAY and ALARM branches do not store the reply, so request.response stays
                // the empty array set by the constructor.
                StopTimeoutTimer();

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_Alarm) &&
                   ( string_response == Commands.CMD_AlarmResp))
            {
                StopTimeoutTimer();

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_Sequence) &&
                   ( string_response == Commands.CMD_SequenceResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_Stop) &&
                   ( string_response == Commands.CMD_StopResp))
            {
                StopTimeoutTimer();

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_Init) &&
                   ( string_response == Commands.CMD_InitResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_DeInit) &&
                   ( string_response == Commands.CMD_DeInitResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_EEPROMClear) &&
                   ( string_response == Commands.CMD_EEPROMClearResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_FLASHClear) &&
                   ( string_response == Commands.CMD_FLASHClearResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if (request.Command == Commands.CMD_Status)
            {
                // STATUS, PTEST and TEMP match on the command alone, so these branches accept
                // every reply.
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if (request.Command == Commands.CMD_PiezoTest)
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_BlinkEnable) &&
                   ( string_response == Commands.CMD_BlinkEnableResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_BlinkDisable) &&
                   ( string_response == Commands.CMD_BlinkDisableResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }

            else if ((request.Command == Commands.CMD_SetAs6W01) &&
                   ( string_response == Commands.CMD_SetAs6W01Resp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }

            else if ((request.Command == Commands.CMD_SetAs6W06) &&
                   ( string_response == Commands.CMD_SetAs6W06Resp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
 
            else if (request.Command == Commands.CMD_ReadTemp)
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_ClearSector) &&
                    (string_response == Commands.CMD_ClearSectorResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if (request.Command == Commands.CMD_ReadPage)
            {
                //64 bytes will come in each chunk

                //copies the data
                for (i = 0; i < recvbuffer.Length; i++)
                {
                    // Bytes past 256 are counted but not stored. Once the counter has passed 256
                    // it cannot equal 256 again, so a fifth report does not raise ResponseOK a
                    // second time. For example, four reports take the counter to 64, 128, 192 and
                    // then 256, which completes the page.
                    if (tempbuffercounter < 256)
                    {
                        tempbuffer[tempbuffercounter++] = recvbuffer[i];
                    }
                    else
                    {
                        tempbuffercounter++;
                    }
                }

                if (tempbuffercounter == 256)
                {
                    StopTimeoutTimer();

                    // Copying into a new array means request.response does not share storage with
                    // tempbuffer.
                    request.response = new byte[256];
                    for (int t = 0; t < 256; t++) request.response[t] = tempbuffer[t];

                    if (ResponseOK != null)
                        ResponseOK(this, null);
                }
            }
            else if (request.Command == Commands.CMD_WritePage) 
            {
                //write responses are completed only after the fourth command
                if (recvbuffer[0] == 0x0a)
                {
                    // Only a report whose first payload byte is a newline completes the write. Any
                    // other report for W is dropped here without an event and without reaching the
                    // ERR branch, and the timer keeps running.
                    StopTimeoutTimer();
                    // msTime now holds the duration of the write in milliseconds, measured from
                    // the StartTime set in WritePage.
                    StopTime = Environment.TickCount;
                    msTime = StopTime - StartTime;

                    if (ResponseOK != null)
                        
                        ResponseOK(this, null);
                }
            }
            else if ((request.Command == Commands.CMD_SaveVolume) &&
                    (string_response == Commands.CMD_SaveVolumeResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_SetVolume) &&
                    (string_response == Commands.CMD_SetVolumeResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_SetPWMLevel) &&
                    (string_response == Commands.CMD_SetPWMLevelResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if (request.Command == Commands.CMD_Info)
            {
                for (i = 0; i < recvbuffer.Length; i++)
                {
                    // Payload bytes after the 28th are discarded. A single 64-byte report fills
                    // all 28, so INFO normally completes on its first report.
                    if (tempbuffercounter < 28)
                    {
                        tempbuffer[tempbuffercounter++] = recvbuffer[i];
                    }
                }

                if (tempbuffercounter == 28)
                {
                    StopTimeoutTimer();

                    request.response = new byte[28];
                    for(int t = 0; t < 28; t++)
                    {
                        request.response[t] = tempbuffer[t];
                    }
                    
                    if (ResponseOK != null)
                    {
                        ResponseOK(this, null);
                    }
                }
            }
            else if ((request.Command == Commands.CMD_StrongPwr) &&
                   ( string_response == Commands.CMD_StrongPwrResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if ((request.Command == Commands.CMD_NoStrongPwr) &&
                   ( string_response == Commands.CMD_NoStrongPwrResp))
            {
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
            else if (string_response == Commands.CMD_Error)
            {
                // Only replies that no earlier branch accepted reach this check. The reply is
                // kept, and the failure is reported through the same event as a timeout.
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseTimeout != null)
                    ResponseTimeout(this, null);
            }
            else 
            {
                // Catch-all: any reply not taken above ends as success with the raw 64 bytes. This
                // includes replies to commands without a branch, such as RE2==12 or custom text.
                StopTimeoutTimer();

                request.response = recvbuffer;

                if (ResponseOK != null)
                    ResponseOK(this, null);
            }
        }
    }

    /// <summary>
    /// Defines a request to the device
    /// </summary>
    public class CommRequest
    {
        /// <summary>
        /// response starts as an empty array, so when a branch does not store the reply, response
        /// is still a zero-length array and not null.
        /// </summary>
        public CommRequest(string msg, string param)
        {
            Command = msg;
            Parameter = param;
            response = new byte[0];
        }

        /// <summary>
        /// Compared with == against the Commands constants, which in C# compares string contents
        /// rather than references.
        /// </summary>
        public string   Command;
        public string   Parameter;

        /// <summary>
        /// Holds either the whole 64-byte payload of the completing report or, for R and INFO, a
        /// new 256-byte or 28-byte array.
        /// </summary>
        public byte[] response;
    }
}
