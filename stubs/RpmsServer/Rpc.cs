// Stand-in RPMS server: an RPC call (its '^' pieces and NAME=value lists), the registry of handlers and the
// helpers that build result tables. Each area of RPCs is one class in Rpcs/ that implements IRpcArea;
// the registry finds them all by reflection, so a new area is a new file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using BMXNet;

namespace RpmsServer
{
    /// <summary>A refused call: the client raises BMXNetException with this text.</summary>
    internal sealed class RpcException : Exception
    {
        public RpcException(string message)
            : base(message)
        {
        }
    }

    internal delegate DataTable RpcHandler(RpcCall call);

    internal interface IRpcArea
    {
        void Register(RpcRegistry registry);
    }

    internal sealed class RpcCall
    {
        public const char FS = (char)28;
        public const char GS = (char)29;

        private readonly string[] _pieces;

        public RpcCall(string text, ClientSession session, Site site)
        {
            _pieces = text.Split('^');
            Name = _pieces[0].Trim();
            Session = session;
            Site = site;
        }

        public string Name { get; private set; }

        public ClientSession Session { get; private set; }

        public Site Site { get; private set; }

        public DataStore Data
        {
            get { return Site.Data; }
        }

        /// <summary>The logged-in user's DUZ.</summary>
        public string Duz
        {
            get { return Session.Login.Duz; }
        }

        /// <summary>Parameter n (1 = the piece after the RPC name); "" when absent.</summary>
        public string Piece(int n)
        {
            return n < _pieces.Length ? _pieces[n] : "";
        }

        public string RequiredPiece(int n, string what)
        {
            string value = Piece(n);
            if (value.Length == 0)
            {
                throw new RpcException("Invalid parameter: " + what + " is required for " + Name + ".");
            }
            return value;
        }

        /// <summary>Parameter n as NAME=value pairs joined by FS (values of one name joined by GS stay joined).</summary>
        public List<KeyValuePair<string, string>> Pairs(int n)
        {
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            foreach (string item in Piece(n).Split(FS))
            {
                if (item.Length == 0)
                {
                    continue;
                }
                int eq = item.IndexOf('=');
                if (eq <= 0)
                {
                    throw new RpcException("Invalid parameter '" + item + "' for " + Name + ".");
                }
                pairs.Add(new KeyValuePair<string, string>(item.Substring(0, eq), item.Substring(eq + 1)));
            }
            return pairs;
        }
    }

    internal sealed class RpcRegistry
    {
        private readonly Dictionary<string, RpcHandler> _handlers = new Dictionary<string, RpcHandler>(StringComparer.Ordinal);

        public RpcRegistry()
        {
            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
            {
                if (typeof(IRpcArea).IsAssignableFrom(type) && !type.IsInterface && !type.IsAbstract)
                {
                    ((IRpcArea)Activator.CreateInstance(type)).Register(this);
                }
            }
        }

        public void Add(string name, RpcHandler handler)
        {
            _handlers.Add(name, handler);
        }

        public DataTable Run(RpcCall call)
        {
            RpcHandler handler;
            if (!_handlers.TryGetValue(call.Name, out handler))
            {
                throw new RpcException("Remote procedure '" + call.Name + "' doesn't exist on the server.");
            }
            return handler(call);
        }
    }

    internal static class Results
    {
        /// <summary>An empty table with the given columns: "NAME" is text, "NAME:I" Int32, "NAME:N" Decimal, "NAME:D" DateTime.</summary>
        public static DataTable Table(params string[] columns)
        {
            DataTable table = new DataTable("Result");
            foreach (string spec in columns)
            {
                int colon = spec.IndexOf(':');
                table.Columns.Add(colon < 0 ? spec : spec.Substring(0, colon), colon < 0 ? typeof(string) : BMXNetLib.TypeOf(spec.Substring(colon + 1)));
            }
            return table;
        }

        /// <summary>The one-row RESULT (Int32) table that the SET calls answer with.</summary>
        public static DataTable Result(int value)
        {
            DataTable table = Table("RESULT:I");
            table.Rows.Add(value);
            return table;
        }

        /// <summary>A copy of the rows of a stored table that match, with the given columns left out.</summary>
        public static DataTable Select(DataTable source, Func<DataRow, bool> match, params string[] leaveOut)
        {
            DataTable table = source.Clone();
            table.TableName = "Result";
            foreach (DataRow row in source.Rows)
            {
                if (match == null || match(row))
                {
                    table.ImportRow(row);
                }
            }
            foreach (string name in leaveOut)
            {
                table.Columns.Remove(name);
            }
            return table;
        }

        public static string Str(DataRow row, string column)
        {
            object value = row[column];
            return value == DBNull.Value ? "" : value.ToString();
        }
    }
}
