// Stand-in for the TV server: not the real host program, which commands tuner devices.
// It serves the active-cards JSON that Form1 polls, on port 4322 of this machine, behind
// HTTP Basic authentication. The cards come from a text file, one card per line:
// channel name;signal level;signal quality. The file is read again on every request.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace TvServerStub
{
    /// <summary>
    /// Requests are answered one at a time on a background thread: the Authorization header is
    /// checked before the method and path, so a wrong password gets 401 even for an unknown path,
    /// and a malformed cards line becomes a 500 whose body is the exception message.
    /// </summary>
    public class TvServer
    {
        public const string CardsPath = "/MPExtended/TVAccessService/json/GetActiveCards";
        private readonly HttpListener listener = new HttpListener();
        private readonly string expectedAuthorization;
        private readonly string cardsFile;

        public TvServer(string user, string password, string cardsFile)
        {
            expectedAuthorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            this.cardsFile = cardsFile;
            listener.Prefixes.Add("http://localhost:4322/");
            listener.Prefixes.Add("http://127.0.0.1:4322/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                HttpListenerResponse response = context.Response;
                string body = "";
                try
                {
                    if (context.Request.Headers["Authorization"] != expectedAuthorization)
                    {
                        response.StatusCode = 401;
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"TV server\"");
                    }
                    else if (context.Request.HttpMethod != "GET" || context.Request.Url.AbsolutePath != CardsPath)
                    {
                        response.StatusCode = 404;
                    }
                    else
                    {
                        body = ActiveCards();
                        response.ContentType = "application/json; charset=utf-8";
                    }
                }
                catch (Exception e)
                {
                    response.StatusCode = 500;
                    body = e.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
            }
        }

        private string ActiveCards()
        {
            StringBuilder json = new StringBuilder("[");
            int id = 0;
            foreach (string line in File.ReadAllLines(cardsFile))
            {
                if (line.Trim() == "") continue;
                string[] fields = line.Split(';');
                id++;
                if (id > 1) json.Append(',');
                json.Append("{\"Id\":").Append(id)
                    .Append(",\"ChannelName\":\"").Append(fields[0].Trim().Replace("\\", "\\\\").Replace("\"", "\\\""))
                    .Append("\",\"SignalLevel\":").Append(int.Parse(fields[1]))
                    .Append(",\"SignalQuality\":").Append(int.Parse(fields[2]))
                    .Append(",\"Name\":\"Card ").Append(id).Append("\"}");
            }
            return json.Append(']').ToString();
        }

        public static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: TvServerStub.exe USER PASSWORD CARDS_FILE");
                Environment.Exit(2);
            }
            TvServer server = new TvServer(args[0], args[1], args[2]);
            server.Start();
            Console.WriteLine("Serving http://localhost:4322" + CardsPath + " until stopped");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
