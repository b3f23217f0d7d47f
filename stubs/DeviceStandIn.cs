// Stand-in for the devices on the bus, which are hardware. A console program:
//   mono DeviceStandIn.exe 127.0.0.2 1/10=Hall 1/11=Kitchen
// binds the given loopback address at the bus port and answers each valid 0x000E scan whose target
// is 255/255 or one of its devices with a 0x000F reply from each device addressed: target = the
// requester's subnet and device, additional = the device's remark as 20 ASCII bytes padded with
// 0xFF. Frames are built and checked with UDPSocket's own code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Watch_Dog;

class DeviceStandIn
{
    static void Main(string[] args)
    {
        List<byte[]> devices = new List<byte[]>();
        List<byte[]> remarks = new List<byte[]>();
        for (int i = 1; i < args.Length; i++)
        {
            string[] entry = args[i].Split('=');
            string[] address = entry[0].Split('/');
            devices.Add(new byte[] { byte.Parse(address[0]), byte.Parse(address[1]) });

            string text = (entry.Length > 1) ? entry[1] : "";
            byte[] remark = Enumerable.Repeat((byte)0xFF, 20).ToArray();
            Encoding.ASCII.GetBytes(text, 0, Math.Min(20, text.Length), remark, 0);
            remarks.Add(remark);
        }

        UdpClient udpClient = new UdpClient();
        udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        udpClient.Client.Bind(new IPEndPoint(IPAddress.Parse(args[0]), Variable.CONST_DEFAULT_UDP_PORT));
        Console.WriteLine("Listening on " + args[0] + ":" + Variable.CONST_DEFAULT_UDP_PORT);

        IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
        while (true)
        {
            byte[] packet = UDPSocket.CheckFrame(udpClient.Receive(ref remote));
            if (packet == null || (packet[5] << 8 | packet[6]) != 0x000E)
            {
                continue;
            }

            for (int i = 0; i < devices.Count; i++)
            {
                if ((packet[7] == 0xFF && packet[8] == 0xFF) || (packet[7] == devices[i][0] && packet[8] == devices[i][1]))
                {
                    byte[] reply = UDPSocket.MakeFrame(devices[i][0], devices[i][1], 0, 0x000F, packet[1], packet[2], remarks[i]);
                    udpClient.Send(reply, reply.Length, new IPEndPoint(remote.Address, Variable.CONST_DEFAULT_UDP_PORT));
                }
            }
        }
    }
}
