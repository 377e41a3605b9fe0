using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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
            // UpdateServer is static, so the shipped value is put back in finally for later tests.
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
                // Four rows come back for this product, and the bills table is empty.
                Assert.Equal(4, info.Rows.Count);
                Assert.Empty(Query("http://127.0.0.1:8765/", "Select * from freeman_bills").Rows);
            }
        }

        private static object Call(object target, string method, params object[] args)
        {
            // The methods under test are private instance methods.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        [Fact]
        public void DataUpdateFetchesNewerFilesOnceAndTheEmergencyMessage()
        {
            using (ProgramTree tree = new ProgramTree())
            {
                // Its constructor starts the same update in the background, against the unreachable shipped server.
                FormMain main = PanelTests.Start(false);
                // The constructor's own update must finish first, or it would run against the
                // local server that is set below.
                tree.AwaitWorkers();
                int messages = 0;
                // The predicate counts each match and is always true, so every prompt is still
                // answered.
                using (ProgramTree.Answer(f => f.Text == "提示" && ++messages > 0, DialogResult.OK))
                {
                    string shipped = fspub_OnlineUpgrade.UpdateServer;
                    fspub_OnlineUpgrade.UpdateServer = "http://127.0.0.1:8765/";
                    try
                    {
                        // The first update stores the new timestamp and appends the new round. The
                        // patches then run in the background and write their files.
                        Assert.Equal("succ", Call(main, "updateBidInfo"));
                        Assert.Equal(1, messages);
                        DataSet sysInfo = new DataSet();
                        sysInfo.ReadXml("../../data/sysInfo.xml");
                        Assert.Equal("20100601", sysInfo.Tables[0].Rows[0]["bidItemTimestamp"]);
                        DataSet bidItem = new DataSet();
                        bidItem.ReadXml("../../data/bidItem.xml");
                        Assert.Equal("201006", bidItem.Tables[0].Rows[bidItem.Tables[0].Rows.Count - 1]["time"]);
                        // This waits up to 10 seconds (100 × 100 ms) for both patch outputs.
                        for (int i = 0; i < 100 && !(File.Exists("../../data/recording/201006.xml") && File.Exists("../../policy/strategy4.htm")); i++) Thread.Sleep(100);
                        Assert.True(File.Exists("../../data/recording/201006.xml"));
                        Assert.True(File.Exists("../../policy/strategy4.htm"));

                        Assert.Equal("succ", Call(main, "updateBidInfo"));
                        // Nothing newer is left to fetch, so a second update shows no further
                        // prompt.
                        Assert.Equal(1, messages);

                        object[] args = { 0 };
                        Assert.StartsWith("紧急通知", (string)Call(main, "FetchEmergencyPushMsg", args));
                    }
                    finally
                    {
                        fspub_OnlineUpgrade.UpdateServer = shipped;
                    }
                }
            }
        }

        [Fact]
        public void UpgradeDownloadsThePatchOrSaysItCannotConnect()
        {
            using (ProgramTree tree = new ProgramTree())
            {
                // The library shows its messages through the main window's thread.
                FormMain main = PanelTests.Start(false);
                tree.AwaitWorkers();
                string shipped = fspub_OnlineUpgrade.UpdateServer;
                // The main window is passed because the library shows its messages through that
                // window's thread.
                fspub_OnlineUpgrade upgrade = new fspub_OnlineUpgrade("LicenseBid", "上海私车牌照竞拍助手", "CHS", false, main, new[] { "false" });
                try
                {
                    // Every window is answered OK, because the download raises prompts of its own.
                    using (ProgramTree.Answer(f => true, DialogResult.OK))
                    {
                        fspub_OnlineUpgrade.UpdateServer = "http://127.0.0.1:8765/";
                        Assert.Equal("succ", Call(upgrade, "downloadUpdatePatch"));
                        Assert.True(File.Exists("../../update patch/updatePatch.exe"));
                        // Versions compare part by part as numbers: the tenth minor release is newer than the ninth.
                        Assert.True(((IComparable)Call(upgrade, "getVersion", "1.10.0.0")).CompareTo(Call(upgrade, "getVersion", "1.9.0.0")) > 0);
                        // The test expects no server at this port, so a fresh instance reports
                        // noConnect.
                        fspub_OnlineUpgrade.UpdateServer = "http://127.0.0.1:9/";
                        Assert.Equal("noConnect", Call(new fspub_OnlineUpgrade("LicenseBid", "上海私车牌照竞拍助手", "CHS", false, main, new[] { "false" }), "downloadUpdatePatch"));
                    }
                }
                finally
                {
                    fspub_OnlineUpgrade.UpdateServer = shipped;
                }
            }
        }
    }
}
