// Stand-in for the Bluetooth stack and radio (InTheHand.Net, 32feet), which these machines
// can't have. Only the members DalnoLio calls. Discovery lists the devices that the setting
// DALNOLIO_BLUETOOTH_DEVICES names, as "name=port" pairs split by ';'; connecting to one opens
// a loopback TCP connection to its port, so GetStream returns a NetworkStream as the real
// serial-port service does.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace InTheHand.Net
{
    public sealed class BluetoothAddress
    {
        public BluetoothAddress(long address) { Address = address; }
        public long Address { get; }
    }
}

namespace InTheHand.Net.Bluetooth
{
    public static class BluetoothService
    {
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }
}

namespace InTheHand.Net.Sockets
{
    public sealed class BluetoothDeviceInfo
    {
        internal BluetoothDeviceInfo(string deviceName, BluetoothAddress deviceAddress)
        {
            DeviceName = deviceName;
            DeviceAddress = deviceAddress;
        }

        public string DeviceName { get; }
        public BluetoothAddress DeviceAddress { get; }
    }

    public sealed class BluetoothClient
    {
        private TcpClient tcp;

        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            List<BluetoothDeviceInfo> devices = new List<BluetoothDeviceInfo>();
            string setting = Environment.GetEnvironmentVariable("DALNOLIO_BLUETOOTH_DEVICES") ?? "";
            foreach (string device in setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = device.Split('=');
                devices.Add(new BluetoothDeviceInfo(parts[0].Trim(), new BluetoothAddress(long.Parse(parts[1].Trim()))));
            }
            return devices.ToArray();
        }

        public void Connect(BluetoothAddress address, Guid service)
        {
            Close();
            TcpClient connection = new TcpClient();
            connection.Connect(IPAddress.Loopback, (int)address.Address);
            tcp = connection;
        }

        public NetworkStream GetStream()
        {
            if (tcp == null)
                throw new InvalidOperationException("The client is not connected.");
            return tcp.GetStream();
        }

        public void Close()
        {
            if (tcp != null)
                tcp.Close();
            tcp = null;
        }
    }
}
