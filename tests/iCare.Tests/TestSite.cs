using System.Reflection;
using GalvoZa.BMXNet.WinForm;
using GalvoZa.iCare;
using GalvoZa.iCare.Init;

namespace iCare.Tests
{
    /// <summary>
    /// Logs in to a fresh stand-in server started in this process and makes the program's
    /// document manager use that session, as the program does after its login.
    /// </summary>
    internal static class TestSite
    {
        public static iCareDocumentManager LogIn(string access = "ICMGR1", string verify = "ICMGR1!", string division = "1", string dataFolder = null)
        {
            LookupInitialization.InitializeTableLookups();
            WinFramework framework = BrokerTestSite.Login(BrokerTestSite.StartServer(dataFolder), access, verify);
            framework.PrimaryRemoteSession.AppContext = "BQIRPC";
            // The division the program's login sets (through the division dialog when the user
            // has several); the forms read its name and IEN.
            typeof(WinFramework).GetMethod("SetDivision", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(framework, new object[] { division });
            var manager = new iCareDocumentManager { Framework = framework, RemoteSession = framework.PrimaryRemoteSession };
            typeof(iCareDocumentManager).GetField("_current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, manager);
            return manager;
        }
    }
}
