// Stand-in for the 32feet.NET Bluetooth library (InTheHand.Net) and for the Bluetooth radio.
// The devices in range come from the environment variable BLUETOOTH_DEVICES, entries separated by
// ';', each "name|address|PIN|host:port": the loopback endpoint where that device's stand-in
// listens, for example `nc -l 127.0.0.1 5000` for the timing unit.
using InTheHand.Net.Sockets;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;

namespace InTheHand.Net
{
    public class BluetoothAddress
    {
        readonly ulong value;

        BluetoothAddress(ulong value)
        {
            this.value = value;
        }

        /// <summary>Reads six hexadecimal bytes separated by colons, such as "00:18:E4:40:00:06".</summary>
        public static BluetoothAddress Parse(string text)
        {
            string[] bytes = text.Split(':');
            if (bytes.Length != 6)
                throw new FormatException("Not a Bluetooth address: " + text);
            return new BluetoothAddress(ulong.Parse(string.Concat(bytes), NumberStyles.HexNumber));
        }

        public override bool Equals(object obj) => obj is BluetoothAddress other && other.value == value;

        public override int GetHashCode() => value.GetHashCode();
    }
}

namespace InTheHand.Net.Bluetooth
{
    public static class BluetoothService
    {
        /// <summary>The serial port profile.</summary>
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }

    public static class BluetoothSecurity
    {
        static readonly HashSet<BluetoothAddress> paired = new HashSet<BluetoothAddress>();

        /// <summary>Pairs a device in range whose PIN matches.</summary>
        public static bool PairRequest(BluetoothAddress device, string pin)
        {
            BluetoothDeviceInfo info = BluetoothClient.DevicesInRange().FirstOrDefault(d => d.DeviceAddress.Equals(device));
            if (info == null || info.Pin != pin)
                return false;
            lock (paired)
                paired.Add(device);
            return true;
        }

        public static bool RemoveDevice(BluetoothAddress device)
        {
            lock (paired)
                return paired.Remove(device);
        }
    }
}

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        public string DeviceName { get; internal set; }
        public BluetoothAddress DeviceAddress { get; internal set; }
        internal string Pin;
        internal string Host;
        internal int Port;
    }

    public class BluetoothClient
    {
        readonly TcpClient connection = new TcpClient();

        internal static IEnumerable<BluetoothDeviceInfo> DevicesInRange()
        {
            string setting = Environment.GetEnvironmentVariable("BLUETOOTH_DEVICES") ?? "";
            foreach (string entry in setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = entry.Split('|');
                string[] endPoint = fields[3].Split(':');
                yield return new BluetoothDeviceInfo
                {
                    DeviceName = fields[0],
                    DeviceAddress = BluetoothAddress.Parse(fields[1]),
                    Pin = fields[2],
                    Host = endPoint[0],
                    Port = int.Parse(endPoint[1])
                };
            }
        }

        public BluetoothDeviceInfo[] DiscoverDevices(int maxDevices, bool authenticated, bool remembered, bool unknown, bool discoverableOnly)
        {
            return DevicesInRange().Take(maxDevices).ToArray();
        }

        /// <summary>Starts connecting to the device's endpoint and calls back once the attempt ends.</summary>
        public IAsyncResult BeginConnect(BluetoothAddress remoteAddress, Guid service, AsyncCallback requestCallback, object state)
        {
            BluetoothDeviceInfo device = DevicesInRange().First(d => d.DeviceAddress.Equals(remoteAddress));
            return connection.BeginConnect(device.Host, device.Port, requestCallback, state);
        }

        /// <summary>Completes the connection, or throws a SocketException when the device does not answer.</summary>
        public void EndConnect(IAsyncResult asyncResult) => connection.EndConnect(asyncResult);

        public NetworkStream GetStream() => connection.GetStream();

        public void Close() => connection.Close();
    }
}
