using System;
using System.Data;
using System.Reflection;
using GalvoZa.iCare;
using Xunit;

namespace iCare.Tests
{
    public class CoreTests
    {
        private static DataRow Row(params object[] columnsAndValues)
        {
            var table = new DataTable();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                table.Columns.Add((string)columnsAndValues[i], columnsAndValues[i + 1] == DBNull.Value ? typeof(string) : columnsAndValues[i + 1].GetType());
            }
            DataRow row = table.NewRow();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            }
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void RowToValIntReadsNumbersSentAsTextAndGivesZeroForTheRest()
        {
            DataRow row = Row("RESULT", " 12 ", "COUNT", 7, "EMPTY", "", "TEXT", "n/a", "NULL", DBNull.Value);

            Assert.Equal(12, iCareUtilities.RowToValInt(row, "RESULT"));
            Assert.Equal(7, row.RowToValInt("COUNT"));
            Assert.Equal(0, iCareUtilities.RowToValInt(row, "EMPTY"));
            Assert.Equal(0, iCareUtilities.RowToValInt(row, "TEXT"));
            Assert.Equal(0, iCareUtilities.RowToValInt(row, "NULL"));
            Assert.Equal(0, iCareUtilities.RowToValInt(row, "NO_SUCH_COLUMN"));
        }

        [Fact]
        public void RowToValDTReadsTheServersDatesAndGivesMinValueForNone()
        {
            var when = new DateTime(2020, 3, 4, 14, 30, 0);
            DataRow row = Row("TYPED", when, "SHOWN", "Mar 04, 2020 02:30 PM", "FILEMAN", "3200304.143",
                "DATE_ONLY", "3200304", "EMPTY", "", "NULL", DBNull.Value, "BAD", "3201399");

            Assert.Equal(when, iCareUtilities.RowToValDT(row, "TYPED"));
            Assert.Equal(when, iCareUtilities.RowToValDT(row, "SHOWN"));
            Assert.Equal(when, row.RowToValDT("FILEMAN"));
            Assert.Equal(when.Date, iCareUtilities.RowToValDT(row, "DATE_ONLY"));
            Assert.Equal(DateTime.MinValue, iCareUtilities.RowToValDT(row, "EMPTY"));
            Assert.Equal(DateTime.MinValue, iCareUtilities.RowToValDT(row, "NULL"));
            Assert.Equal(DateTime.MinValue, iCareUtilities.RowToValDT(row, "BAD"));
            Assert.Equal(DateTime.MinValue, iCareUtilities.RowToValDT(row, "NO_SUCH_COLUMN"));
        }

        [Fact]
        public void RPMSGetGlobalTableFetchesATableFromTheServerByItsGlobalNameOnce()
        {
            int port = BrokerTestSite.StartServer();
            var manager = new iCareDocumentManager { RemoteSession = BrokerTestSite.Session(port, "ICUSER2", "ICUSER2!") };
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
