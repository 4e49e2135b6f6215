// Stand-in for the clock maker's EosClocks SDK, which can't be had: only the members CommonLayer
// calls. It speaks a plain line protocol of its own over TCP: the request "READ <clock> <terminal>"
// is answered by "<tag id>,<date>,<time>" for the terminal's next record, or an empty line.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EosClocks
{
    public enum ProtocolType
    {
        Standard = 0
    }

    public enum ProtocolSubType
    {
        None = 0
    }

    public static class ConnectionFactory
    {
        public static Connection CreateTCPIPConnection(string ip, int port, int waitBeforeRead, int readTimeout, int writeTimeout)
        {
            return new Connection(ip, port, waitBeforeRead, readTimeout, writeTimeout);
        }
    }

    /// <summary>
    /// A TCP connection to a clock. It opens on first use, and again on the use after a failure.
    /// </summary>
    public class Connection
    {
        private readonly string ip;
        private readonly int port, waitBeforeRead, readTimeout, writeTimeout;
        private TcpClient client;
        private StreamReader reader;
        private StreamWriter writer;

        internal Connection(string ip, int port, int waitBeforeRead, int readTimeout, int writeTimeout)
        {
            this.ip = ip;
            this.port = port;
            this.waitBeforeRead = waitBeforeRead;
            this.readTimeout = readTimeout;
            this.writeTimeout = writeTimeout;
        }

        /// <summary>
        /// Sends one request line and returns the reply line. A failure closes the connection and
        /// is thrown.
        /// </summary>
        public string Exchange(string request)
        {
            try
            {
                if (client == null)
                {
                    client = new TcpClient { ReceiveTimeout = readTimeout, SendTimeout = writeTimeout };
                    client.Connect(ip, port);
                    reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                    writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true };
                }
                writer.WriteLine(request);
                Thread.Sleep(waitBeforeRead);
                string reply = reader.ReadLine();
                if (reply == null)
                    throw new IOException("The clock closed the connection.");
                return reply;
            }
            catch
            {
                if (client != null)
                    client.Close();
                client = null;
                throw;
            }
        }
    }

    /// <summary>
    /// One record read from a clock's terminal.
    /// </summary>
    public class ClockRecord
    {
        public string TagId { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string RawData { get; set; }
    }

    public class Clock
    {
        private readonly Connection connection;
        private readonly int clockNumber;

        public Clock(Connection connection, ProtocolType protocolType, int clockNumber, ProtocolSubType protocolSubType)
        {
            this.connection = connection;
            this.clockNumber = clockNumber;
        }

        /// <summary>
        /// Asks the clock for the terminal's next record: null when it has none, an exception
        /// when the clock does not answer or its answer is not a record.
        /// </summary>
        public ClockRecord ReadRecord(int terminal)
        {
            string reply = connection.Exchange(string.Format("READ {0} {1}", clockNumber, terminal));
            if (reply.Length == 0)
                return null;
            string[] fields = reply.Split(',');
            if (fields.Length != 3)
                throw new FormatException("Not a clock record: " + reply);
            return new ClockRecord { TagId = fields[0], Date = fields[1], Time = fields[2], RawData = reply };
        }
    }
}
