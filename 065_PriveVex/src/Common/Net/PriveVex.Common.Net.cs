/*
 * Checks whether a host answers an ICMP echo request. PingHost resolves the target and local
 * names, sends one IcmpPacket over a raw socket, then reads datagrams until one is an echo reply
 * from the target address or the timeout passes. IcmpPacket lays out an 8-byte header plus 32 data
 * bytes in a reused 40-byte buffer and fills the checksum on each GetBytes call. Resolution, send
 * and receive failures yield false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Net;

namespace PriveVex.Common.Net
{
    public sealed class Ping
    {
        /* Errors */
        const int SOCKET_ERROR = -1;

        const int DEFAULT_TIMEOUT = 1000;

        public Ping()
        {
        }

        public static bool PingHost(string hostName)
        {
            return PingHost(hostName, DEFAULT_TIMEOUT);
        }

        //Function uses synchronous socket for sending data to
        //recieving ICMP host on the given host name and IP Address
        public static bool PingHost(string hostName, int timeout)
        {
            // A zero or negative timeout falls back to 1000 ms, so PingHost(h, -5) waits up to one
            // second.
            if (timeout <= 0)
            {
                timeout = DEFAULT_TIMEOUT;
            }

            EndPoint ep;
            EndPoint epFrom;
            Socket socket;

            try
            {
                // If either name fails to resolve, the result is false; epFrom only seeds the ref
                // argument of ReceiveFrom, which overwrites it with each sender.
                ep = GetEndPoint(hostName);
                epFrom = GetEndPoint(Dns.GetHostName());
            }
            catch (Exception)
            {
                return false;
            }

            // Creation is outside the try, so a failure to open the raw socket reaches the caller
            // instead of returning false.
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Raw,
                                            ProtocolType.Icmp);

            /* Set Socket Options */
            socket.SetSocketOption(SocketOptionLevel.Socket,
                                   SocketOptionName.ReceiveTimeout,
                                   timeout);
            socket.SetSocketOption(SocketOptionLevel.Socket,
                                   SocketOptionName.SendTimeout,
                                   timeout);

            try
            {
                //Fill ICMP packet
                //Create Packet with datafield of 32 bytes

                int nBytes = 0;
                IcmpPacket packet = new IcmpPacket();

                // nBytes is still 0, so a send reporting zero bytes counts as failure.
                if (nBytes == socket.SendTo(packet.GetBytes(), packet.GetBytes().Length, SocketFlags.None, ep))
                {
                    return false;
                }

                /* Init recvBuff and recieve */
                byte[] recvBuff = new byte[256];
                int start = Environment.TickCount;
                while (true)
                {
                    // A raw socket delivers every ICMP datagram with its IP header, hence the
                    // filtering loop; an expired receive timeout throws, and the catch returns
                    // false.
                    nBytes = socket.ReceiveFrom(recvBuff, 256, 0, ref epFrom);

                    if ((nBytes == SOCKET_ERROR) || (nBytes == 0))
                    {
                        return false;
                    }

                    if (IsEchoReply(recvBuff, nBytes, epFrom, ep))
                    {
                        break;
                    }

                    // The socket timeout bounds each receive, while this bounds the total wait
                    // when unrelated packets keep arriving; unchecked subtraction stays correct
                    // when TickCount wraps.
                    if (unchecked(Environment.TickCount - start) >= timeout)
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                socket.Close();
            }

            return true;
        }

        static bool IsEchoReply(byte[] buff, int length, EndPoint from, EndPoint target)
        {
            // The first byte's low nibble is the IP header length in 32-bit words, e.g. 0x45 gives
            // 20, so buff[20] is the ICMP type, where 0 means echo reply.
            int headerLength = (buff[0] & 0x0F) * 4;
            if (length <= headerLength || buff[headerLength] != 0)
            {
                return false;
            }
            return ((IPEndPoint)from).Address.Equals(((IPEndPoint)target).Address);
        }

        static IPEndPoint GetEndPoint(string hostName)
        {
            EndPoint result;
            IPHostEntry hostInfo = Dns.GetHostByName(hostName);
            // Only the first resolved address is used; port 0 because ICMP has no ports.
            result = new IPEndPoint(hostInfo.AddressList[0], 0);
            return (IPEndPoint)result;
        } /* GetEndPoint() */
    }

    public class IcmpPacket
    {
        public byte Type;    //message type
        public byte SubCode;   //type sub code
        public ushort CheckSum;  //ones complement checksum of struct
        public ushort Identifier;  //identifier
        public ushort SequenceNumber; //sequence number
        public byte[] Data;    //ICMP data - can be empty

        /* Constants */
        const int ICMP_ECHO = 8;

        /// <summary>
        /// 32 data bytes plus the 8-byte header give the 40 bytes GetBytes and ComputeCheckSum
        /// assume.
        /// </summary>
        const int PingData = 32;

        byte[] buffer;

        public IcmpPacket()
        {

            /* Define constructor */
            Type = ICMP_ECHO;
            SubCode = 0;
            CheckSum = Convert.ToUInt16(0);
            Identifier = Convert.ToUInt16(45);
            SequenceNumber = Convert.ToUInt16(0);
            Data = new byte[PingData];

            /* Fill Data */
            for (int i = 0; i <= 31; i++)
            {
                Data[i] = 35; // ASCII '#'
            }
        }

        void ComputeCheckSum()
        {
            /* Define internal variables */
            int chcksum = 0;
            int i = 0;

            /* Add buffer */
            for (i = 0; i <= 39; i += 2)
            {
                chcksum = chcksum + Convert.ToInt16(BitConverter.ToUInt16(buffer, i));
            }

            // Adds the part of the sum above 16 bits back into the low 16 bits before the ones
            // complement.
            chcksum = (int)Math.Round(((double)(chcksum / Math.Pow(2, 16))) + (chcksum & 0xffff));

            chcksum = ~chcksum & 0xffff;

            CheckSum = Convert.ToUInt16(chcksum);
        }

        public byte[] GetBytes()
        {
            if (buffer == null)
            {
                // Allocated once, so each call rewrites and returns the same array.
                buffer = new byte[40];
            }

            /* Internal variables */
            int i = 0;
            byte[] b_type = new byte[] { Type };
            byte[] b_code = new byte[] { SubCode };
            // The checksum field is zeroed before summing, since the checksum covers the packet
            // with that field cleared.
            byte[] b_cksum = new byte[] { 0, 0 };
            byte[] b_id = BitConverter.GetBytes(Identifier);
            byte[] b_seq = BitConverter.GetBytes(SequenceNumber);

            /* Copy members to buffer */
            b_type.CopyTo(buffer, 0);
            b_code.CopyTo(buffer, 1);
            b_cksum.CopyTo(buffer, 2);
            b_id.CopyTo(buffer, 4);
            b_seq.CopyTo(buffer, 6);
            Data.CopyTo(buffer, 8);

            /* Compute Check sum and place it into buffer*/
            ComputeCheckSum();

            b_cksum = BitConverter.GetBytes(CheckSum);
            b_cksum.CopyTo(buffer, 2);

            return buffer;
        }
    }
}
