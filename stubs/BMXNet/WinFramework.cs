// Stand-in for the RPMS broker client library: the WinForms framework (connection specs, login,
// division choice, primary session) and the pool of extra sessions (GalvoZa.BMXNet.WinForm).
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BMXNet;
using GalvoZa.BMXNet.WinForm.Configuration;

namespace GalvoZa.BMXNet.WinForm
{
    public class WinFramework
    {
        private WinFramework()
        {
        }

        public static WinFramework CreateWithNetworkBroker()
        {
            return CreateWithNetworkBroker(false);
        }

        /// <summary>A framework that reaches the server over TCP; withRemoteSessionPool gives it a pool of extra sessions.</summary>
        public static WinFramework CreateWithNetworkBroker(bool withRemoteSessionPool)
        {
            WinFramework framework = new WinFramework();
            if (withRemoteSessionPool)
            {
                framework.RemoteSessionPool = new RemoteSessionPool(framework);
            }
            return framework;
        }

        public RpmsConnectionSettings ConnectionSettings { get; private set; }

        /// <summary>The login that succeeded.</summary>
        public LoginProcess Login { get; private set; }

        public LocalSession LocalSession { get; private set; }

        public RemoteSession PrimaryRemoteSession { get; private set; }

        public RemoteSessionPool RemoteSessionPool { get; private set; }

        public void LoadConnectionSpecs(LocalPersistentStore store)
        {
            LoadConnectionSpecs(store, "user");
        }

        public void LoadConnectionSpecs(LocalPersistentStore store, string key)
        {
            ConnectionSettings = new RpmsConnectionSettings(store, key);
        }

        public LoginProcess CreateLoginProcess()
        {
            return new LoginProcess(this);
        }

        internal void LoggedIn(LoginProcess login, RemoteSession session)
        {
            Login = login;
            PrimaryRemoteSession = session;
            LocalSession = new LocalSession(session.User);
        }

        /// <summary>Sets the user's division: the only one at once, or the one the user picks in a dialog
        /// when there are several. False when the user cancels or has no division.</summary>
        public bool AttemptUserInputSetDivision(string title, IWin32Window owner)
        {
            if (PrimaryRemoteSession == null)
            {
                return false;
            }
            DataTable divisions = BMXNetLib.ParseTable(PrimaryRemoteSession.Connection.Call("DIVISIONS", ""), "Divisions");
            string ien;
            if (divisions.Rows.Count == 0)
            {
                MessageBox.Show(owner, "No division is assigned to this user.", title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (divisions.Rows.Count == 1)
            {
                ien = (string)divisions.Rows[0]["IEN"];
            }
            else
            {
                using (DivisionDialog dialog = new DivisionDialog(title, divisions))
                {
                    if (dialog.ShowDialog(owner) != DialogResult.OK)
                    {
                        return false;
                    }
                    ien = dialog.SelectedIen;
                }
            }
            SetDivision(ien);
            return true;
        }

        internal void SetDivision(string ien)
        {
            string[] answer = PrimaryRemoteSession.Connection.Call("DIVISION", ien).Split('\n');
            PrimaryRemoteSession.User.Division = new RpmsDivision(answer[0], answer.Length > 1 ? answer[1] : "");
        }
    }

    public class RemoteSessionPool
    {
        private readonly WinFramework _framework;
        private readonly List<RemoteSession> _idle = new List<RemoteSession>();
        private readonly List<RemoteSession> _busy = new List<RemoteSession>();
        private bool _closed;

        internal RemoteSessionPool(WinFramework framework)
        {
            _framework = framework;
            MaxSessions = 1;
        }

        /// <summary>How many extra sessions may be open at once.</summary>
        public int MaxSessions { get; set; }

        public bool HasAvailableSession
        {
            get
            {
                lock (_idle)
                {
                    return !_closed && (_idle.Count > 0 || _idle.Count + _busy.Count < MaxSessions);
                }
            }
        }

        /// <summary>An idle session, or a new one logged in as the primary session's user with its
        /// context; null when MaxSessions are in use.</summary>
        public RemoteSession OpenSession()
        {
            RemoteSession primary = _framework.PrimaryRemoteSession;
            if (primary == null)
            {
                throw new InvalidOperationException("No user is logged in.");
            }
            lock (_idle)
            {
                if (!HasAvailableSession)
                {
                    return null;
                }
                if (_idle.Count > 0)
                {
                    RemoteSession reused = _idle[0];
                    _idle.RemoveAt(0);
                    _busy.Add(reused);
                    return reused;
                }
            }
            RpmsConnectionSpec spec = _framework.Login.ConnectionSpec;
            BrokerConnection connection = new BrokerConnection(spec.Server, spec.Port, spec.ReceiveTimeout, spec.SendTimeout);
            try
            {
                connection.Call("ATTACH", primary.Token);
                RemoteSession session = new RemoteSession(connection, primary.User, primary.Token, this);
                if (primary.AppContext != null)
                {
                    session.AppContext = primary.AppContext;
                }
                lock (_idle)
                {
                    _busy.Add(session);
                }
                return session;
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        internal bool Release(RemoteSession session)
        {
            lock (_idle)
            {
                if (!_busy.Remove(session) || _closed || !session.IsOpen)
                {
                    return false;
                }
                _idle.Add(session);
                return true;
            }
        }

        public void TerminateIdleSessions()
        {
            List<RemoteSession> idle;
            lock (_idle)
            {
                idle = new List<RemoteSession>(_idle);
                _idle.Clear();
            }
            foreach (RemoteSession session in idle)
            {
                session.Terminate();
            }
        }

        public void Close()
        {
            List<RemoteSession> all;
            lock (_idle)
            {
                _closed = true;
                all = new List<RemoteSession>(_idle);
                all.AddRange(_busy);
                _idle.Clear();
                _busy.Clear();
            }
            foreach (RemoteSession session in all)
            {
                session.Terminate();
            }
        }
    }
}
