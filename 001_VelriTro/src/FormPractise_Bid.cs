using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// The simulated bidding window: the round's clock from the chosen start, the lowest acceptable
    /// price and bidder count from the round's recording, and bids checked with a verification code.
    /// The accelerators drive it through its public members.
    /// </summary>
    public class FormPractise_Bid : Form
    {
        /// <summary>
        /// Seconds after 10:00 at which the round ends; 5400 seconds is 11:30.
        /// </summary>
        public const int RoundEndSecond = 5400;
        /// <summary>
        /// A bid is valid within plus or minus this amount of the lowest price. The +300 button
        /// uses it too.
        /// </summary>
        public const int PriceRange = 300;

        private string _recordFile;
        private DateTime _startTime;
        /// <summary>
        /// The simulated clock is the chosen start plus the real time elapsed since construction.
        /// </summary>
        private DateTime _realStart = DateTime.Now;
        private DataTable _recording;
        private int _lastValidPrice = -1;
        private int _lastValidSecond = -1;
        private int _vcodeIndex = 0;
        private Label lblClock = new Label();
        private Label lblLowestPrice = new Label();
        private Label lblBidderNum = new Label();
        private NumericUpDown numPrice = new NumericUpDown();
        private Timer timerClock = new Timer();

        public FormPractise_Bid(string bidderNo, string recordFile, int startSecond, DateTime startTime, int licenseNum)
        {
            _recordFile = recordFile;
            _startTime = startTime;
            DataSet ds = new DataSet();
            ds.ReadXml("../../data/recording/" + recordFile);
            _recording = ds.Tables[0];
            this.Text = "额度投标网络客户端（模拟） - 投标号：" + bidderNo;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new Size(420, 260);
            Label lblLicenseNum = new Label();
            lblLicenseNum.Text = "本场投放额度：" + licenseNum;
            lblLicenseNum.SetBounds(20, 15, 380, 20);
            lblClock.SetBounds(20, 45, 380, 20);
            lblLowestPrice.SetBounds(20, 75, 380, 20);
            lblBidderNum.SetBounds(20, 105, 380, 20);
            Label lblPrice = new Label();
            lblPrice.Text = "出价：";
            lblPrice.SetBounds(20, 145, 50, 20);
            numPrice.Maximum = 1000000;
            numPrice.Increment = 100;
            numPrice.SetBounds(70, 142, 120, 22);
            Button btnAdd300 = new Button();
            btnAdd300.Text = "+300";
            btnAdd300.SetBounds(200, 140, 80, 28);
            btnAdd300.Click += new EventHandler(btnAdd300_Click);
            Button btnBid = new Button();
            btnBid.Text = "出价";
            btnBid.SetBounds(290, 140, 100, 28);
            btnBid.Click += new EventHandler(btnBid_Click);
            this.Controls.AddRange(new Control[] { lblLicenseNum, lblClock, lblLowestPrice, lblBidderNum, lblPrice, numPrice, btnAdd300, btnBid });
            timerClock.Interval = 200;
            timerClock.Tick += new EventHandler(timerClock_Tick);
            timerClock.Start();
            // The clock stops with the window, whether it is closed or only disposed.
            this.FormClosed += delegate { timerClock.Stop(); };
            this.Disposed += delegate { timerClock.Stop(); };
            showState();
        }

        public DateTime clockNow
        {
            // Example: a start of 10:52:30 with 12.4 s elapsed gives 10:52:42.4.
            get { return _startTime + (DateTime.Now - _realStart); }
        }

        public int currentSecond
        {
            // Seconds since 10:00 of the simulated day, negative before 10:00. Example: 11:29:00
            // gives 5340.
            get { return (int)(clockNow - clockNow.Date.AddHours(10)).TotalSeconds; }
        }

        public int currentLowestPrice
        {
            get { return lowestPriceAt(_recording, currentSecond); }
        }

        public int price
        {
            get { return (int)numPrice.Value; }
            set { numPrice.Value = value; }
        }

        /// <summary>
        /// The recording lists only the seconds at which something changes; a value holds until the next row.
        /// </summary>
        public static DataRow recordingAt(DataTable recording, int second)
        {
            // Requires at least one row, ordered by ascending second. A second before the first
            // row uses the first row.
            DataRow found = recording.Rows[0];
            foreach (DataRow row in recording.Rows)
            {
                // Example: with rows at 0, 3000 and 5100, second 4000 returns the 3000 row.
                if (Convert.ToInt32(row["second"]) > second) break;
                found = row;
            }
            return found;
        }

        public static int lowestPriceAt(DataTable recording, int second)
        {
            return Convert.ToInt32(recordingAt(recording, second)["lowestPrice"]);
        }

        public static bool isValidBid(int price, int lowestPrice)
        {
            // Inclusive on both sides: with a lowest price of 72000, bids from 71700 to 72300 are
            // valid.
            return Math.Abs(price - lowestPrice) <= PriceRange;
        }

        private void showState()
        {
            DataRow row = recordingAt(_recording, currentSecond);
            lblClock.Text = "系统时间：" + clockNow.ToString("yyyy-MM-dd HH:mm:ss");
            lblLowestPrice.Text = "目前最低可成交价：" + row["lowestPrice"] + " 元";
            lblBidderNum.Text = "目前投标人数：" + row["bidderNum"];
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            // Until 11:30 the labels refresh every 200 ms. At the end the timer stops first, so a
            // tick during the modal end window cannot open a second one.
            if (currentSecond < RoundEndSecond)
            {
                showState();
                return;
            }
            timerClock.Stop();
            this.Visible = false;
            new FormPractise_End(_recordFile, _lastValidPrice, _lastValidSecond).ShowDialog();
            Close();
        }

        private void btnAdd300_Click(object sender, EventArgs e)
        {
            // Sets the top of the valid band as it stands now. By the time the bid is submitted,
            // the lowest price may have moved.
            price = currentLowestPrice + PriceRange;
        }

        private void btnBid_Click(object sender, EventArgs e)
        {
            bid(false);
        }

        /// <summary>
        /// Opens the verification-code dialog for the price in the box; the bid is judged when the code is submitted.
        /// </summary>
        public void bid(bool autoFocusOk)
        {
            int bidPrice = price;
            DateTime bidClock = clockNow;
            // The image index is taken and the rotation advanced before the dialog shows. Each bid
            // therefore gets the next code, wrapping after the last.
            int index = _vcodeIndex;
            _vcodeIndex = (_vcodeIndex + 1) % FormPractise._currAvailableVCodeNum;

            Form dlg = new Form();
            dlg.Text = "请输入校验码";
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
            dlg.ClientSize = new Size(260, 150);
            PictureBox pic = new PictureBox();
            pic.Image = Image.FromFile(Path.GetFullPath("../../verifyCode/" + index + ".png"));
            pic.SetBounds(20, 15, 120, 40);
            TextBox txtCode = new TextBox();
            txtCode.SetBounds(20, 70, 220, 22);
            Button btnOk = new Button();
            btnOk.Text = "确定";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.SetBounds(80, 105, 100, 28);
            dlg.Controls.AddRange(new Control[] { pic, txtCode, btnOk });
            dlg.AcceptButton = btnOk;
            if (autoFocusOk)
            {
                // Used by the accelerators: once the dialog appears, the mouse pointer is placed
                // on the centre of the OK button.
                dlg.Shown += delegate { Cursor.Position = btnOk.PointToScreen(new Point(btnOk.Width / 2, btnOk.Height / 2)); };
            }
            // Any close other than OK drops the bid without a record.
            if (dlg.ShowDialog(this) != DialogResult.OK) return;

            // The bid is judged at submission, not when bid was called. The lowest price is looked
            // up again, and inputSeconds covers the time spent typing the code.
            int submitSecond = currentSecond;
            int lowest = lowestPriceAt(_recording, submitSecond);
            double inputSeconds = (clockNow - bidClock).TotalSeconds;
            bool codeRight = txtCode.Text.Trim() == FormPractise._verifyCodeResult[index];
            // A bid submitted exactly at second 5400 still counts.
            bool valid = codeRight && submitSecond <= RoundEndSecond && isValidBid(bidPrice, lowest);
            // Recorded whether valid or not. The item is the recording file name without .xml.
            saveRecord(_recordFile.Replace(".xml", ""), clockNow, bidPrice, lowest, inputSeconds, codeRight, valid);
            // Only valid bids replace the last valid bid that the end window judges.
            if (valid)
            {
                _lastValidPrice = bidPrice;
                _lastValidSecond = submitSecond;
            }

            DataSet ds = new DataSet();
            ds.ReadXml("../../data/sysInfo.xml");
            // Read on every bid, so a change to this setting takes effect without a restart.
            if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["practiseResultHide"].ToString()))
            {
                string result = !codeRight ? "校验码错误，出价无效。" : valid ? "出价有效。" : "出价超出目前最低可成交价±300的范围，出价无效。";
                MessageBox.Show(result + "\n\n出价：" + bidPrice + " 元，提交时最低可成交价：" + lowest + " 元，用时：" + inputSeconds.ToString("0.0") + " 秒。",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Appends one bid to the practice records in data/practiseRecord.xml.
        /// </summary>
        public static void saveRecord(string item, DateTime clock, int price, int lowestPrice, double inputSeconds, bool codeRight, bool valid)
        {
            // Reloads and rewrites the whole file for each bid. The values are given in the column
            // order set in loadRecords, and the schema is written so it reads back the same.
            DataTable records = FormPractiseEvaluation.loadRecords();
            records.Rows.Add(FormPractise_End._practiseTime.ToString("yyyy-MM-dd HH:mm:ss"), item, clock.ToString("HH:mm:ss"),
                price, lowestPrice, inputSeconds.ToString("0.0"), codeRight, valid);
            records.WriteXml(FormPractiseEvaluation.RecordFile, XmlWriteMode.WriteSchema);
        }
    }
}
