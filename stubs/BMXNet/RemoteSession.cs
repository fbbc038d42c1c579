// Stand-in for the RPMS broker client library: the remote session (RPC calls, application context,
// timeouts), the logged-in user and division, the broker's exception and the piece helper.
using System;
using System.Data;
using System.Threading;
using BMXNet;
using GalvoZa.BMXNet.Ado;
using GalvoZa.BMXNet.WinForm;

namespace GalvoZa.BMXNet
{
    /// <summary>A call the server refused; Message is the server's text.</summary>
    public class BMXNetException : Exception
    {
        public BMXNetException(string message)
            : base(message)
        {
        }

        public BMXNetException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class RpmsDivision
    {
        internal RpmsDivision(string ien, string name)
        {
            Ien = ien;
            Name = name;
        }

        public string Ien { get; private set; }

        public string Name { get; private set; }
    }

    public class RpmsUser
    {
        internal RpmsUser(string duz, string name)
        {
            Duz = duz;
            Name = name;
            Division = new RpmsDivision(null, null);
        }

        /// <summary>The user's internal number on the server.</summary>
        public string Duz { get; private set; }

        /// <summary>The user's name as LAST,FIRST.</summary>
        public string Name { get; private set; }

        public RpmsDivision Division { get; internal set; }
    }

    public class LocalSession
    {
        internal LocalSession(RpmsUser user)
        {
            User = user;
        }

        public RpmsUser User { get; private set; }
    }

    /// <summary>M-style string pieces: Piece("a~b~c", "~", 2) is "b"; a piece past the end is "".</summary>
    public static class M
    {
        public static string Piece(string text, string delimiter, int number)
        {
            if (text == null || number < 1)
            {
                return "";
            }
            string[] pieces = text.Split(new[] { delimiter }, StringSplitOptions.None);
            return number <= pieces.Length ? pieces[number - 1] : "";
        }
    }

    public class RemoteSession
    {
        private readonly BrokerConnection _connection;
        private readonly RemoteSessionPool _pool;
        private string _appContext;

        internal RemoteSession(BrokerConnection connection, RpmsUser user, string token, RemoteSessionPool pool)
        {
            _connection = connection;
            _pool = pool;
            User = user;
            Token = token;
            EventServices = new EventServices(this);
        }

        public RpmsUser User { get; private set; }

        public EventServices EventServices { get; private set; }

        internal string Token { get; private set; }

        internal BrokerConnection Connection
        {
            get { return _connection; }
        }

        internal bool IsOpen
        {
            get { return _connection.IsOpen; }
        }

        /// <summary>Setting it asks the server for the application context; a refusal raises BMXNetException.</summary>
        public string AppContext
        {
            get { return _appContext; }
            set
            {
                _connection.Call("CONTEXT", value);
                _appContext = value;
            }
        }

        public int ReceiveTimeout
        {
            get { return _connection.ReceiveTimeout; }
            set { _connection.ReceiveTimeout = value; }
        }

        public int SendTimeout
        {
            get { return _connection.SendTimeout; }
            set { _connection.SendTimeout = value; }
        }

        public DataTable TableFromCommand(string command)
        {
            return TableFromCommand(command, null, null);
        }

        /// <summary>Runs the RPC and, when a data set is given, puts the result in it under tableName
        /// (replacing a table of that name).</summary>
        public DataTable TableFromCommand(string command, DataSet dataSet, string tableName)
        {
            string body = _connection.Call("RPC", command);
            DataTable table = BMXNetLib.ParseTable(body, tableName);
            if (dataSet != null)
            {
                PutInDataSet(dataSet, table);
            }
            return table;
        }

        public DataTableFuture AsyncTableFromCommand(string command)
        {
            return AsyncTableFromCommand(command, null, null);
        }

        /// <summary>Runs the RPC on a worker thread. Returned is raised on the thread that made the call
        /// when it has a synchronization context (the UI thread), otherwise on the worker thread.</summary>
        public DataTableFuture AsyncTableFromCommand(string command, DataSet dataSet, string tableName)
        {
            DataTableFuture future = new DataTableFuture(SynchronizationContext.Current);
            ThreadPool.QueueUserWorkItem(delegate
            {
                DataTable table = null;
                Exception error = null;
                try
                {
                    table = BMXNetLib.ParseTable(_connection.Call("RPC", command), tableName);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                future.Finish(table, error, dataSet);
            });
            return future;
        }

        internal static void PutInDataSet(DataSet dataSet, DataTable table)
        {
            if (dataSet.Tables.Contains(table.TableName))
            {
                dataSet.Tables.Remove(table.TableName);
            }
            dataSet.Tables.Add(table);
        }

        /// <summary>A pooled session goes back to its pool; any other session ends its connection.</summary>
        public void Close()
        {
            if (_pool != null && _pool.Release(this))
            {
                return;
            }
            Terminate();
        }

        internal void Terminate()
        {
            EventServices.IsEventPollingEnabled = false;
            _connection.Close();
        }
    }
}
