using System;

namespace SAW
{
    /// <summary>
    /// What the connected sounder told about itself in its INFO reply.
    /// </summary>
    public class SAWDevice
    {
        public UInt16 DevType;
        public byte FWVer;
        public byte HWRev;
        public byte Volume;
        public byte MasterSlave;

        /// <summary>
        /// Reads the 28-byte INFO block: bytes 0-1 the device type (little-endian), 2 the firmware
        /// version, 3 the hardware revision, 4 the volume (0, 1, 2 for -12, -6, 0 dB), 5 master
        /// (0xFF) or slave. Bytes 6-27 hold the unit's identity and are not read.
        /// </summary>
        public void LoadData(byte[] info)
        {
            DevType = (UInt16)(info[0] | (info[1] << 8));
            FWVer = info[2];
            HWRev = info[3];
            Volume = info[4];
            MasterSlave = info[5];
        }
    }
}
