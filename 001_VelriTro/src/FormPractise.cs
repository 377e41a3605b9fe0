using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// The simulated auction client's login. Bidder number test0001, password 1234.
    /// </summary>
    public class FormPractise : Form
    {
        /// <summary>
        /// The number of verification-code images in rotation. The answers array is sized from it
        /// once, when the type is initialised, so changing this value later does not resize the
        /// array.
        /// </summary>
        public static int _currAvailableVCodeNum = 5;
        public static string[] _verifyCodeResult = new string[_currAvailableVCodeNum];

        private string _recordFile;
        private int _startSecond;
        private DateTime _startTime;
        private int _licenseNum;
        private TextBox txtBidderNo = new TextBox();
        private TextBox txtPassword = new TextBox();

        public FormPractise(string recordFile, int startSecond, DateTime startTime, int licenseNum)
        {
            _recordFile = recordFile;
            _startSecond = startSecond;
            _startTime = startTime;
            _licenseNum = licenseNum;
            this.Text = "额度投标网络客户端（模拟）";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new Size(320, 150);
            Label lblBidderNo = new Label();
            lblBidderNo.Text = "投标号：";
            lblBidderNo.SetBounds(30, 25, 70, 20);
            txtBidderNo.SetBounds(100, 22, 180, 22);
            Label lblPassword = new Label();
            lblPassword.Text = "密码：";
            lblPassword.SetBounds(30, 60, 70, 20);
            txtPassword.SetBounds(100, 57, 180, 22);
            txtPassword.PasswordChar = '*';
            Button btnLogin = new Button();
            btnLogin.Text = "登录";
            btnLogin.SetBounds(110, 100, 100, 28);
            btnLogin.Click += new EventHandler(btnLogin_Click);
            this.Controls.AddRange(new Control[] { lblBidderNo, txtBidderNo, lblPassword, txtPassword, btnLogin });
            this.AcceptButton = btnLogin;
        }

        /// <summary>
        /// Returns why the pair is refused, or null when it is the test account.
        /// </summary>
        public static string checkLogin(string bidderNo, string password)
        {
            // Both arguments must be non-null. The bidder number is compared trimmed and the
            // password exactly as typed.
            if (bidderNo.Trim() == "" || password == "") return "请输入投标号和密码。";
            if (bidderNo.Trim() != "test0001" || password != "1234") return "投标号或密码错误，测试帐号：test0001，密码：1234。";
            return null;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string refused = checkLogin(txtBidderNo.Text, txtPassword.Text);
            if (refused != null)
            {
                MessageBox.Show(refused, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Stamps the practice session before the bid window opens. Every bid saved in this
            // session carries this time.
            FormPractise_End._practiseTime = DateTime.Now;
            // The login is hidden rather than closed so that the modal bid window runs first.
            // Close follows only once ShowDialog returns.
            this.Visible = false;
            // Passes the trimmed number, the same form that checkLogin accepted.
            new FormPractise_Bid(txtBidderNo.Text.Trim(), _recordFile, _startSecond, _startTime, _licenseNum).ShowDialog();
            Close();
        }
    }
}
