using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// Turns the safe lock on or off and sets its lowest and highest price (accelerator.xml children 6-8).
    /// </summary>
    public class FormAccelerate_SetSafeLock : Form
    {
        private CheckBox cbxEnabled = new CheckBox();
        private TextBox txtLow = new TextBox();
        private TextBox txtHigh = new TextBox();

        public FormAccelerate_SetSafeLock()
        {
            DataRow settings = FormAccelerate.loadSettings();
            this.Text = "安全锁设置";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(300, 150);
            cbxEnabled.Text = "启用安全锁";
            cbxEnabled.Checked = Convert.ToBoolean(settings["safeLockEnabled"]);
            cbxEnabled.SetBounds(20, 15, 200, 22);
            Label lblRange = new Label();
            lblRange.Text = "出价范围：               -";
            lblRange.SetBounds(20, 52, 160, 20);
            txtLow.Text = settings["safeLockLow"].ToString();
            txtLow.SetBounds(90, 50, 80, 22);
            txtHigh.Text = settings["safeLockHigh"].ToString();
            txtHigh.SetBounds(190, 50, 80, 22);
            Button btnSave = new Button();
            btnSave.Text = "保存";
            btnSave.SetBounds(100, 100, 100, 28);
            btnSave.Click += new EventHandler(btnSave_Click);
            this.Controls.AddRange(new Control[] { cbxEnabled, txtLow, txtHigh, lblRange, btnSave });
        }

        /// <summary>
        /// Saves the lock; returns false, saving nothing, for an empty or reversed range.
        /// </summary>
        public static bool saveSafeLock(bool enabled, string low, string high)
        {
            int lowPrice, highPrice;
            if (!int.TryParse(low.Trim(), out lowPrice) || !int.TryParse(high.Trim(), out highPrice) || lowPrice > highPrice) return false;
            FormAccelerate.saveSetting(6, enabled.ToString());
            FormAccelerate.saveSetting(7, lowPrice.ToString());
            FormAccelerate.saveSetting(8, highPrice.ToString());
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!saveSafeLock(cbxEnabled.Checked, txtLow.Text, txtHigh.Text))
            {
                MessageBox.Show("请输入正确的出价范围：最低价不能高于最高价。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Close();
        }
    }
}
