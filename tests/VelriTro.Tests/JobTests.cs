using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VelriTro.Tests
{
    public class PractiseTests
    {
        [Fact]
        public void LoginAcceptsOnlyTheTestAccount()
        {
            // checkLogin gives null only for an accepted login; an empty account or a different
            // code gives a non-null result.
            Assert.NotNull(FormPractise.checkLogin("", "1234"));
            Assert.NotNull(FormPractise.checkLogin("test0001", "4321"));
            Assert.Null(FormPractise.checkLogin("test0001", "1234"));
        }

        [Fact]
        public void BidIsValidWithin300AndWinsAboveOrAtTheLowestInTime()
        {
            // A bid 300 above the current lowest price is still valid, but 400 above or 400 below
            // is not.
            Assert.True(FormPractise_Bid.isValidBid(40800, 40500));
            Assert.False(FormPractise_Bid.isValidBid(40900, 40500));
            Assert.False(FormPractise_Bid.isValidBid(40100, 40500));
            // The arguments are the bid price and second, then the final lowest price and its
            // second. A higher price wins even when it is later (5399 after 5395), and an equal
            // price wins only if it is not later.
            Assert.True(FormPractise_End.isWinning(40600, 5399, 40500, 5395));
            Assert.True(FormPractise_End.isWinning(40500, 5395, 40500, 5395));
            Assert.False(FormPractise_End.isWinning(40500, 5396, 40500, 5395));
            Assert.False(FormPractise_End.isWinning(40400, 5300, 40500, 5395));
        }

        [Fact]
        public void BidsAreRecordedAndEvaluated()
        {
            // The tree deletes practiseRecord.xml, so the first summary is the no-records message.
            using (new ProgramTree())
            {
                Assert.Equal("还没有练习记录，请先进行模拟练习。", FormPractiseEvaluation.summary(FormPractiseEvaluation.loadRecords()));
                FormPractise_Bid.saveRecord("201003", DateTime.Now, 40000, 39800, 4.0, true, true);
                FormPractise_Bid.saveRecord("201003", DateTime.Now, 40000, 40400, 6.0, false, false);
                // Times 4.0 and 6.0 average 5.0 seconds, and one of two correct codes and one of
                // two valid bids give 50% each.
                Assert.Equal("共出价 2 次，平均出价用时 5.0 秒，校验码正确率 50%，有效出价率 50%。", FormPractiseEvaluation.summary(FormPractiseEvaluation.loadRecords()));
            }
        }

        [Fact]
        public void TrialPractiseRunsThroughTheEncryptedDll()
        {
            // Every practice window and prompt, including the final purchase question, is answered
            // Yes, so simulTotRun must return true.
            using (new ProgramTree())
            using (ProgramTree.Answer(f => f is Form3Mtip || f is FormPractise || f.Text == "提示", DialogResult.Yes))
            {
                // The key practiseBid derives from the executable's tail decrypts the built dll/simulTot.dll.
                byte[] exe = File.ReadAllBytes(typeof(FormMain).Assembly.Location);
                // The hash covers only the last 32 bytes of the executable, so any change to that
                // tail gives a different key.
                byte[] md5 = System.Security.Cryptography.MD5.Create().ComputeHash(exe, exe.Length - 32, 32);
                byte[] key = new byte[8];
                // Adjacent hash bytes are summed in pairs, folding 16 bytes into 8. For example,
                // 200 and 100 give 300 % 255 = 45.
                for (int i = 0; i < 8; i++) key[i] = (byte)((md5[i * 2] + md5[i * 2 + 1]) % 255);
                typeof(FormMain).GetMethod("DecFS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Invoke(null, new object[] { key, Path.GetFullPath("../../dll/simulTot.dll"), Path.GetFullPath("decrypted.dll") });
                // The assembly is loaded from bytes, so the decrypted file is not kept locked.
                object simulTot = System.Reflection.Assembly.Load(File.ReadAllBytes("decrypted.dll")).CreateInstance("simulTot.simulTotDll");

                FormMain._formCover = new FormCover();
                FormMain main = new FormMain();
                main.Show();
                FormPractise practise = new FormPractise("201003.xml", 3150, new DateTime(2010, 3, 20, 10, 52, 30), 8000);
                bool buy = (bool)simulTot.GetType().GetMethod("simulTotRun").Invoke(simulTot, new object[] { main, practise });
                Assert.True(buy);
                // simulTotRun hid the main window and must show it again once the practice closes.
                Assert.True(main.Visible);
                main.Close();
            }
        }

        [Fact]
        public void RoundEndsAt1130WithTheVerdict()
        {
            using (new ProgramTree())
            {
                FormMain._mainForm = null;
                // The expected code is the same one that the answer below types, so the bid passes
                // the code check.
                FormPractise._verifyCodeResult[0] = "4821";
                string verdict = null;
                // 11:29:57 is second 5397, three seconds before the round ends at 5400 (11:30:00).
                // The bid of 40600 beats the final lowest price of 40500.
                FormPractise_Bid bid = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 11, 29, 57), 8000);
                bid.price = 40600;
                // Bidding from Shown lets the modal loop run, so the timers below can answer the
                // code and result windows.
                bid.Shown += delegate { bid.bid(false); };
                using (ProgramTree.Answer(f => f.Text == "请输入校验码", DialogResult.OK, f => f.Controls.OfType<TextBox>().First().Text = "4821"))
                using (ProgramTree.Answer(f => f.Text == "提示", DialogResult.OK))
                using (ProgramTree.Answer(f => f is FormPractise_End, DialogResult.OK, f => verdict = f.Controls[0].Text))
                {
                    bid.ShowDialog();
                }
                Assert.Contains("40600", verdict);
                Assert.Contains("恭喜", verdict);
            }
        }

        [Fact]
        public void BidWindowFollowsTheRecording()
        {
            using (new ProgramTree())
            {
                // Seconds count from 10:00:00, so 11:29:53 is second 5393, where the recording's
                // lowest price is 40400.
                FormPractise_Bid bid = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 11, 29, 53), 8000);
                Assert.Equal(40400, bid.currentLowestPrice);
                Assert.Equal(5393, bid.currentSecond);
                bid.Dispose();
            }
        }
    }

    public class StrategyTests
    {
        private static DataTable Recording()
        {
            DataSet ds = new DataSet();
            // The recording is read from the source tree, because these checks only read it.
            ds.ReadXml(Path.Combine(ProgramTree.Source, "data/recording/201003.xml"));
            return ds.Tables[0];
        }

        [Fact]
        public void VerificationRuleCases()
        {
            DataTable rec = Recording();
            // 11:29:45 (5385) lowest 40200: +300 submitted at 5393 against 40400 wins over 40500.
            Assert.Equal(FormMain.StrategyWon, FormMain.verifyStrategy(rec, 40500, 5395, 5385, 300, 6));
            // +100 is valid but lower than the final lowest price.
            Assert.StartsWith("未中标", FormMain.verifyStrategy(rec, 40500, 5395, 5385, 100, 6));
            // Submitted after 11:30:00.
            Assert.StartsWith("无效", FormMain.verifyStrategy(rec, 40500, 5395, 5395, 300, 6));
            // +600 at 5370 (40000) is out of range at 5378 and hangs until 5388 (40300), then wins.
            Assert.Equal(FormMain.StrategyWon, FormMain.verifyStrategy(rec, 40500, 5395, 5370, 600, 6));
        }

        [Fact]
        public void DeadlineCutIsDueOnlyInTheLastSeconds()
        {
            DateTime end = new DateTime(2010, 3, 20, 11, 30, 0);
            // The cut falls due from 10 seconds before the end up to, but not including, the end.
            Assert.False(FormMain.isDeadlineCutDue(end.AddSeconds(-11), 10));
            Assert.True(FormMain.isDeadlineCutDue(end.AddSeconds(-10), 10));
            Assert.False(FormMain.isDeadlineCutDue(end, 10));
        }
    }

    public class AcceleratorTests
    {
        [Fact]
        public void AcceleratorBBidsByItselfAtThePresetTime()
        {
            using (new ProgramTree())
            using (ProgramTree.Answer(f => f.Text == "请输入校验码", DialogResult.Cancel))
            {
                // The window opens one second before 11:29:45, which is the moment accelerator B
                // is preset to bid.
                FormPractise_Bid bid = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 11, 29, 44), 8000);
                bid.Show();
                FormAccelerateB accelerator = new FormAccelerateB(true, bid);
                accelerator.Show();
                // This waits up to 5 seconds (50 × 100 ms) for the accelerator to set the price.
                // Cancelling the code window stops the bid from going further.
                for (int i = 0; i < 50 && bid.price == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                // The lowest price at 11:29:45 plus the preset 300.
                Assert.Equal(40200 + 300, bid.price);
                accelerator.Dispose();
                bid.Dispose();
            }
        }

        [Fact]
        public void QuickAddAmountsAreSavedForAcceleratorA()
        {
            using (new ProgramTree())
            {
                FormAccelerate_SetSelfDefine settings = new FormAccelerate_SetSelfDefine();
                settings.Show();
                // The saved amount must reach a FormAccelerate that is built later, so it is read
                // back from the tree rather than from the open settings window.
                settings.Controls.OfType<NumericUpDown>().First().Value = 800;
                ProgramTree.Click(settings, "保存");
                FormPractise_Bid bid = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 10, 52, 30), 8000);
                FormAccelerate accelerator = new FormAccelerate(true, bid);
                Assert.Contains(accelerator.Controls.OfType<Button>(), b => b.Text == "+800");
                accelerator.Dispose();
                bid.Dispose();
            }
        }

        [Fact]
        public void OsCheckGoesOnOnlyWhenTheUserChooses()
        {
            using (new ProgramTree())
            {
                System.Xml.XmlDocument sysInfo = new System.Xml.XmlDocument();
                sysInfo.Load("../../data/sysInfo.xml");
                sysInfo.GetElementsByTagName("SysInfo")[0].ChildNodes[5].InnerText = "2";
                sysInfo.Save("../../data/sysInfo.xml");
                // The constructor is skipped, so the only thing that runs is checkOSenvior,
                // without the startup windows or background work.
                object main = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FormMain));
                System.Reflection.MethodInfo check = typeof(FormMain).GetMethod("checkOSenvior", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // The result follows the answer: the continue button gives true, and Cancel gives
                // false.
                using (ProgramTree.Answer(f => f is FormOsCheck, DialogResult.None, f => ProgramTree.Click(f, "继续使用")))
                {
                    Assert.True((bool)check.Invoke(main, null));
                }
                using (ProgramTree.Answer(f => f is FormOsCheck, DialogResult.Cancel))
                {
                    Assert.False((bool)check.Invoke(main, null));
                }
            }
        }

        [Fact]
        public void SafeLockRefusesReversedRangeAndQuestionsOutsidePrices()
        {
            using (new ProgramTree())
            {
                // A range whose low bound is above the high bound is refused, and so is an empty
                // bound.
                Assert.False(FormAccelerate_SetSafeLock.saveSafeLock(true, "45000", "41000"));
                Assert.False(FormAccelerate_SetSafeLock.saveSafeLock(true, "", "41000"));
                Assert.True(FormAccelerate_SetSafeLock.saveSafeLock(true, "40000", "41000"));
                // A price inside the saved range passes without a question. A price outside it
                // asks, and a No answer refuses it.
                Assert.True(FormAccelerate.passSafeLock(40500));
                using (ProgramTree.Answer(f => f.Text == "安全锁", DialogResult.No))
                {
                    Assert.False(FormAccelerate.passSafeLock(42000));
                }
            }
        }

        [Fact]
        public void AcceleratorADrivesThePractiseWindow()
        {
            using (new ProgramTree())
            using (ProgramTree.Answer(f => f.Text == "请输入校验码", DialogResult.Cancel))
            {
                FormMain._mainForm = null;
                FormPractise_Bid bid = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 11, 29, 46), 8000);
                FormAccelerate acc = new FormAccelerate(true, bid);
                // At 11:29:46 the lowest price is still 40200, so quickAdd(300) sets the bid price
                // to 40500.
                acc.quickAdd(300);
                Assert.Equal(40200 + 300, bid.price);
                bid.Dispose();
            }
        }
    }
}
