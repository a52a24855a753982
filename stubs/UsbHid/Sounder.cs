// STAND-IN: the sounder behind the stand-in USB HID device. It is a type 0x6106 (voice, reports a
// hardware revision), firmware 0x12, hardware 0x20, volume 2, slave, flash erased, and it keeps
// what it is told (pages, volume, master/slave) while the program runs. It reads each 65-byte
// report (byte 0 the report id, the command text from byte 1, ended by '\r') and answers from its
// own state with 65-byte reports built the same way.
using System;
using System.Collections.Generic;
using System.Text;

namespace UsbHid
{
    internal class Sounder
    {
        public const int PageSize = 256;
        public const int Pages = 4096;
        public const int PagesPerSector = 16;
        private const int ReportSize = 65;
        private const int ChunkSize = 64;

        public static readonly Sounder Shared = new Sounder();

        private readonly object sync = new object();
        private readonly byte[] flash = new byte[Pages * PageSize];
        private byte volume = 2;
        private byte masterSlave = 0x0F;
        private bool playing;
        private int writePage = -1;
        private int writeChunks;

        private Sounder()
        {
            Erase(0, Pages);
        }

        public List<byte[]> Receive(byte[] report)
        {
            lock (sync)
            {
                List<byte[]> replies = new List<byte[]>();
                if (writePage >= 0)
                {
                    Array.Copy(report, 1, flash, writePage * PageSize + writeChunks * ChunkSize, ChunkSize);
                    if (++writeChunks == PageSize / ChunkSize)
                    {
                        writePage = -1;
                        replies.Add(Text("\n"));
                    }
                    return replies;
                }

                string command = Encoding.UTF8.GetString(report, 1, ChunkSize);
                int end = command.IndexOfAny(new char[] { '\r', '\0' });
                if (end >= 0)
                    command = command.Substring(0, end);
                Answer(command, replies);
                return replies;
            }
        }

        private void Answer(string command, List<byte[]> replies)
        {
            int number;
            byte value;
            if (command == "INFO")
                replies.Add(Info());
            else if (command == "RE2==12")
                replies.Add(Text(masterSlave.ToString("X2") + "\n"));
            else if (command == "WE212=FF" || command == "WE212=0F")
            {
                masterSlave = Convert.ToByte(command.Substring(6), 16);
                replies.Add(Text("OK\n"));
            }
            else if (command.StartsWith("WE210=") || command == "INIT" || command == "DEINIT" || command == "EECLR"
                || command.StartsWith("SETVOL") || command.StartsWith("PWMLVL") || command == "STRPWR"
                || command == "WEAPWR" || command.StartsWith("BLINKEN") || command == "BLINKDIS")
                replies.Add(Text("OK\n"));
            else if (command.StartsWith("SAVVOL") && byte.TryParse(command.Substring(6), out value))
            {
                volume = value;
                replies.Add(Text("OK\n"));
            }
            else if (command == "ERASE")
            {
                Erase(0, Pages);
                replies.Add(Text("OK\n"));
            }
            else if (command.StartsWith("C") && Number(command, Pages / PagesPerSector, out number))
            {
                Erase(number * PagesPerSector, PagesPerSector);
                replies.Add(Text("CLEARED\n"));
            }
            else if (command.StartsWith("R") && Number(command, Pages, out number))
            {
                for (int chunk = 0; chunk < PageSize / ChunkSize; chunk++)
                {
                    byte[] reply = new byte[ReportSize];
                    Array.Copy(flash, number * PageSize + chunk * ChunkSize, reply, 1, ChunkSize);
                    replies.Add(reply);
                }
            }
            else if (command.StartsWith("W") && Number(command, Pages, out number))
            {
                writePage = number;
                writeChunks = 0;
            }
            else if (command.StartsWith("PLAY") || command.StartsWith("ALARM") || command.StartsWith("START"))
            {
                playing = true;
                replies.Add(Text("STARTED\n"));
            }
            else if (command == "STOP")
            {
                playing = false;
                replies.Add(Text("STOPPED\n"));
            }
            else if (command == "STATUS")
                replies.Add(Text(playing ? "PLAYING\n" : "IDLE\n"));
            else if (command == "PTEST")
                replies.Add(Text("BEEP\n"));
            else if (command == "TEMP")
                replies.Add(Text("25\n"));
            else
                replies.Add(Text("ERR\n"));
        }

        private static bool Number(string command, int limit, out int number)
        {
            return int.TryParse(command.Substring(1), out number) && number >= 0 && number < limit;
        }

        private void Erase(int firstPage, int count)
        {
            for (int i = firstPage * PageSize; i < (firstPage + count) * PageSize; i++)
                flash[i] = 0xFF;
        }

        private byte[] Info()
        {
            byte[] reply = new byte[ReportSize];
            reply[1] = 0x06;
            reply[2] = 0x61;
            reply[3] = 0x12;
            reply[4] = 0x20;
            reply[5] = volume;
            reply[6] = masterSlave;
            Encoding.ASCII.GetBytes("STAND-IN SOUNDER 0001", 0, 21, reply, 7);
            return reply;
        }

        private static byte[] Text(string text)
        {
            byte[] reply = new byte[ReportSize];
            Encoding.UTF8.GetBytes(text, 0, text.Length, reply, 1);
            return reply;
        }
    }
}
