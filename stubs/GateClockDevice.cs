// Plain stand-in for the networked gate clock device: a TCP server on 127.0.0.1, on a port the
// system chooses, that answers the EosClocks stand-in's requests from the records a caller queues
// for each terminal, and with an empty line when a terminal has none.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandIns
{
    public class GateClockDevice : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly ConcurrentDictionary<int, ConcurrentQueue<string>> records = new ConcurrentDictionary<int, ConcurrentQueue<string>>();
        private readonly ConcurrentBag<TcpClient> clients = new ConcurrentBag<TcpClient>();

        public GateClockDevice()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Enqueue(int terminal, string tagId, DateTime time)
        {
            records.GetOrAdd(terminal, t => new ConcurrentQueue<string>())
                   .Enqueue(tagId + "," + time.ToString("yyyy/MM/dd") + "," + time.ToString("HH:mm"));
        }

        /// <summary>
        /// Stops listening and drops the connections it has.
        /// </summary>
        public void Dispose()
        {
            listener.Stop();
            foreach (TcpClient client in clients)
                client.Close();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                    StreamWriter writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true };
                    string request;
                    while ((request = reader.ReadLine()) != null)
                    {
                        string[] words = request.Split(' ');
                        ConcurrentQueue<string> queue;
                        string record;
                        if (records.TryGetValue(int.Parse(words[words.Length - 1]), out queue) && queue.TryDequeue(out record))
                            writer.WriteLine(record);
                        else
                            writer.WriteLine();
                    }
                }
                catch (Exception)
                {
                    // The client went away, or the device was stopped.
                }
            }
        }
    }
}
