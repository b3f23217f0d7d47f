/*
 * Sends the shared UDP socket one frame with a flipped CRC bit, one cut below the minimum length
 * and one well-formed frame. It then checks that only the last raises DataArrival, with its fields
 * decoded.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using NUnit.Framework;

namespace Watch_Dog.Tests
{
    [TestFixture]
    public class UDPSocketTests
    {
        [Test]
        public void OnlyWholeFramesWithARightCRCRaiseDataArrival()
        {
            // The socket is shared through Variable, so it is started only if another test has not
            // done so already.
            if (!Variable.udpSocket.isStarted)
            {
                Variable.udpSocket.Start();
            }
            List<object[]> arrived = new List<object[]>();
            UDPSocket.DataArrivalEventHandler handler = (subnetID, deviceID, deviceType, operateCode, lenOfAddtional, addtional) =>
            {
                // Locked because the handler may run off the test thread.
                lock (arrived)
                {
                    arrived.Add(new object[] { subnetID, deviceID, deviceType, operateCode, lenOfAddtional, addtional });
                }
            };
            byte[] frame = UDPSocket.MakeFrame(3, 7, 0x0123, 0x000F, 238, 238, new byte[] { 0x41, 0xFF });
            byte[] wrongCRC = (byte[])frame.Clone();
            wrongCRC[wrongCRC.Length - 1] ^= 0x01;
            byte[] tooShort = new byte[Variable.CONST_MIN_LEN_OF_UDP - 1];
            System.Array.Copy(frame, tooShort, tooShort.Length);

            Variable.udpSocket.DataArrival += handler;
            using (UdpClient sender = new UdpClient())
            {
                foreach (byte[] datagram in new[] { wrongCRC, tooShort, frame })
                {
                    sender.Send(datagram, datagram.Length, "127.0.0.1", Variable.CONST_DEFAULT_UDP_PORT);
                }
                // Gives the socket time to receive the datagrams and raise its event before the
                // handler is removed.
                Thread.Sleep(500);
            }
            Variable.udpSocket.DataArrival -= handler;

            Assert.AreEqual(1, arrived.Count);
            Assert.AreEqual(new object[] { (byte)3, (byte)7, (ushort)0x0123, (ushort)0x000F, 2, new byte[] { 0x41, 0xFF } }, arrived[0]);
        }
    }
}
