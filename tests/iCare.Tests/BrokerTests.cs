using System;
using System.Data;
using System.IO;
using System.Threading;
using GalvoZa.BMXNet;
using GalvoZa.BMXNet.Ado;
using GalvoZa.BMXNet.WinForm;
using GalvoZa.BMXNet.WinForm.Configuration;
using Xunit;

namespace iCare.Tests
{
    /// <summary>Starts the stand-in server in this process on a free loopback port and logs in through the broker client.</summary>
    internal static class BrokerTestSite
    {
        public static int StartServer(string dataFolder = null)
        {
            return RpmsServer.Program.Start(0, dataFolder);
        }

        public static WinFramework Login(int port, string access, string verify)
        {
            string folder = Path.Combine(Path.GetTempPath(), "broker-tests-" + Guid.NewGuid().ToString("N"));
            WinFramework framework = WinFramework.CreateWithNetworkBroker(true);
            framework.LoadConnectionSpecs(LocalPersistentStore.CreateIn(folder, false));
            framework.ConnectionSettings.AddConnectionSpec(new RpmsConnectionSpec { Name = "test", Server = "127.0.0.1", Port = port, IsDefault = true });
            LoginProcess login = framework.CreateLoginProcess();
            login.AttemptAccessVerifyLogin(framework.ConnectionSettings.DefaultConnectionSpec, access, verify);
            return login.WasSuccessful ? framework : null;
        }

        public static RemoteSession Session(int port, string access, string verify)
        {
            RemoteSession session = Login(port, access, verify).PrimaryRemoteSession;
            session.AppContext = "BQIRPC";
            return session;
        }
    }

    public class BrokerTests
    {
        [Fact]
        public void LogsInWithAccessVerifyPairAndSetsTheOnlyDivision()
        {
            int port = BrokerTestSite.StartServer();
            WinFramework framework = BrokerTestSite.Login(port, "ICUSER2", "ICUSER2!");

            Assert.NotNull(framework);
            Assert.Equal("102", framework.PrimaryRemoteSession.User.Duz);
            Assert.Equal("TALLIS,OWEN", framework.LocalSession.User.Name);
            Assert.True(framework.AttemptUserInputSetDivision("Set Initial Division", null));
            Assert.Equal("RIVERBEND HEALTH CENTER", framework.LocalSession.User.Division.Name);
            Assert.Equal(port, framework.Login.ConnectionSpec.Port);
        }

        [Fact]
        public void WrongPairIsRefused()
        {
            int port = BrokerTestSite.StartServer();

            Assert.Null(BrokerTestSite.Login(port, "ICUSER2", "WRONG!"));
        }

        [Fact]
        public void PanelListReturnsTheStoredPanels()
        {
            RemoteSession session = BrokerTestSite.Session(BrokerTestSite.StartServer(), "ICMGR1", "ICMGR1!");

            DataTable panels = session.TableFromCommand("BQI GET PANEL LIST");

            // three own panels and one shared by user 102
            Assert.Equal(4, panels.Rows.Count);
            DataRow shared = panels.Select("OWNER = '102'")[0];
            Assert.Equal("CEDAR FLATS CHILDREN", shared["PANEL_NAME"]);
            Assert.Equal("R", shared["SHARE_ACCESS"]);
            Assert.IsType<int>(panels.Select("PANEL_ID = '1010001'")[0]["TOTAL_PATIENTS"]);
        }

        [Fact]
        public void EventTriggeredByOneSessionReachesAnotherSubscribedSession()
        {
            int port = BrokerTestSite.StartServer();
            RemoteSession sender = BrokerTestSite.Session(port, "ICMGR1", "ICMGR1!");
            RemoteSession receiver = BrokerTestSite.Session(port, "ICUSER2", "ICUSER2!");
            RemoteEventArgs received = null;
            ManualResetEvent arrived = new ManualResetEvent(false);
            receiver.EventServices.RpmsEvent += (s, e) => { received = e; arrived.Set(); };
            receiver.EventServices.Subscribe("BQI REFRESH PANEL LIST");
            receiver.EventServices.IsEventPollingEnabled = true;

            sender.EventServices.TriggerEvent("BQI REFRESH PANEL LIST", "1010002", false);

            Assert.True(arrived.WaitOne(10000));
            Assert.Equal("BQI REFRESH PANEL LIST", received.EventType);
            Assert.Equal("1010002", received.Details);
            receiver.Close();
            sender.Close();
        }

        [Fact]
        public void UnknownRpcComesBackAsBMXNetException()
        {
            RemoteSession session = BrokerTestSite.Session(BrokerTestSite.StartServer(), "ICMGR1", "ICMGR1!");

            BMXNetException ex = Assert.Throws<BMXNetException>(() => session.TableFromCommand("BQI NO SUCH CALL^1"));
            Assert.Contains("BQI NO SUCH CALL", ex.Message);
        }

        [Fact]
        public void AsyncCallRaisesReturnedWithTheTableInTheDataSet()
        {
            RemoteSession session = BrokerTestSite.Session(BrokerTestSite.StartServer(), "ICMGR1", "ICMGR1!");
            DataSet ds = new DataSet();
            ManualResetEvent returned = new ManualResetEvent(false);

            DataTableFuture future = session.AsyncTableFromCommand("BQI GET NOTIFICATIONS^", ds, "AsyncNotes");
            future.Returned += (s, e) => returned.Set();

            Assert.True(returned.WaitOne(10000));
            Assert.False(future.WasCancelled);
            Assert.Same(future.Result, ds.Tables["AsyncNotes"]);
            Assert.Equal(1, future.Result.Rows.Count);
        }

        [Fact]
        public void PooledSessionsStopAtMaxSessionsAndAreReused()
        {
            WinFramework framework = BrokerTestSite.Login(BrokerTestSite.StartServer(), "ICMGR1", "ICMGR1!");
            framework.PrimaryRemoteSession.AppContext = "BQIRPC";
            framework.RemoteSessionPool.MaxSessions = 1;

            RemoteSession pooled = framework.RemoteSessionPool.OpenSession();
            Assert.False(framework.RemoteSessionPool.HasAvailableSession);
            Assert.Equal(4, pooled.TableFromCommand("BQI GET PANEL LIST").Rows.Count);
            pooled.Close();

            Assert.True(framework.RemoteSessionPool.HasAvailableSession);
            Assert.Same(pooled, framework.RemoteSessionPool.OpenSession());
            framework.RemoteSessionPool.Close();
        }
    }
}
