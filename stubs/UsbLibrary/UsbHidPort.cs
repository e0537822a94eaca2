// Replacement for the outside UsbLibrary USB HID component: the members the program calls, and
// no others. It reaches the stand-in evaluation board of EvaluationBoard.cs instead of a Windows
// HID device, so there are no device notifications to register for or to parse.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    /// <summary>An input report: data[0] is the report ID, the board's answer follows it.</summary>
    public class DataRecievedEventArgs : EventArgs
    {
        public readonly byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public class UsbHidPort : Component
    {
        public UsbHidPort(IContainer container)
        {
            container.Add(this);
        }

        public int VendorId { get; set; }
        public int ProductId { get; set; }

        /// <summary>The board whose IDs match VendorId and ProductId, or null while none does.</summary>
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;

        public void CheckDevicePresent()
        {
            EvaluationBoard board = EvaluationBoard.Attached;
            bool found = board != null && board.VendorId == VendorId && board.ProductId == ProductId;
            if (found && SpecifiedDevice == null)
            {
                SpecifiedDevice = new SpecifiedDevice(board, Receive);
                OnSpecifiedDeviceArrived?.Invoke(this, EventArgs.Empty);
            }
            else if (!found && SpecifiedDevice != null)
            {
                SpecifiedDevice = null;
                OnSpecifiedDeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        public void RegisterHandle(IntPtr handle)
        {
        }

        public void ParseMessages(ref Message m)
        {
        }

        void Receive(byte[] report)
        {
            OnDataRecieved?.Invoke(this, new DataRecievedEventArgs(report));
        }
    }

    public class SpecifiedDevice
    {
        readonly EvaluationBoard board;
        readonly Action<byte[]> receive;

        internal SpecifiedDevice(EvaluationBoard board, Action<byte[]> receive)
        {
            this.board = board;
            this.receive = receive;
            board.Connect(receive);
        }

        /// <summary>
        /// Hands the output report (byte 0 the report ID, byte 1 the command) to the board. Its
        /// answer arrives through OnDataRecieved on this thread before SendData returns, unless
        /// the board is not answering.
        /// </summary>
        public void SendData(byte[] data)
        {
            lock (board)
            {
                if (board.Answering)
                    receive(board.Answer(data));
            }
        }
    }
}
