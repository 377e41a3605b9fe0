using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VelriTro.Tests
{
    /// <summary>
    /// The main window's panels as a user reaches them, in trial mode.
    /// </summary>
    public class PanelTests
    {
        internal static FormMain Start(bool show)
        {
            // The cover form must exist before FormMain is constructed. The startup tip is
            // answered only while the constructor runs.
            FormMain._formCover = new FormCover();
            FormMain main;
            using (ProgramTree.Answer(f => f is Form3Mtip, DialogResult.OK))
            {
                main = new FormMain();
            }
            if (show)
            {
                main.Show();
                // This lets the events queued by the first Show run before the test clicks
                // anything.
                Application.DoEvents();
            }
            return main;
        }

        [Fact]
        public void VerificationShowsTheRateAndOnlyThreeDetailedResultsInTrial()
        {
            using (new ProgramTree())
            {
                FormMain main = Start(true);
                ProgramTree.Find<Button>(main, "btnVerifyStrategy").PerformClick();
                ProgramTree.Find<Button>(main, "btnCalcVerifyStrategyResult").PerformClick();
                DataTable rounds = (DataTable)ProgramTree.Find<DataGridView>(main, "dGridVerifyStrategyResult").DataSource;
                // There are four rounds, newest first. In trial only the first three rows carry a
                // detailed result.
                Assert.Equal(new[] { "201005", "201004", "201003", "201002" }, rounds.Rows.Cast<DataRow>().Select(r => r["time"].ToString()));
                Assert.Equal("注册版显示详细验证结果", rounds.Rows[3]["verifyResult"]);
                Label rate = ProgramTree.Find<Label>(main, "lblVerifyStrategyResult");
                Assert.StartsWith("该策略在历届拍卖中的成功率是", rate.Text);
                Assert.True(rate.Visible);
                Label hangWay = ProgramTree.Find<Label>(main, "lblVerifyStrategy_HangWay");
                string direct = hangWay.Text;
                // An add of 400 is beyond the 300 valid range, so the shown method changes to
                // hanging the bid. At the default it does not.
                ProgramTree.Find<NumericUpDown>(main, "numVerStrategy_addPrice").Value = 400;
                Assert.Contains("挂起", hangWay.Text);
                Assert.DoesNotContain("挂起", direct);
                main.Close();
            }
        }

        [Fact]
        public void AutocutSettingsWrittenByTheHandlersAreWhatTheNextStartShows()
        {
            using (new ProgramTree())
            {
                FormMain main = Start(false);
                ProgramTree.Find<NumericUpDown>(main, "numAutocut_Deadline").Value = 20;
                ProgramTree.Find<CheckBox>(main, "cbxAutocutEnabled_Deadline").Checked = true;
                // The values are written by the change handlers, not by closing the window, so
                // Dispose is enough.
                main.Dispose();
                FormMain next = Start(false);
                Assert.True(ProgramTree.Find<CheckBox>(next, "cbxAutocutEnabled_Deadline").Checked);
                Assert.Equal(20, ProgramTree.Find<NumericUpDown>(next, "numAutocut_Deadline").Value);
                // The pop-code cut stays off, which shows that only the touched setting changed.
                Assert.False(ProgramTree.Find<CheckBox>(next, "cbxAutocutEnabled_PopCode").Checked);
                next.Dispose();
            }
        }

        [Fact]
        public void AnalysisWindowsDrawTheirData()
        {
            using (new ProgramTree())
            {
                Bitmap history = new Bitmap(300, 200), trend = new Bitmap(300, 200);
                using (Graphics g = Graphics.FromImage(history)) new FormDataAnalysis_HistroyBid().draw(g, new Rectangle(40, 30, 220, 140));
                using (Graphics g = Graphics.FromImage(trend)) new FormDataAnalysis_BidTrend().draw(g, new Rectangle(40, 30, 220, 140));
                foreach (Bitmap chart in new[] { history, trend })
                {
                    int red = 0;
                    // The plot rectangle spans x from 40 to 260 and y from 30 to 170, so only
                    // pixels drawn inside it are counted.
                    for (int x = 40; x <= 260; x++)
                        for (int y = 30; y <= 170; y++)
                        {
                            Color c = chart.GetPixel(x, y);
                            // This counts strong red pixels, the colour in which the data are
                            // expected to be drawn.
                            if (c.R > 200 && c.G < 80 && c.B < 80) red++;
                        }
                    Assert.True(red > 100);
                }
            }
        }

        [Fact]
        public void TipsBuyButtonOpensTheRegistrationPanel()
        {
            using (new ProgramTree())
            using (ProgramTree.Answer(f => f is FormTip, DialogResult.None, f => ProgramTree.Click(f, "马上购买")))
            {
                FormMain main = Start(true);
                ProgramTree.Find<Button>(main, "btnDataAnalysis").PerformClick();
                ProgramTree.Find<Button>(main, "btnPrice_BidNumDetail").PerformClick();
                // The buy button on the tip switches the main window from the analysis panel to
                // the registration panel.
                Assert.True(ProgramTree.Find<Panel>(main, "panRegister").Visible);
                Assert.False(ProgramTree.Find<Panel>(main, "panDataAnalysis").Visible);
                main.Close();
            }
        }

        [Fact]
        public void RegistrationSavesTheCodeAndRestartsIntoTrial()
        {
            using (new ProgramTree())
            using (ProgramTree.Answer(f => f is FormTip, DialogResult.None, f => ProgramTree.Click(f, "立即重启")))
            {
                FormMain main = Start(true);
                ProgramTree.Find<Button>(main, "btnRegister").PerformClick();
                ProgramTree.Find<TextBox>(main, "txtGegr").Text = "0123456789ABCDEF";
                ProgramTree.Find<Button>(main, "btnOk").PerformClick();
                // Saving a code asks for a restart, which sets _Restart and disposes the window.
                Assert.True(FormMain._Restart);
                Assert.True(main.IsDisposed);
                // _Restart is static, so it is reset before the next start in this test and before
                // later tests.
                FormMain._Restart = false;
                DataSet sysInfo = new DataSet();
                sysInfo.ReadXml("../../data/sysInfo.xml");
                Assert.Equal("0123456789ABCDEF", sysInfo.Tables[0].Rows[0]["regCode"]);
                FormMain next = Start(true);
                Assert.Equal("0123456789ABCDEF", ProgramTree.Find<TextBox>(next, "txtGegr").Text);
                // After the restart, the saved code enables the round choice and the buy link.
                Assert.True(ProgramTree.Find<ComboBox>(next, "cbxSimulateItem").Enabled);
                Assert.True(ProgramTree.Find<LinkLabel>(next, "linkLblBuy_VerifyStrategy").Enabled);
                next.Close();
            }
        }

        [Fact]
        public void ChosenRoundOffersStartTimesInFiveThenOneMinuteSteps()
        {
            using (new ProgramTree())
            {
                // With a code entered, though not a valid one, the trial lets the round be chosen.
                File.WriteAllText("../../data/sysInfo.xml", File.ReadAllText("../../data/sysInfo.xml").Replace("<regCode>null</regCode>", "<regCode>0123456789ABCDEF</regCode>"));
                FormMain main = Start(false);
                ComboBox item = ProgramTree.Find<ComboBox>(main, "cbxSimulateItem");
                ComboBox startTime = ProgramTree.Find<ComboBox>(main, "cbxSimulateStartTime");
                Assert.True(item.Enabled);
                item.SelectedIndex = 1;
                DataTable times = (DataTable)startTime.DataSource;
                // 3300 is 10:55 as seconds after 10:00. Steps are 300 seconds until 5100 (11:25),
                // then 60 seconds up to 5340 (11:29).
                Assert.Equal(new[] { "3300", "3600", "3900", "4200", "4500", "4800", "5100", "5160", "5220", "5280", "5340" }, times.Rows.Cast<DataRow>().Select(r => (string)r["startTimeValue"]));
                Assert.Equal("11时29分", times.Rows[times.Rows.Count - 1]["startTimeText"]);

                // A company round from 2014 on runs in the afternoon, up to 14:59.
                File.WriteAllText("../../data/bidItem_comp.xml", "<NewDataSet><bidItem><time>201403</time><date>15</date><startTime>17000</startTime><licenseNum>1000</licenseNum><displayInSimulation>True</displayInSimulation></bidItem></NewDataSet>");
                // _bidType is static, so it is restored in finally. _bidItemDir is set again by
                // the next ProgramTree.
                FormMain._bidType = FormMain.BidType.Company;
                FormMain._bidItemDir = Path.GetFullPath("../../data/bidItem_comp.xml");
                try
                {
                    item.SelectedIndex = 0;
                    times = (DataTable)startTime.DataSource;
                    // 17100 is 14:45 as seconds after 10:00, then it steps by 300 to 17700 (14:55)
                    // and by 60 to 17940 (14:59).
                    Assert.Equal(new[] { "17100", "17400", "17700", "17760", "17820", "17880", "17940" }, times.Rows.Cast<DataRow>().Select(r => (string)r["startTimeValue"]));
                    Assert.Equal("14时59分", times.Rows[times.Rows.Count - 1]["startTimeText"]);
                }
                finally
                {
                    FormMain._bidType = FormMain.BidType.Personal;
                }
                main.Dispose();
            }
        }

        [Fact]
        public void MenuItemOpensWhatItsHomeLinkOpens()
        {
            using (new ProgramTree())
            {
                string stubs = Path.GetFullPath(Path.Combine(ProgramTree.Source, "../stubs"));
                string log = Path.Combine(stubs, "run/opened.log");
                if (File.Exists(log)) File.Delete(log);
                // The stub bin folder goes first on PATH so the browser that is started is the one
                // that writes the log. The separator is a colon.
                Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
                FormMain main = Start(false);
                ToolStripMenuItem contact = main.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "联系我们");
                contact.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "官方网站").PerformClick();
                // The browser runs as its own process, so the test waits up to 5 seconds for the
                // log.
                for (int i = 0; i < 50 && !File.Exists(log); i++) Thread.Sleep(100);
                Assert.Equal("IExplore.exe http://www.vendor-site.example/chs/index.html", File.ReadAllText(log).Trim());
                main.Dispose();
            }
        }
    }
}
