// Stand-in for LibUsbDotNet: the USB classes the program calls, over one simulated tracker (SimulatedTracker).
using System;
using System.Collections;
using System.Collections.Generic;
using LibUsbDotNet.Descriptors;
using LibUsbDotNet.Info;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    public interface IUsbDevice
    {
        bool SetConfiguration(byte config);
        bool ClaimInterface(int interfaceID);
        bool ReleaseInterface(int interfaceID);
    }

    public abstract class UsbDevice
    {
        public static event EventHandler<UsbError> UsbErrorEvent;

        /// <summary>
        /// AllDevices here always lists only the one simulated tracker, found whether or not
        /// anything is attached, whereas LibUsbDotNet enumerates the devices actually registered
        /// with the system.
        /// </summary>
        public static UsbRegDeviceList AllDevices => new UsbRegDeviceList(new[] { new UsbRegistry(LibUsbDevice.Tracker) });

        /// <summary>
        /// Exit does nothing in this stub; in LibUsbDotNet it releases the library's native
        /// resources.
        /// </summary>
        public static void Exit() { }

        internal static void RaiseError(object sender, int code, string text) =>
            UsbErrorEvent?.Invoke(sender, new UsbError { Win32ErrorNumber = code, Description = text });

        public UsbDeviceInfo Info { get; protected set; }
        public bool IsOpen { get; protected set; }
        public List<UsbEndpointBase> ActiveEndpoints { get; } = new List<UsbEndpointBase>();

        /// <summary>
        /// Open only sets IsOpen and cannot fail here, whereas LibUsbDotNet opens a handle to the
        /// device and returns false when that fails.
        /// </summary>
        public bool Open()
        {
            IsOpen = true;
            return true;
        }

        public bool Close()
        {
            IsOpen = false;
            ActiveEndpoints.Clear();
            return true;
        }

        public UsbEndpointReader OpenEndpointReader(ReadEndpointID id)
        {
            var r = new UsbEndpointReader(this);
            ActiveEndpoints.Add(r);
            return r;
        }

        public UsbEndpointWriter OpenEndpointWriter(WriteEndpointID id)
        {
            var w = new UsbEndpointWriter(this);
            ActiveEndpoints.Add(w);
            return w;
        }

        internal void Deliver(byte[] frame)
        {
            if (!IsOpen) return;
            foreach (var e in ActiveEndpoints.ToArray())
                if (e is UsbEndpointReader r && r.DataReceivedEnabled) r.Raise(frame);
        }
    }

    public class UsbError : EventArgs
    {
        public int Win32ErrorNumber { get; set; }
        public string Description { get; set; }
        public override string ToString() => "UsbError " + Win32ErrorNumber + ": " + Description;
    }

    public abstract class UsbEndpointBase : IDisposable
    {
        protected UsbDevice Device;
        protected UsbEndpointBase(UsbDevice device) { Device = device; }
        public virtual bool Abort() => true;
        public void Dispose() { Device.ActiveEndpoints.Remove(this); }
    }

    public class UsbEndpointReader : UsbEndpointBase
    {
        internal UsbEndpointReader(UsbDevice device) : base(device) { }
        public event EventHandler<EndpointDataEventArgs> DataReceived;
        public bool DataReceivedEnabled { get; set; }
        internal void Raise(byte[] data) => DataReceived?.Invoke(this, new EndpointDataEventArgs(data, data.Length));
    }

    public class UsbEndpointWriter : UsbEndpointBase
    {
        internal UsbEndpointWriter(UsbDevice device) : base(device) { }

        public ErrorCode Write(byte[] buffer, int timeout, out int transferLength)
        {
            transferLength = 0;
            if (!Device.IsOpen || !Device.ActiveEndpoints.Contains(this))
            {
                UsbDevice.RaiseError(this, 31, "device not open");
                return ErrorCode.DeviceNotOpen;
            }
            // The buffer goes to the simulated tracker and is reported as fully sent at once, with
            // the timeout ignored, unlike LibUsbDotNet, which performs a real endpoint transfer.
            SimulatedTracker.Receive(buffer);
            transferLength = buffer.Length;
            return ErrorCode.None;
        }
    }
}

namespace LibUsbDotNet.LibUsb
{
    public class LibUsbDevice : UsbDevice, IUsbDevice
    {
        internal static readonly LibUsbDevice Tracker = new LibUsbDevice(SimulatedTracker.VendorId, SimulatedTracker.ProductId, SimulatedTracker.SerialString);

        internal LibUsbDevice(int vid, int pid, string serial)
        {
            Info = new UsbDeviceInfo(new UsbDeviceDescriptor(vid, pid), serial);
        }

        /// <summary>
        /// These only echo IsOpen and send no USB request, unlike LibUsbDotNet, where they set the
        /// configuration or claim and release the interface on the device.
        /// </summary>
        public bool SetConfiguration(byte config) => IsOpen;
        public bool ClaimInterface(int interfaceID) => IsOpen;
        public bool ReleaseInterface(int interfaceID) => IsOpen;
    }
}

namespace LibUsbDotNet.Info
{
    public class UsbDeviceInfo
    {
        public UsbDeviceInfo(UsbDeviceDescriptor descriptor, string serial) { Descriptor = descriptor; SerialString = serial; }
        public UsbDeviceDescriptor Descriptor { get; }
        public string SerialString { get; }
    }
}

namespace LibUsbDotNet.Descriptors
{
    public class UsbDeviceDescriptor
    {
        public UsbDeviceDescriptor(int vid, int pid) { VendorID = vid; ProductID = pid; }
        public int VendorID { get; }
        public int ProductID { get; }
    }
}

namespace LibUsbDotNet.Main
{
    public enum ErrorCode { None = 0, DeviceNotOpen = -5 }
    public enum ReadEndpointID : byte { Ep01 = 0x81 }
    public enum WriteEndpointID : byte { Ep03 = 0x03 }

    public class EndpointDataEventArgs : EventArgs
    {
        public EndpointDataEventArgs(byte[] buffer, int count) { Buffer = buffer; Count = count; }
        public byte[] Buffer { get; }
        public int Count { get; }
    }

    public class UsbDeviceFinder
    {
        public UsbDeviceFinder(int vid, int pid) { Vid = vid; Pid = pid; }
        public int Vid { get; }
        public int Pid { get; }
    }

    public class UsbRegistry
    {
        public UsbRegistry(UsbDevice device) { Device = device; }
        public UsbDevice Device { get; }
    }

    public class UsbRegDeviceList : IEnumerable<UsbRegistry>
    {
        readonly List<UsbRegistry> list;
        public UsbRegDeviceList(IEnumerable<UsbRegistry> items) { list = new List<UsbRegistry>(items); }
        public int Count => list.Count;

        public UsbRegDeviceList FindAll(UsbDeviceFinder finder) =>
            new UsbRegDeviceList(list.FindAll(r => r.Device.Info.Descriptor.VendorID == finder.Vid && r.Device.Info.Descriptor.ProductID == finder.Pid));

        public IEnumerator<UsbRegistry> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
