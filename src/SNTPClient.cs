/*
 * Minimal SNTP client. Connect sends one 48-byte client request over UDP to the given host and
 * keeps the reply, and ReceiveTimestamp decodes the server's receive time from that stored reply.
 * Call Connect successfully before reading the timestamp; a timeout or short reply throws and
 * leaves the previous buffer in place.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace iKeeperMail
{
    // SNTP 클라이언트: 표준시간 서버(UDP 123)에 요청을 보내고 응답을 읽는다
    class SNTPClient
    {
        private const int NTP_PORT = 123;
        private const int TIMEOUT = 3000;  // 응답 대기시간(ms)
        private const int RECEIVE_OFFSET = 32;  // 응답 패킷의 Receive Timestamp 위치

        private String timeServer;
        private byte[] ntpData = new byte[48];

        public SNTPClient(String host)
        {
            timeServer = host;
        }

        // 서버가 요청을 받은 시각 (로컬시간)
        public DateTime ReceiveTimestamp
        {
            get
            {
                ulong seconds = 0;
                ulong fraction = 0;
                for (int i = 0; i < 4; i++)
                {
                    // Reads the 32-bit big-endian seconds and fraction fields one byte at a time.
                    seconds = (seconds << 8) | ntpData[RECEIVE_OFFSET + i];
                    fraction = (fraction << 8) | ntpData[RECEIVE_OFFSET + 4 + i];
                }
                // The fraction counts units of 1/2^32 second, so 0x80000000 adds 500 ms. The total
                // is an offset from the NTP epoch set on the next line.
                ulong milliseconds = seconds * 1000 + (fraction * 1000) / 0x100000000UL;
                DateTime time = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(milliseconds);
                return time.ToLocalTime();
            }
        }

        // 시간 조회 (시스템 시간은 변경하지 않으므로 호출측은 false 를 넘긴다)
        public void Connect(bool updateSystemTime)
        {
            using (UdpClient client = new UdpClient())
            {
                client.Client.ReceiveTimeout = TIMEOUT;
                client.Connect(timeServer, NTP_PORT);

                byte[] request = new byte[48];
                request[0] = 0x1B;  // LI=0, Version=3, Mode=3(client)
                client.Send(request, request.Length);

                IPEndPoint remote = null;
                // Receive blocks at most TIMEOUT milliseconds and throws a SocketException if no
                // reply arrives in that time.
                byte[] response = client.Receive(ref remote);
                if (response.Length < 48)
                {
                    throw new Exception("Invalid NTP Response! length=[" + response.Length + "]");
                }
                ntpData = response;
            }
        }
    }
}
