/*
 * Checks whether an AJP endpoint answers. It opens a TCP connection, sends a five-byte CPing
 * packet and tests the first bytes of the reply for a CPong. A failed connection or a receive
 * timeout is logged and shown to the user in an error box, and the method then returns false.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;

namespace TELVAVEL.JMX.Configurator
{
    public class Ajp
    {
        public Ajp()
        {
        }
        /// <summary>
        /// Only SocketException is handled here. Other exceptions, such as a FormatException from
        /// IPAddress.Parse for a malformed address, reach the caller.
        /// </summary>
        public static bool CPing(string ipAddress, int port)
        {
            const Char FIRST_BYTE = (Char)0x12;
            const Char METHOD_COUNT = (Char)0;
            const Char MESSAGE_TYPE_CPING = (Char)10;
            const Char SECOND_BYTE = (Char)0x34;

            // Packet bytes: 0x12 0x34 as the request prefix, 0x00 0x01 as the big-endian payload
            // length, then type 10. Every byte is below 128, so the ASCII encoding below keeps
            // each one as a single byte.
            String cpingString = new String(new Char[] { FIRST_BYTE, SECOND_BYTE, METHOD_COUNT, (Char)1, MESSAGE_TYPE_CPING });
            bool result = false;

            Socket socket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);

            try
            {
                IPAddress ip = IPAddress.Parse(ipAddress);
                IPEndPoint ipEp = new IPEndPoint(ip, port);
                socket.Connect(ipEp);

                byte[] sendByte = Encoding.ASCII.GetBytes(cpingString);

                socket.Send(sendByte);
                System.Byte[] recvByte = new System.Byte[1024];
                //receive
                socket.ReceiveTimeout = 15 * 1000;
                // If no data arrives within 15 seconds, Receive throws a SocketException, which
                // the catch below handles.
                socket.Receive(recvByte);
                // A CPong reply starts 'A' 'B' (65, 66), then length 0x0001 and type 9. A reply
                // shorter than five bytes leaves zeros in the buffer, so the test fails and false
                // is returned.
                if (recvByte[0].Equals((byte)65) & recvByte[1].Equals((byte)66) & recvByte[2].Equals((byte)0) & recvByte[3].Equals((byte)1) & recvByte[4].Equals((byte)9))
                {
                    result = true;
                }
                socket.Close();

            }
            catch (SocketException e)
            {
                Logger.Log.Error("Ajp::CPing - " + ipAddress + ":" + port,e);
                MessageBox.Show(e.Message, "Test JMX AJP configuration: " + ipAddress + ":" + port, MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            return result;
        }
    }
}
