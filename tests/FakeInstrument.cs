using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Plays the instrument on an ephemeral loopback port: records every command line and sends
    /// the answer the test gives for it (none for null); a greeting goes out on each connection.
    /// </summary>
    sealed class FakeInstrument : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly BlockingCollection<string> received = new BlockingCollection<string>();
        readonly Func<string, string> answer;
        readonly string greeting;

        public FakeInstrument(Func<string, string> answer, string greeting = null)
        {
            this.answer = answer;
            this.greeting = greeting;
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Address
        {
            get { return "TCPIP0::127.0.0.1::" + ((IPEndPoint)listener.LocalEndpoint).Port + "::SOCKET"; }
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        StreamReader reader = new StreamReader(stream);
                        if (greeting != null)
                        {
                            Send(stream, greeting);
                        }
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            received.Add(line);
                            string reply = answer(line);
                            if (reply != null)
                            {
                                Send(stream, reply);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        static void Send(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\n");
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>The next command line the instrument received.</summary>
        public string Next()
        {
            string line;
            Assert.True(received.TryTake(out line, 5000), "no command arrived");
            return line;
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
