/*
 * Sets up a local UDP responder on port 123 and checks Util.getTimeNTP against it. Given a list of
 * two servers, the first one that answers supplies the time, and the result is in local time. With
 * a silent server the call fails after between one and ten seconds.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace iKeeperMail.Tests
{
    public class TimeTests
    {
        // A time server on 127.0.0.2:123 that answers with the given receive time, or never answers
        static UdpClient Responder(DateTime? receive)
        {
            UdpClient server = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 123));
            Task.Run(() =>
            {
                try
                {
                    while (true)
                    {
                        IPEndPoint client = null;
                        server.Receive(ref client);
                        if (receive == null)
                        {
                            continue;
                        }
                        // An NTP timestamp counts from 1900-01-01 UTC, with a 32-bit seconds part
                        // and a 32-bit binary fraction.
                        TimeSpan since1900 = receive.Value.ToUniversalTime() - new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                        ulong seconds = (ulong)since1900.TotalSeconds;
                        // Example: 250 ms gives 250 * 2^32 / 1000 = 0x40000000, one quarter of the
                        // fraction range.
                        ulong fraction = (ulong)(since1900.TotalMilliseconds % 1000) * 0x100000000UL / 1000;
                        byte[] reply = new byte[48];
                        reply[0] = 0x1C;
                        for (int i = 0; i < 4; i++)
                        {
                            // Each 32-bit part is written most significant byte first, the seconds
                            // at offset 32 and the fraction at offset 36.
                            reply[32 + i] = (byte)(seconds >> (24 - 8 * i));
                            reply[36 + i] = (byte)(fraction >> (24 - 8 * i));
                        }
                        server.Send(reply, reply.Length, client);
                    }
                }
                catch (Exception)
                {
                }
            });
            // Disposing the returned client makes Receive throw, and the empty catch uses that to
            // end the background loop.
            return server;
        }

        [Fact]
        public void NtpTimeComesFromTheFirstServerThatAnswers()
        {
            DateTime sent = new DateTime(2030, 1, 2, 3, 4, 5, 250, DateTimeKind.Utc);
            using (Responder(sent))
            {
                NtpInfo ntp = Util.getTimeNTP("127.0.0.3,127.0.0.2", 0);

                Assert.True(ntp.isSuccess);
                Assert.Equal("127.0.0.2", ntp.server);
                Assert.Equal(sent.ToLocalTime(), ntp.date);
            }
        }

        [Fact]
        public void NtpFailsWithinTheTimeoutWhenNoServerAnswers()
        {
            using (Responder(null))
            {
                Stopwatch watch = Stopwatch.StartNew();
                NtpInfo ntp = Util.getTimeNTP("127.0.0.2", 0);

                Assert.False(ntp.isSuccess);
                Assert.InRange(watch.Elapsed.TotalSeconds, 1, 10);
            }
        }
    }
}
