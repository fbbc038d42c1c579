// Stand-in for the RPMS broker client library: the future of an asynchronous RPC (GalvoZa.BMXNet.Ado).
using System;
using System.Data;
using System.Threading;

namespace GalvoZa.BMXNet.Ado
{
    public class DataTableFutureEventArgs : EventArgs
    {
        public DataTableFutureEventArgs(DataTableFuture future)
        {
            Future = future;
        }

        public DataTableFuture Future { get; private set; }
    }

    public class DataTableFuture
    {
        private readonly object _sync = new object();
        private readonly SynchronizationContext _context;
        private EventHandler<DataTableFutureEventArgs> _returned;
        private bool _finished;
        private bool _raised;

        internal DataTableFuture(SynchronizationContext context)
        {
            _context = context;
        }

        /// <summary>The table the server sent; null while waiting, when cancelled or when the call failed.</summary>
        public DataTable Result { get; private set; }

        public bool WasCancelled { get; private set; }

        /// <summary>The error of a failed call (BMXNetException from the server, IOException for a lost connection).</summary>
        internal Exception Error { get; private set; }

        /// <summary>Raised once when the answer is in. A handler added after that is called at once.</summary>
        public event EventHandler<DataTableFutureEventArgs> Returned
        {
            add
            {
                bool raiseNow;
                lock (_sync)
                {
                    _returned += value;
                    raiseNow = _finished && !_raised;
                    if (raiseNow)
                    {
                        _raised = true;
                    }
                }
                if (raiseNow)
                {
                    value(this, new DataTableFutureEventArgs(this));
                }
            }
            remove
            {
                lock (_sync)
                {
                    _returned -= value;
                }
            }
        }

        public void Cancel()
        {
            lock (_sync)
            {
                WasCancelled = true;
            }
        }

        internal void Finish(DataTable table, Exception error, DataSet dataSet)
        {
            SendOrPostCallback complete = delegate
            {
                EventHandler<DataTableFutureEventArgs> handlers;
                lock (_sync)
                {
                    if (!WasCancelled)
                    {
                        Result = table;
                        Error = error;
                        if (table != null && dataSet != null)
                        {
                            RemoteSession.PutInDataSet(dataSet, table);
                        }
                    }
                    _finished = true;
                    handlers = _returned;
                    if (handlers != null)
                    {
                        _raised = true;
                    }
                }
                if (handlers != null)
                {
                    handlers(this, new DataTableFutureEventArgs(this));
                }
            };
            if (_context != null)
            {
                _context.Post(complete, null);
            }
            else
            {
                complete(null);
            }
        }
    }
}
