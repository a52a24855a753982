// STAND-IN: replaces the USB HID library that SAWProtocol talks through, and the sounder behind it
// (see Sounder.cs). It has only the members that the program calls. Connect() finds the sounder,
// Disconnect() lets it go; each report sent is handed to the sounder on a read thread of this
// device's own, and every reply report comes back through DataReceived on that thread, never from
// inside SendMessage.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace UsbHid
{
    public class UsbHidDevice
    {
        public delegate void DataReceivedDelegate(byte[] data, UsbHidDevice dev);
        public delegate void DisConnectedDelegate(UsbHidDevice dev);

        public event DataReceivedDelegate DataReceived;
        public event DisConnectedDelegate OnDisConnected;

        private BlockingCollection<byte[]> reports;
        private Thread readThread;

        public UsbHidDevice(int vendorId, int productId)
        {
        }

        public bool IsDeviceConnected { get; private set; }

        public void Connect()
        {
            if (IsDeviceConnected)
                return;
            reports = new BlockingCollection<byte[]>();
            IsDeviceConnected = true;
            readThread = new Thread(ReadLoop);
            readThread.IsBackground = true;
            readThread.Start(reports);
        }

        public void Disconnect()
        {
            if (!IsDeviceConnected)
                return;
            IsDeviceConnected = false;
            reports.CompleteAdding();
            if (OnDisConnected != null)
                OnDisConnected(this);
        }

        public void SendMessage(byte[] report)
        {
            if (!IsDeviceConnected)
                throw new InvalidOperationException("The device is not connected.");
            reports.Add((byte[])report.Clone());
        }

        private void ReadLoop(object queue)
        {
            foreach (byte[] report in ((BlockingCollection<byte[]>)queue).GetConsumingEnumerable())
            {
                foreach (byte[] reply in Sounder.Shared.Receive(report))
                {
                    if (!IsDeviceConnected)
                        return;
                    DataReceivedDelegate handler = DataReceived;
                    if (handler != null)
                        handler(reply, this);
                }
            }
        }
    }
}
