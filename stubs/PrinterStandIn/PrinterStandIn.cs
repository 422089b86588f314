// Stand-in for a laser marking printer, which these machines lack. It plays one printer on each
// address it is given (port 3100), speaking the printers' protocol (UMAXE, O1, O0, GA, RA): each
// command comes framed as STX command ETX, and each answer goes back framed the same way.
//   mono PrinterStandIn.exe [--beam-off ADDRESS] [--pace MS] ADDRESS...
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrinterStandIn
{
    public class Printer
    {
        private readonly TcpListener listener;
        private readonly bool beamOn;
        private volatile bool stopped;
        private readonly int pace;
        private readonly object gate = new object();
        private int counter;
        private bool marking;

        /// <summary>The text kept from the last UMAXE command.</summary>
        public string Text { get; private set; }
        private readonly List<string> commands = new List<string>();

        /// <summary>Every command received, in order, without its frame.</summary>
        public string[] Commands
        {
            get { lock (gate) return commands.ToArray(); }
        }

        public Printer(string address, int port, bool beamOn, int pace)
        {
            listener = new TcpListener(IPAddress.Parse(address), port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            this.beamOn = beamOn;
            this.pace = pace;
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            new Thread(Mark) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            stopped = true;
        }

        /// <summary>
        /// Marks a label each `pace` ms while marking, on a thread of its own: the thread pool, which
        /// a timer would use, can be held up by a busy host.
        /// </summary>
        private void Mark()
        {
            while (!stopped)
            {
                Thread.Sleep(pace);
                lock (gate)
                    if (marking)
                        counter++;
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
                // It was stopped between two connections.
            }
        }

        private void Serve(TcpClient c)
        {
            NetworkStream s = c.GetStream();
            byte[] buf = new byte[4096];
            StringBuilder pending = new StringBuilder();
            try
            {
                int n;
                while ((n = s.Read(buf, 0, buf.Length)) > 0)
                {
                    pending.Append(Encoding.UTF8.GetString(buf, 0, n));
                    string all = pending.ToString();
                    int start, end;
                    while ((start = all.IndexOf('\x02')) >= 0 && (end = all.IndexOf('\x03', start)) > 0)
                    {
                        string answer = Answer(all.Substring(start + 1, end - start - 1));
                        byte[] b = Encoding.UTF8.GetBytes("\x02" + answer + "\x03");
                        s.Write(b, 0, b.Length);
                        all = all.Substring(end + 1);
                    }
                    pending.Clear().Append(all);
                }
            }
            catch (Exception)
            {
                // The program closed the connection.
            }
            c.Close();
        }

        /// <summary>Carries out one command and gives the answer to send back.</summary>
        protected virtual string Answer(string command)
        {
            lock (gate)
            {
                commands.Add(command);
                if (command.StartsWith("UMAXE\n"))
                {
                    Text = command.Substring(6);
                    return "$";
                }
                switch (command)
                {
                    case "O1":
                        if (!beamOn)
                            return "!80";
                        marking = true;
                        return "$80";
                    case "O0":
                        marking = false;
                        return "$7F";
                    case "GA":
                        return counter.ToString("D8");
                    case "RA":
                        counter = 0;
                        return "$93";
                }
                return "!";
            }
        }

        public static void Main(string[] args)
        {
            string beamOff = null;
            int pace = 1000;
            List<string> addresses = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--beam-off")
                    beamOff = args[++i];
                else if (args[i] == "--pace")
                    pace = int.Parse(args[++i]);
                else
                    addresses.Add(args[i]);
            }
            foreach (string address in addresses)
            {
                new Printer(address, 3100, address != beamOff, pace).Start();
                Console.WriteLine("Printer on " + address + ":3100" + (address == beamOff ? ", beam off" : ""));
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
