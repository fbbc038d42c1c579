/*
 * Checks that RPMSGetGlobalTable fetches a named table from the server with its primary key set,
 * once a document manager with a broker session is made current. A plain call then hands back the
 * same cached table, a synchronous call fetches a new one, and an unknown name throws
 * ArgumentException.
 */
using System;
using System.Data;
using System.Reflection;
using GalvoZa.iCare;
using Xunit;

namespace iCare.Tests
{
    public class CoreTests
    {
        [Fact]
        public void RPMSGetGlobalTableFetchesATableFromTheServerByItsGlobalNameOnce()
        {
            int port = BrokerTestSite.StartServer();
            var manager = new iCareDocumentManager { RemoteSession = BrokerTestSite.Session(port, "ICUSER2", "ICUSER2!") };
            // The static _current field is set by reflection so that the static utility methods
            // find this manager as the current one.
            typeof(iCareDocumentManager).GetField("_current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, manager);

            DataTable timeframes = iCareUtilities.RPMSGetGlobalTable("RelFlagTimeframes", synchronous: true);

            Assert.Equal("RelFlagTimeframes", timeframes.TableName);
            Assert.True(timeframes.Rows.Count > 0);
            Assert.True(timeframes.Columns.Contains("REL_TF_DESC"));
            Assert.Same(timeframes.Columns["REL_TF_CODE"], timeframes.PrimaryKey[0]);
            Assert.Same(timeframes, iCareUtilities.RPMSGetGlobalTable("RelFlagTimeframes"));
            Assert.NotSame(timeframes, iCareUtilities.RPMSGetGlobalTable("RelFlagTimeframes", synchronous: true));
            Assert.Throws<ArgumentException>(() => iCareUtilities.RPMSGetGlobalTable("NoSuchGlobalTable"));
        }
    }
}
