using System;
using System.Data;
using System.IO;
using GalvoZa.BMXNet;
using Xunit;

namespace iCare.Tests
{
    public class ServerTests
    {
        private const char FS = (char)28;

        [Fact]
        public void SetUserPrefsComesBackOnTheNextRead()
        {
            RemoteSession session = BrokerTestSite.Session(BrokerTestSite.StartServer(), "ICUSER2", "ICUSER2!");

            DataTable set = session.TableFromCommand("BQI SET USER PREFS^S^VIEW=F" + FS + "OWNR=101" + FS + "PLIEN=2");
            DataRow prefs = session.TableFromCommand("BQI GET USER PREFS").Rows[0];

            Assert.Equal(1, (int)set.Rows[0]["RESULT"]);
            Assert.Equal("F", prefs["DEFAULT_VIEW"]);
            Assert.Equal("1010002", prefs["PANEL_ID"]);
        }

        [Theory]
        [InlineData("ICUSER2", "ICUSER2!")]
        [InlineData("ICNEW3", "ICNEW3!")]
        public void StartPathRpcsAnswerFromTheSiteData(string access, string verify)
        {
            RemoteSession session = BrokerTestSite.Session(BrokerTestSite.StartServer(), access, verify);
            string[] start =
            {
                "BQI GET VERSION INFO^BQI", "BQI GET SYSTEM PARAMETERS", "BQI GET LAST LOGIN", "BQI SET USER MY PATIENTS DEF^MY PATIENTS-DPCP^",
                "BQI SET FLAG PREFS^ABNORMAL LAB^TMFRAME=T-1M", "BQI GET TABLE^TABS", "BQI SET USER PREFS^L^PTVIEW=1", "BQI GET COMM ALERTS VIEW",
                "BQI SET COMM ALERTS VIEW^INFLUENZA^TMFRAME=T-1W" + FS + "STATUS=OFF", "BQI SET USER PREFS^P^", "BQI GET TABLE^BTPWCAT",
                "BQI GET TIMEFRAMES^CMET", "BQI GET TABLE^BTPWSTAT", "BQI GET TABLE^BTPWSTATE", "BTPW SET CMET PREFS^Q^CAT=1" + (char)29 + "2" + FS + "STATUS=PEND",
                "BQI SET IPC PREFS^PD^Y^", "BQI GET PREDEF PANEL LIST", "BQI GET PREDEF PARAM LIST^1", "BQI GET USER GUI TABS", "BQI GET CMET CHOICE",
                "BQI GET IPC CHOICE", "BQI GET USER CARE GRPS", "BQI SET USER VERSION^", "BQI GET USER MY PATIENTS DEF", "BQI SET LAST LOGIN^",
                "BQI GET USER ACCESS ROLES", "BQI GET ICARE WEB LINKS", "BQI GET USER DIVISIONS", "BQI GET PANEL LIST", "BQI GET USER PREFS",
                "BQI GET PANEL CATEGORIES", "BQI GET FLAG PREFS", "BQI GET TABLE^FLAGVIEW", "BQI GET TIMEFRAMES^CMETPLAN", "BQI GET TABLE^COMM",
                "BQI GET TABLE^ALLCOMM", "BQI GET TABLE^COMMTX", "BTPW GET CMET PREFS", "BQI GET IPC RELEASES", "BQI GET IPC VIEW",
                "BQI GET TIMEFRAMES^IPWRANGE", "BQI GET TIMEFRAMES^IPMRANGE", "BQI GET IPC MEASURES^IPC4/IPC5", "BQI GET IPC MEASURES^IPCMH",
                "BQI GET IPC PREFS^PD", "BQI GET IPC CATEGORIES^IPC4/IPC5", "BQI GET MRU PANELS", "BQI GET COMM ALERTS POPUP", "BQI GET NOTIFICATIONS^",
                "BQI GET INACTIVE TIMEOUT",
            };
            foreach (string rpc in start)
            {
                Assert.True(session.TableFromCommand(rpc).Columns.Count > 0, rpc);
            }
            Assert.Equal(1, (int)session.TableFromCommand("BQI GET USER VERSION").Rows[0]["MATCHING_VERSION"]);
        }

        [Fact]
        public void BadParametersAreRefused()
        {
            RemoteSession session = BrokerTestSite.Session(BrokerTestSite.StartServer(), "ICUSER2", "ICUSER2!");

            Assert.Throws<BMXNetException>(() => session.TableFromCommand("BQI SET USER PREFS^S^NOSUCH=1"));
            Assert.Throws<BMXNetException>(() => session.TableFromCommand("BQI GET TABLE^NOSUCH"));
        }

        [Fact]
        public void WritesPersistInTheDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "rpms-data-" + Guid.NewGuid().ToString("N"));
            RemoteSession first = BrokerTestSite.Session(BrokerTestSite.StartServer(folder), "ICUSER2", "ICUSER2!");
            first.TableFromCommand("BQI SET USER PREFS^PN^PNVIEW=22");

            RemoteSession second = BrokerTestSite.Session(BrokerTestSite.StartServer(folder), "ICUSER2", "ICUSER2!");

            Assert.Equal("22", second.TableFromCommand("BQI GET USER PREFS").Rows[0]["PANEL_VIEW"]);
        }

        [Fact]
        public void FirstTimeUserHasNoLastLoginUntilItIsSet()
        {
            RemoteSession session = BrokerTestSite.Session(BrokerTestSite.StartServer(), "ICNEW3", "ICNEW3!");

            Assert.Equal(DBNull.Value, session.TableFromCommand("BQI GET LAST LOGIN").Rows[0]["LAST_LOG_DATETIME"]);
            session.TableFromCommand("BQI SET LAST LOGIN^");
            Assert.Equal(DateTime.Today, ((DateTime)session.TableFromCommand("BQI GET LAST LOGIN").Rows[0]["LAST_LOG_DATETIME"]).Date);
        }

        [Fact]
        public void AccessRolesFollowTheUsersKeys()
        {
            int port = BrokerTestSite.StartServer();

            DataRow manager = BrokerTestSite.Session(port, "ICMGR1", "ICMGR1!").TableFromCommand("BQI GET USER ACCESS ROLES").Rows[0];
            DataRow user = BrokerTestSite.Session(port, "ICUSER2", "ICUSER2!").TableFromCommand("BQI GET USER ACCESS ROLES").Rows[0];

            Assert.Equal("Y", manager["BQIZMGR"]);
            Assert.Equal("Y", manager["BQIZBHUSR"]);
            Assert.Equal("", user["BQIZMGR"]);
        }
    }
}
