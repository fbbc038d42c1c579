// Stand-in for the RPMS broker client library: server events of a session (subscribe, trigger, polling).
using System;
using System.Data;
using System.IO;
using System.Threading;
using BMXNet;

namespace GalvoZa.BMXNet
{
    public class RemoteEventArgs : EventArgs
    {
        public RemoteEventArgs(string eventType, string details)
        {
            EventType = eventType;
            Details = details;
        }

        public string EventType { get; private set; }

        public string Details { get; private set; }
    }

    public class EventServices
    {
        private const int PollingInterval = 1000;

        private readonly RemoteSession _session;
        private readonly object _sync = new object();
        private Timer _timer;
        private SynchronizationContext _context;

        internal EventServices(RemoteSession session)
        {
            _session = session;
        }

        /// <summary>Raised for each event the server queued for this session, on the thread that turned
        /// polling on when it has a synchronization context (the UI thread), otherwise on the timer's thread.</summary>
        public event EventHandler<RemoteEventArgs> RpmsEvent;

        public void Subscribe(string eventType)
        {
            _session.Connection.Call("SUBSCRIBE", eventType);
        }

        public void Unsubscribe(string eventType)
        {
            _session.Connection.Call("UNSUBSCRIBE", eventType);
        }

        /// <summary>Sends the event to the other sessions subscribed to it; raiseBack sends it to this
        /// session as well when it is subscribed.</summary>
        public void TriggerEvent(string eventType, string details, bool raiseBack)
        {
            _session.Connection.Call("TRIGGER", eventType + "\n" + (raiseBack ? "1" : "0") + "\n" + (details ?? ""));
        }

        /// <summary>While true a timer asks the server for this session's queued events.</summary>
        public bool IsEventPollingEnabled
        {
            get
            {
                lock (_sync)
                {
                    return _timer != null;
                }
            }
            set
            {
                lock (_sync)
                {
                    if (value && _timer == null)
                    {
                        _context = SynchronizationContext.Current;
                        _timer = new Timer(Poll, null, PollingInterval, PollingInterval);
                    }
                    else if (!value && _timer != null)
                    {
                        _timer.Dispose();
                        _timer = null;
                    }
                }
            }
        }

        private void Poll(object state)
        {
            BrokerConnection connection = _session.Connection;
            // A poll that finds the connection busy with a call waits for the next tick.
            if (!Monitor.TryEnter(connection.SyncRoot))
            {
                return;
            }
            DataTable events;
            try
            {
                if (!connection.IsOpen || !IsEventPollingEnabled)
                {
                    return;
                }
                events = BMXNetLib.ParseTable(connection.Call("POLL", ""), "Events");
            }
            catch (IOException)
            {
                IsEventPollingEnabled = false;
                return;
            }
            catch (BMXNetException)
            {
                return;
            }
            finally
            {
                Monitor.Exit(connection.SyncRoot);
            }
            foreach (DataRow row in events.Rows)
            {
                RemoteEventArgs args = new RemoteEventArgs((string)row["EVENT"], (string)row["DETAILS"]);
                SynchronizationContext context = _context;
                if (context != null)
                {
                    context.Post(delegate { Raise(args); }, null);
                }
                else
                {
                    Raise(args);
                }
            }
        }

        private void Raise(RemoteEventArgs args)
        {
            EventHandler<RemoteEventArgs> handler = RpmsEvent;
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }
}
