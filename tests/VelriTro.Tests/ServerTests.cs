using System;
using System.Data;
using onlineUpgrade;
using Xunit;

namespace VelriTro.Tests
{
    /// <summary>
    /// The online-upgrade library against the stand-ins that stubs/start.sh runs on this machine.
    /// </summary>
    public class ServerTests
    {
        private static DataTable Query(string server, string sql)
        {
            string shipped = fspub_OnlineUpgrade.UpdateServer;
            fspub_OnlineUpgrade.UpdateServer = server;
            try
            {
                return new fspub_OnlineUpgrade("LicenseBid", "上海私车牌照竞拍助手", "CHS", true, null, new[] { "false" }).queryDB(sql);
            }
            finally
            {
                fspub_OnlineUpgrade.UpdateServer = shipped;
            }
        }

        [Fact]
        public void QueriesTheDatabaseThroughTheUpdateServersConnectionString()
        {
            using (new ProgramTree())
            {
                DataTable info = Query("http://127.0.0.1:8765/", "Select * from freeman_prodInfoTable where prodID='106'");
                Assert.Equal(4, info.Rows.Count);
                Assert.Empty(Query("http://127.0.0.1:8765/", "Select * from freeman_bills").Rows);
            }
        }

        [Fact]
        public void UnreachableServerFails()
        {
            using (new ProgramTree())
            {
                Assert.ThrowsAny<Exception>(() => Query("http://127.0.0.1:9/", "Select * from freeman_bills"));
            }
        }
    }
}
