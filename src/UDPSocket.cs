using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Watch_Dog
{
    /// <summary>
    /// The bus link: one UDP socket on CONST_DEFAULT_UDP_PORT. A frame is the sender's IPv4
    /// address, "HDLMIRACLE", 0xAA 0xAA, then from CONST_START_POS_OF_UDP_PACKETS the packet:
    /// length, source subnet and device, device type, operate code, target subnet and device, the
    /// additional bytes and a CRC-16 over the packet up to the last additional byte.
    /// </summary>
    public class UDPSocket
    {
        public delegate void DataArrivalEventHandler(byte subnetID, byte deviceID, ushort deviceType, ushort operateCode, int lenOfAddtional, byte[] addtional);

        /// <summary>
        /// Raised on the receiving thread for each valid frame.
        /// </summary>
        public event DataArrivalEventHandler DataArrival;

        public bool isStarted = false;

        private UdpClient udpClient;

        private static byte[] senderAddress;

        public void Start()
        {
            udpClient = new UdpClient();
            udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udpClient.EnableBroadcast = true;
            // A receive that never returns can keep Mono from ending the receiving thread at exit.
            udpClient.Client.ReceiveTimeout = 1000;
            udpClient.Client.Bind(new IPEndPoint(IPAddress.Any, Variable.CONST_DEFAULT_UDP_PORT));

            Thread thread = new Thread(Receive);
            thread.IsBackground = true;
            thread.Start();

            isStarted = true;
        }

        /// <summary>
        /// Sends Variable.udpPackage from this tool's identity to the TargetAddress of the config
        /// file, the bus broadcast when it is not set.
        /// </summary>
        public void Send()
        {
            byte[] frame = MakeFrame(Variable.CONST_SELF_SUBNET_ID, Variable.CONST_SELF_DEVICE_ID,
                (ushort)(Variable.CONST_SELF_DEVICE_TYPE_H << 8 | Variable.CONST_SELF_DEVICE_TYPE_L),
                Variable.udpPackage.operateCode, Variable.udpPackage.subnetID, Variable.udpPackage.deviceID, Variable.udpPackage.addtional);
            string target = ConfigurationManager.AppSettings["TargetAddress"] ?? "255.255.255.255";
            udpClient.Send(frame, frame.Length, new IPEndPoint(IPAddress.Parse(target), Variable.CONST_DEFAULT_UDP_PORT));
        }

        private void Receive()
        {
            IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] packet;
                try
                {
                    packet = CheckFrame(udpClient.Receive(ref remote));
                }
                catch (SocketException)
                {
                    continue;
                }

                DataArrivalEventHandler handler = DataArrival;
                if (packet != null && handler != null)
                {
                    byte[] addtional = new byte[packet.Length - 9];
                    Array.Copy(packet, 9, addtional, 0, addtional.Length);
                    handler(packet[1], packet[2], (ushort)(packet[3] << 8 | packet[4]), (ushort)(packet[5] << 8 | packet[6]), addtional.Length, addtional);
                }
            }
        }

        /// <summary>
        /// Builds a whole frame; a null addtional means none.
        /// </summary>
        public static byte[] MakeFrame(byte subnetID, byte deviceID, ushort deviceType, ushort operateCode, byte targetSubnetID, byte targetDeviceID, byte[] addtional)
        {
            int lenOfAddtional = (addtional == null) ? 0 : addtional.Length;
            byte[] frame = new byte[Variable.CONST_MIN_LEN_OF_UDP + lenOfAddtional];

            GetSenderAddress().CopyTo(frame, 0);
            Encoding.ASCII.GetBytes("HDLMIRACLE").CopyTo(frame, 4);
            frame[14] = 0xAA;
            frame[15] = 0xAA;

            int p = Variable.CONST_START_POS_OF_UDP_PACKETS;
            frame[p] = (byte)(11 + lenOfAddtional);
            frame[p + 1] = subnetID;
            frame[p + 2] = deviceID;
            frame[p + 3] = (byte)(deviceType >> 8);
            frame[p + 4] = (byte)deviceType;
            frame[p + 5] = (byte)(operateCode >> 8);
            frame[p + 6] = (byte)operateCode;
            frame[p + 7] = targetSubnetID;
            frame[p + 8] = targetDeviceID;
            if (lenOfAddtional > 0)
            {
                addtional.CopyTo(frame, p + 9);
            }

            ushort crc = CRC(frame, p, 9 + lenOfAddtional);
            frame[p + 9 + lenOfAddtional] = (byte)(crc >> 8);
            frame[p + 10 + lenOfAddtional] = (byte)crc;
            return frame;
        }

        /// <summary>
        /// Returns the packet of a valid frame, from its length byte to its last additional byte:
        /// [1] source subnet, [2] source device, [3-4] device type, [5-6] operate code, [7] target
        /// subnet, [8] target device, [9...] additional. Returns null for any other datagram.
        /// </summary>
        public static byte[] CheckFrame(byte[] frame)
        {
            int p = Variable.CONST_START_POS_OF_UDP_PACKETS;
            if (frame.Length < Variable.CONST_MIN_LEN_OF_UDP || Encoding.ASCII.GetString(frame, 4, 10) != "HDLMIRACLE" ||
                frame[14] != 0xAA || frame[15] != 0xAA || frame[p] < 11 || p + frame[p] > frame.Length)
            {
                return null;
            }

            int len = frame[p] - 2;
            ushort crc = CRC(frame, p, len);
            if (frame[p + len] != (byte)(crc >> 8) || frame[p + len + 1] != (byte)crc)
            {
                return null;
            }

            byte[] packet = new byte[len];
            Array.Copy(frame, p, packet, 0, len);
            return packet;
        }

        /// <summary>
        /// CRC-16 with the CCITT polynomial 0x1021, initial value 0 and no reflection.
        /// </summary>
        public static ushort CRC(byte[] data, int offset, int count)
        {
            ushort crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = ((crc & 0x8000) != 0) ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// This machine's first IPv4 address, else 0.0.0.0; looked up once.
        /// </summary>
        private static byte[] GetSenderAddress()
        {
            if (senderAddress == null)
            {
                senderAddress = new byte[4];
                List<string> addresses = Function.GetAllLocalIPAddress();
                IPAddress address;
                foreach (string s in addresses ?? new List<string>())
                {
                    if (IPAddress.TryParse(s, out address) && address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        senderAddress = address.GetAddressBytes();
                        break;
                    }
                }
            }
            return senderAddress;
        }
    }
}
