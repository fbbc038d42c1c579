using System;
using System.IO;
using GalvoZa.BMXNet;
using GalvoZa.BMXNet.WinForm;
using GalvoZa.BMXNet.WinForm.Configuration;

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
            // A GUID in the folder name gives every login its own store of connection specs, so
            // one test's spec never meets another's.
            string folder = Path.Combine(Path.GetTempPath(), "broker-tests-" + Guid.NewGuid().ToString("N"));
            WinFramework framework = WinFramework.CreateWithNetworkBroker(true);
            framework.LoadConnectionSpecs(LocalPersistentStore.CreateIn(folder, false));
            framework.ConnectionSettings.AddConnectionSpec(new RpmsConnectionSpec { Name = "test", Server = "127.0.0.1", Port = port, IsDefault = true });
            LoginProcess login = framework.CreateLoginProcess();
            login.AttemptAccessVerifyLogin(framework.ConnectionSettings.DefaultConnectionSpec, access, verify);
            // A refused login gives null, which Session does not check, so Session needs
            // credentials the server accepts.
            return login.WasSuccessful ? framework : null;
        }

        public static RemoteSession Session(int port, string access, string verify)
        {
            RemoteSession session = Login(port, access, verify).PrimaryRemoteSession;
            session.AppContext = "BQIRPC";
            return session;
        }
    }
}
