using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// The program's tips. Tip 0 follows a saved registration code and offers a restart; tips 1, 3
    /// and 4 tell what the registered version offers and open the owner's registration panel.
    /// </summary>
    public class FormTip : Form
    {
        /// <summary>
        /// Must be a FormMain whenever tip is not 0, because the Yes button casts it.
        /// </summary>
        private Form _owner;
        private int _tip;

        public FormTip(int tip, Form owner)
        {
            _tip = tip;
            _owner = owner;
            this.Text = "提示";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(420, 170);
            Label lblTip = new Label();
            lblTip.SetBounds(20, 20, 380, 90);
            Button btnYes = new Button();
            btnYes.SetBounds(100, 125, 100, 28);
            btnYes.Click += new EventHandler(btnYes_Click);
            Button btnClose = new Button();
            btnClose.SetBounds(220, 125, 100, 28);
            btnClose.DialogResult = DialogResult.Cancel;
            // Tip 0 sets its own texts. Every other number shares the buy and close buttons, and
            // any number besides 1 and 3 gets the practice text.
            if (tip == 0)
            {
                lblTip.Text = "注册码已保存，重新启动本软件后生效。\n\n是否立即重新启动？";
                btnYes.Text = "立即重启";
                btnClose.Text = "稍后";
            }
            else
            {
                if (tip == 1) lblTip.Text = "注册版可查看近3年每月总体数据及2011年4月以来每月最后2分钟价格变化。";
                else if (tip == 3) lblTip.Text = "马上购买激活“加速器”功能：输入基准价格后一次点击自动完成出价，或在预设的时间自动出价。试用版可使用模拟加速器。";
                else lblTip.Text = "注册版每月更新真实拍牌数据，可任意选择开始练习时间。试用版将使用2010年3月的数据从10:52:30开始练习。";
                btnYes.Text = "马上购买";
                btnClose.Text = "关闭";
            }
            this.Controls.Add(lblTip);
            this.Controls.Add(btnYes);
            this.Controls.Add(btnClose);
            // Escape closes the dialog through the close button's Cancel result.
            this.CancelButton = btnClose;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            if (_tip == 0)
            {
                // Only sets the flag here; no restart happens in this form.
                FormMain._Restart = true;
            }
            else
            {
                ((FormMain)_owner).btnRegister_Click(this, EventArgs.Empty);
            }
            Close();
        }
    }
}
