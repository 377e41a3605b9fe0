using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace VelriTro
{
    /// <summary>
    /// Accelerator A: one click bids the base price plus a quick-add amount. Simulating, it drives
    /// the practice bidding window; otherwise the auction client's window through Win32.
    /// </summary>
    public class FormAccelerate : Form
    {
        public const string SettingsFile = "../../data/accelerator.xml";

        private bool _simulate;
        private FormPractise_Bid _target;
        private NumericUpDown numBasePrice = new NumericUpDown();

        public FormAccelerate(bool simulate, FormPractise_Bid target)
        {
            _simulate = simulate;
            _target = target;
            DataRow settings = loadSettings();
            this.Text = simulate ? "加速器A（模拟）" : "加速器A";
            this.TopMost = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(10, 10);
            this.ClientSize = new Size(300, 120);
            Label lblBase = new Label();
            lblBase.Text = "基准价格：";
            lblBase.SetBounds(10, 12, 80, 20);
            numBasePrice.Maximum = 1000000;
            numBasePrice.Increment = 100;
            numBasePrice.SetBounds(90, 10, 120, 22);
            if (simulate) numBasePrice.Value = target.currentLowestPrice;
            this.Controls.Add(lblBase);
            this.Controls.Add(numBasePrice);
            for (int i = 0; i < 6; i++)
            {
                Button btnQuickAdd = new Button();
                int amount = Convert.ToInt32(settings["quickAdd" + (i + 1)]);
                btnQuickAdd.Text = "+" + amount;
                btnQuickAdd.SetBounds(10 + (i % 3) * 95, 45 + (i / 3) * 35, 90, 30);
                btnQuickAdd.Click += delegate { quickAdd(amount); };
                this.Controls.Add(btnQuickAdd);
            }
            if (simulate)
            {
                target.FormClosed += delegate { Close(); FormMain._mainForm.Visible = true; };
            }
        }

        public void quickAdd(int amount)
        {
            placeBid(_simulate, _target, (int)numBasePrice.Value + amount);
        }

        public static DataRow loadSettings()
        {
            DataSet ds = new DataSet();
            ds.ReadXml(SettingsFile);
            return ds.Tables[0].Rows[0];
        }

        public static void saveSetting(int index, string value)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(SettingsFile);
            XmlNode node = xmlDoc.GetElementsByTagName("Accelerator")[0];
            node.ChildNodes[index].InnerText = value;
            xmlDoc.Save(SettingsFile);
        }

        /// <summary>
        /// With the safe lock on, a price outside its range is questioned before it is bid.
        /// </summary>
        public static bool passSafeLock(int price)
        {
            DataRow settings = loadSettings();
            if (!Convert.ToBoolean(settings["safeLockEnabled"])) return true;
            int low = Convert.ToInt32(settings["safeLockLow"]);
            int high = Convert.ToInt32(settings["safeLockHigh"]);
            if (price >= low && price <= high) return true;
            return MessageBox.Show("出价" + price + "元超出安全锁设置的范围（" + low + "-" + high + "元），是否继续出价？",
                "安全锁", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>
        /// Bids the price so that the verification-code window pops up.
        /// </summary>
        public static void placeBid(bool simulate, FormPractise_Bid target, int price)
        {
            if (!passSafeLock(price)) return;
            if (simulate)
            {
                target.price = price;
                target.bid(FormMain._autoFocusOnSubVerifyCodeBtn);
                return;
            }
            IntPtr client = FormMain.FindWindow("TMainForm", "额度投标网络客户端");
            if (client == IntPtr.Zero)
            {
                MessageBox.Show("没有找到国拍客户端窗口，请先运行国拍提供的光盘程序并登录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SendMessage(FindWindowEx(client, IntPtr.Zero, "TEdit", null), WM_SETTEXT, IntPtr.Zero, price.ToString());
            clickClientButton(client, "出价");
        }

        private const int WM_SETTEXT = 0x000C;
        private const int BM_CLICK = 0x00F5;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowName);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr window, int msg, IntPtr wParam, string lParam);

        /// <summary>
        /// Clicks the client's button of that caption, then applies the autocut settings: the client's
        /// connections are cut when the code window has not appeared, or not been submitted, in time.
        /// </summary>
        public static void clickClientButton(IntPtr client, string caption)
        {
            SendMessage(FindWindowEx(client, IntPtr.Zero, null, caption), BM_CLICK, IntPtr.Zero, null);
            if (caption != "出价") return;
            DataSet ds = new DataSet();
            ds.ReadXml("../../data/sysInfo.xml");
            int popSeconds = Convert.ToInt32(ds.Tables[0].Rows[0]["autocutPopcode"].ToString());
            int submitSeconds = Convert.ToInt32(ds.Tables[0].Rows[0]["autocutSubmit"].ToString());
            new Thread(delegate ()
            {
                DateTime start = DateTime.Now;
                bool popped = false;
                while ((DateTime.Now - start).TotalSeconds < 60)
                {
                    bool open = FormMain.FindWindow(null, "校验码") != IntPtr.Zero;
                    popped |= open;
                    double waited = (DateTime.Now - start).TotalSeconds;
                    if (popped && !open) return;
                    if ((!popped && popSeconds != -1 && waited >= popSeconds) || (popped && submitSeconds != -1 && waited >= submitSeconds))
                    {
                        FormMain.cutClientConnections();
                        return;
                    }
                    Thread.Sleep(100);
                }
            }).Start();
        }
    }
}
