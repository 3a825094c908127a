// Stand-in for an instrument (oscilloscope, generator, data-acquisition unit) on a raw SCPI socket.
// Usage: Instrument.exe <port> <reply file>
// Listens on 127.0.0.1:<port>, prints every command line it receives, and answers a line that is
// in the reply file ("query=reply" lines); any other line gets no answer. Connections are served
// one after another, since the VISA library opens a new session for every call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Instrument
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Instrument.exe <port> <reply file>");
                return 2;
            }
            Dictionary<string, string> replies = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(args[1]))
            {
                int equals = line.IndexOf('=');
                if (equals > 0)
                {
                    replies[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("listening on {0}", listener.LocalEndpoint);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()))
                {
                    string command;
                    while ((command = reader.ReadLine()) != null)
                    {
                        Console.WriteLine(command);
                        string reply;
                        if (replies.TryGetValue(command.Trim(), out reply))
                        {
                            writer.Write(reply + "\n");
                            writer.Flush();
                        }
                    }
                }
            }
        }
    }
}
