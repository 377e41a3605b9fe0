using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace VelriTro
{
    public partial class FormMain : Form
    {
        #region 出价策略验证
        public const string StrategyWon = "中标";

        /// <summary>
        /// Bid the lowest price at bidSecond + addPrice and submit inputSeconds later plus the 2 s
        /// network delay; above +300 the bid waits until the lowest price comes within 300 of it.
        /// </summary>
        public static string verifyStrategy(DataTable recording, int lowestPrice, int lowestSecond, int bidSecond, int addPrice, int inputSeconds)
        {
            int price = FormPractise_Bid.lowestPriceAt(recording, bidSecond) + addPrice;
            int submit = bidSecond + inputSeconds + 2;
            while (addPrice > FormPractise_Bid.PriceRange && submit <= FormPractise_Bid.RoundEndSecond
                && !FormPractise_Bid.isValidBid(price, FormPractise_Bid.lowestPriceAt(recording, submit)))
            {
                submit++;
            }
            if (submit > FormPractise_Bid.RoundEndSecond) return "无效：提交时拍卖已结束";
            if (!FormPractise_Bid.isValidBid(price, FormPractise_Bid.lowestPriceAt(recording, submit)))
                return "无效：出价超出提交时最低价±300";
            if (FormPractise_End.isWinning(price, submit, lowestPrice, lowestSecond)) return StrategyWon;
            return "未中标：出价" + price + "元低于最低成交价或提交晚于最低成交价出价时间";
        }

        private void btnCalcVerifyStrategyResult_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(_bidSummaryDir);
            ds.Tables[0].DefaultView.Sort = "time DESC";
            DataTable rounds = ds.Tables[0].DefaultView.ToTable();
            rounds.Columns.Add("verifyResult");
            int bidSecond = FormPractise_Bid.RoundEndSecond - (int)(numVerStrategy_bidMin.Value * 60 + numVerStrategy_bidSec.Value);
            int won = 0, shown = 0;
            foreach (DataRow round in rounds.Select())
            {
                string recordFile = "../../data/recording/" + round["time"] + ".xml";
                if (!File.Exists(recordFile))
                {
                    round.Delete();
                    continue;
                }
                DataSet recording = new DataSet();
                recording.ReadXml(recordFile);
                string result = verifyStrategy(recording.Tables[0], Convert.ToInt32(round["lowestPrice"]), FormPractise_End.secondOf(round["lowestPriceBidTime"].ToString()),
                    bidSecond, (int)numVerStrategy_addPrice.Value, (int)numInputVerifyCodeTime.Value);
                if (result == StrategyWon) won++;
                // The trial version shows the detailed results of the three most recent rounds only.
                round["verifyResult"] = (linkLblBuy_VerifyStrategy.Visible && shown >= 3) ? "注册版显示详细验证结果" : result;
                shown++;
            }
            rounds.AcceptChanges();
            dGridVerifyStrategyResult.AutoGenerateColumns = false;
            dGridVerifyStrategyResult.DataSource = rounds;
            lblVerifyStrategyResult.Text = "该策略在历届拍卖中的成功率是" + (shown == 0 ? 0 : won * 100 / shown) + "%";
            flowLayoutVerifyResult.Visible = true;
        }

        private void numVerStrategy_addPrice_ValueChanged(object sender, EventArgs e)
        {
            if (numVerStrategy_addPrice.Value > FormPractise_Bid.PriceRange)
                lblVerifyStrategy_HangWay.Text = "秒后输完校验码，挂起至差价300内提交";
            else
                lblVerifyStrategy_HangWay.Text = "秒后输完校验码并按下\"确定\"提交";
            if (dGridVerifyStrategyResult.DataSource != null) btnCalcVerifyStrategyResult_Click(sender, e);
        }
        #endregion

        #region 竞拍网络优化
        private void saveAutoCutSettings()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load("../../data/sysInfo.xml");
            XmlNode node = xmlDoc.GetElementsByTagName("SysInfo")[0];
            node.ChildNodes[4].InnerText = cbxAutocutEnabled_PopCode.Checked ? numAutocut_PopCode.Value.ToString() : "-1";
            node.ChildNodes[7].InnerText = cbxAutocutEnabled_Submit.Checked ? numAutocut_Submit.Value.ToString() : "-1";
            node.ChildNodes[8].InnerText = cbxAutocutEnabled_Deadline.Checked ? numAutocut_Deadline.Value.ToString() : "-1";
            xmlDoc.Save("../../data/sysInfo.xml");
        }

        private void cbxAutocutEnabled_PopCode_CheckedChanged(object sender, EventArgs e)
        {
            numAutocut_PopCode.Enabled = cbxAutocutEnabled_PopCode.Checked;
            saveAutoCutSettings();
        }

        private void cbxAutocutEnabled_Submit_CheckedChanged(object sender, EventArgs e)
        {
            numAutocut_Submit.Enabled = cbxAutocutEnabled_Submit.Checked;
            saveAutoCutSettings();
        }

        private void cbxAutocutEnabled_Deadline_CheckedChanged(object sender, EventArgs e)
        {
            numAutocut_Deadline.Enabled = cbxAutocutEnabled_Deadline.Checked;
            saveAutoCutSettings();
        }

        private void numAutocut_ValueChanged(object sender, EventArgs e)
        {
            saveAutoCutSettings();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveAutoCutSettings();
        }

        /// <summary>
        /// True from the set number of seconds before the round's end (11:30:00; 15:00:00 for the company edition) until the end.
        /// </summary>
        public static bool isDeadlineCutDue(DateTime now, int secondsBefore)
        {
            DateTime end = now.Date.AddHours(10).AddSeconds(_bidType == BidType.Personal ? FormPractise_Bid.RoundEndSecond : 18000);
            return now >= end.AddSeconds(-secondsBefore) && now < end;
        }

        private void timerBidder_Tick(object sender, EventArgs e)
        {
            if (!cbxAutocutEnabled_Deadline.Checked || _deadlineCutDate == DateTime.Today) return;
            if (isDeadlineCutDue(DateTime.Now, (int)numAutocut_Deadline.Value))
            {
                _deadlineCutDate = DateTime.Today;
                cutClientConnections();
            }
        }

        [DllImport("iphlpapi.dll")]
        private static extern uint GetExtendedTcpTable(IntPtr table, ref int size, bool order, int addressFamily, int tableClass, int reserved);

        [DllImport("iphlpapi.dll")]
        private static extern int SetTcpEntry(int[] tcpRow);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string className, string windowName);

        /// <summary>
        /// Cuts every TCP connection of the auction client (Win32 only).
        /// </summary>
        public static void cutClientConnections()
        {
            List<int> clientIds = new List<int>();
            foreach (Process client in Process.GetProcessesByName(_releasedProcessName)) clientIds.Add(client.Id);
            int size = 0;
            GetExtendedTcpTable(IntPtr.Zero, ref size, false, 2, 5, 0);
            IntPtr table = Marshal.AllocHGlobal(size);
            try
            {
                GetExtendedTcpTable(table, ref size, false, 2, 5, 0);
                int count = Marshal.ReadInt32(table);
                for (int i = 0; i < count; i++)
                {
                    // MIB_TCPROW_OWNER_PID: state, local address and port, remote address and port, owner
                    int[] row = new int[6];
                    Marshal.Copy(table + 4 + i * 24, row, 0, 6);
                    if (clientIds.Contains(row[5]))
                    {
                        row[0] = 12;
                        SetTcpEntry(row);
                    }
                }
            }
            finally
            {
                Marshal.FreeHGlobal(table);
            }
        }
        #endregion
    }
}
