// Stand-in RPMS server: the site (data, RPC handlers, logins, event queues) and one thread per client
// connection that answers the broker client stand-in's verbs:
//   LOGIN AV\n<access>\n<verify> | WIN\n<os user>   -> duz\nname\ntoken
//   ATTACH <token>        another connection of a logged-in user (session pool) -> duz\nname
//   DIVISIONS             -> table IEN, NAME, DEFAULT     DIVISION <ien> -> ien\nname
//   CONTEXT <option>      the application context         RPC <command text> -> table
//   SUBSCRIBE / UNSUBSCRIBE <event>   TRIGGER <event>\n<raise back 1|0>\n<details>   POLL -> table EVENT, DETAILS
//   BYE
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BMXNet;

namespace RpmsServer
{
    internal sealed class LoginState
    {
        public string Duz;
        public string Name;
        public string Token;
        public string DivisionIen = "";
        public string DivisionName = "";
    }

    internal sealed class Site
    {
        private readonly List<ClientSession> _sessions = new List<ClientSession>();
        private readonly Dictionary<string, LoginState> _logins = new Dictionary<string, LoginState>();

        public Site(DataStore data)
        {
            Data = data;
            Rpcs = new RpcRegistry();
        }

        public DataStore Data { get; private set; }

        public RpcRegistry Rpcs { get; private set; }

        /// <summary>Calls run one at a time on the data.</summary>
        public object Sync { get; } = new object();

        public DataRow User(string duz)
        {
            return Data.Table("users").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == duz);
        }

        public LoginState NewLogin(DataRow user)
        {
            LoginState login = new LoginState { Duz = Results.Str(user, "DUZ"), Name = Results.Str(user, "NAME"), Token = Guid.NewGuid().ToString("N") };
            lock (_logins)
            {
                _logins[login.Token] = login;
            }
            return login;
        }

        public LoginState FindLogin(string token)
        {
            lock (_logins)
            {
                LoginState login;
                return _logins.TryGetValue(token, out login) ? login : null;
            }
        }

        public void Add(ClientSession session)
        {
            lock (_sessions)
            {
                _sessions.Add(session);
            }
        }

        public bool IsConnected(ClientSession session)
        {
            lock (_sessions)
            {
                return _sessions.Contains(session);
            }
        }

        public void Remove(ClientSession session)
        {
            lock (_sessions)
            {
                _sessions.Remove(session);
            }
        }

        /// <summary>Queues the event for every session subscribed to it; the sender only when raiseBack.</summary>
        public void Trigger(string eventType, string details, ClientSession from, bool raiseBack)
        {
            lock (_sessions)
            {
                foreach (ClientSession session in _sessions)
                {
                    if (session != from || raiseBack)
                    {
                        session.Queue(eventType, details);
                    }
                }
            }
        }
    }

    internal sealed class BrokerServer
    {
        private readonly Site _site;
        private readonly TcpListener _listener;

        public BrokerServer(Site site, int port)
        {
            _site = site;
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            _listener.Start();
            Thread thread = new Thread(Accept) { IsBackground = true, Name = "RpmsServer listener" };
            thread.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                ClientSession session = new ClientSession(_site, client);
                Thread thread = new Thread(session.Run) { IsBackground = true, Name = "RpmsServer session" };
                thread.Start();
            }
        }
    }

    internal sealed class ClientSession
    {
        private readonly Site _site;
        private readonly TcpClient _client;
        private readonly HashSet<string> _subscriptions = new HashSet<string>();
        private readonly Queue<KeyValuePair<string, string>> _events = new Queue<KeyValuePair<string, string>>();
        private string _context;

        public ClientSession(Site site, TcpClient client)
        {
            _site = site;
            _client = client;
        }

        public LoginState Login { get; private set; }

        public void Queue(string eventType, string details)
        {
            lock (_events)
            {
                if (_subscriptions.Contains(eventType))
                {
                    _events.Enqueue(new KeyValuePair<string, string>(eventType, details));
                }
            }
        }

        public void Run()
        {
            _site.Add(this);
            try
            {
                NetworkStream stream = _client.GetStream();
                while (true)
                {
                    string request = BMXNetLib.ReceiveString(stream);
                    int nl = request.IndexOf('\n');
                    string verb = nl < 0 ? request : request.Substring(0, nl);
                    string body = nl < 0 ? "" : request.Substring(nl + 1);
                    if (verb == "BYE")
                    {
                        return;
                    }
                    string answer;
                    try
                    {
                        answer = "OK\n" + Answer(verb, body);
                    }
                    catch (RpcException ex)
                    {
                        answer = "ERR\n" + ex.Message;
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("RpmsServer: " + verb + " " + body + ": " + ex);
                        answer = "ERR\n" + "Server error: " + ex.Message;
                    }
                    BMXNetLib.SendString(stream, answer);
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                _site.Remove(this);
                _client.Close();
            }
        }

        private string Answer(string verb, string body)
        {
            if (verb == "LOGIN")
            {
                return LogIn(body.Split('\n'));
            }
            if (verb == "ATTACH")
            {
                LoginState login = _site.FindLogin(body);
                if (login == null)
                {
                    throw new RpcException("The session to attach to is unknown.");
                }
                Login = login;
                return login.Duz + "\n" + login.Name;
            }
            if (Login == null)
            {
                throw new RpcException("Not logged in.");
            }
            switch (verb)
            {
                case "DIVISIONS":
                    return Wire.WriteTable(Divisions());
                case "DIVISION":
                    DataRow division = Divisions().Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["IEN"] == body);
                    if (division == null)
                    {
                        throw new RpcException("Division " + body + " is not one of the user's divisions.");
                    }
                    Login.DivisionIen = body;
                    Login.DivisionName = (string)division["NAME"];
                    return Login.DivisionIen + "\n" + Login.DivisionName;
                case "CONTEXT":
                    lock (_site.Sync)
                    {
                        if (!List(_site.User(Login.Duz), "CONTEXTS").Contains(body))
                        {
                            throw new RpcException("Application context '" + body + "' is not assigned to this user.");
                        }
                    }
                    _context = body;
                    return "";
                case "RPC":
                    if (_context == null)
                    {
                        throw new RpcException("Application context has not been set.");
                    }
                    lock (_site.Sync)
                    {
                        return Wire.WriteTable(_site.Rpcs.Run(new RpcCall(body, this, _site)));
                    }
                case "SUBSCRIBE":
                    lock (_events)
                    {
                        _subscriptions.Add(body);
                    }
                    return "";
                case "UNSUBSCRIBE":
                    lock (_events)
                    {
                        _subscriptions.Remove(body);
                    }
                    return "";
                case "TRIGGER":
                    string[] parts = body.Split(new[] { '\n' }, 3);
                    if (parts.Length < 3 || parts[0].Length == 0)
                    {
                        throw new RpcException("Invalid event.");
                    }
                    _site.Trigger(parts[0], parts[2], this, parts[1] == "1");
                    return "";
                case "POLL":
                    DataTable events = Results.Table("EVENT", "DETAILS");
                    lock (_events)
                    {
                        while (_events.Count > 0)
                        {
                            KeyValuePair<string, string> e = _events.Dequeue();
                            events.Rows.Add(e.Key, e.Value);
                        }
                    }
                    return Wire.WriteTable(events);
                default:
                    throw new RpcException("Unknown request " + verb + ".");
            }
        }

        private string LogIn(string[] parts)
        {
            DataRow user = null;
            lock (_site.Sync)
            {
                DataTable users = _site.Data.Table("users");
                if (parts[0] == "AV" && parts.Length == 3)
                {
                    user = users.Rows.Cast<DataRow>().FirstOrDefault(r =>
                        parts[1].Length > 0 &&
                        string.Equals(Results.Str(r, "ACCESS"), parts[1], StringComparison.OrdinalIgnoreCase) &&
                        string.Equals(Results.Str(r, "VERIFY"), parts[2], StringComparison.OrdinalIgnoreCase));
                    if (user == null)
                    {
                        throw new RpcException("Not a valid ACCESS CODE/VERIFY CODE pair.");
                    }
                }
                else if (parts[0] == "WIN" && parts.Length == 2)
                {
                    string name = parts[1].Substring(parts[1].LastIndexOf('\\') + 1);
                    user = users.Rows.Cast<DataRow>().FirstOrDefault(r =>
                        name.Length > 0 && string.Equals(Results.Str(r, "WINDOWS_USER"), name, StringComparison.OrdinalIgnoreCase));
                    if (user == null)
                    {
                        throw new RpcException("The Windows account '" + parts[1] + "' is not linked to an RPMS user.");
                    }
                }
                else
                {
                    throw new RpcException("Invalid login request.");
                }
            }
            Login = _site.NewLogin(user);
            return Login.Duz + "\n" + Login.Name + "\n" + Login.Token;
        }

        /// <summary>The user's divisions: IEN, NAME, DEFAULT ("1" for the user's default division).</summary>
        private DataTable Divisions()
        {
            lock (_site.Sync)
            {
                DataRow user = _site.User(Login.Duz);
                List<string> iens = List(user, "DIVISIONS");
                string defaultIen = Results.Str(user, "DEFAULT_DIVISION");
                DataTable result = Results.Table("IEN", "NAME", "DEFAULT");
                foreach (DataRow division in _site.Data.Table("divisions").Rows)
                {
                    string ien = Results.Str(division, "IEN");
                    if (iens.Contains(ien))
                    {
                        result.Rows.Add(ien, Results.Str(division, "NAME"), ien == defaultIen ? "1" : "0");
                    }
                }
                return result;
            }
        }

        /// <summary>A comma-separated field of a row as a list.</summary>
        public static List<string> List(DataRow row, string column)
        {
            return Results.Str(row, column).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }
    }
}
