using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// Accelerator B: at the preset time on the driven clock it bids the current lowest price plus
    /// the preset amount, so the user only types the verification code.
    /// </summary>
    public class FormAccelerateB : Form
    {
        private bool _simulate;
        private FormPractise_Bid _target;
        private bool _fired = false;
        private DateTimePicker dtpPresetTime = new DateTimePicker();
        private NumericUpDown numAmount = new NumericUpDown();
        private Label lblState = new Label();
        private Timer timerCheck = new Timer();

        public FormAccelerateB(bool simulate, FormPractise_Bid target)
        {
            _simulate = simulate;
            _target = target;
            DataRow settings = FormAccelerate.loadSettings();
            this.Text = simulate ? "加速器B（模拟）" : "加速器B";
            this.TopMost = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(10, 10);
            this.ClientSize = new Size(300, 110);
            Label lblTime = new Label();
            lblTime.Text = "出价时间：";
            lblTime.SetBounds(10, 12, 80, 20);
            dtpPresetTime.Format = DateTimePickerFormat.Custom;
            dtpPresetTime.CustomFormat = "HH:mm:ss";
            dtpPresetTime.ShowUpDown = true;
            dtpPresetTime.Value = DateTime.Today.Add(TimeSpan.Parse(settings["presetTime"].ToString()));
            dtpPresetTime.SetBounds(90, 10, 100, 22);
            Label lblAmount = new Label();
            lblAmount.Text = "最低价+";
            lblAmount.SetBounds(10, 45, 80, 20);
            numAmount.Maximum = 900;
            numAmount.Increment = 100;
            numAmount.Value = Convert.ToInt32(settings["presetAmount"]);
            numAmount.SetBounds(90, 43, 100, 22);
            lblState.SetBounds(10, 80, 280, 20);
            this.Controls.AddRange(new Control[] { lblTime, dtpPresetTime, lblAmount, numAmount, lblState });
            dtpPresetTime.ValueChanged += delegate { FormAccelerate.saveSetting(9, dtpPresetTime.Value.ToString("HH:mm:ss")); };
            numAmount.ValueChanged += delegate { FormAccelerate.saveSetting(10, numAmount.Value.ToString()); };
            timerCheck.Interval = 200;
            timerCheck.Tick += new EventHandler(timerCheck_Tick);
            timerCheck.Start();
            this.FormClosed += delegate { timerCheck.Stop(); };
            this.Disposed += delegate { timerCheck.Stop(); };
            if (simulate)
            {
                target.FormClosed += delegate { Close(); FormMain._mainForm.Visible = true; };
            }
        }

        private void timerCheck_Tick(object sender, EventArgs e)
        {
            DateTime now = _simulate ? _target.clockNow : DateTime.Now;
            lblState.Text = _fired ? "已在预设时间自动出价" : "当前时间：" + now.ToString("HH:mm:ss") + "，等待预设时间";
            if (_fired || now.TimeOfDay < dtpPresetTime.Value.TimeOfDay) return;
            _fired = true;
            if (_simulate)
            {
                FormAccelerate.placeBid(true, _target, _target.currentLowestPrice + (int)numAmount.Value);
                return;
            }
            IntPtr client = FormMain.FindWindow("TMainForm", "额度投标网络客户端");
            FormAccelerate.clickClientButton(client, "+300");
            FormAccelerate.clickClientButton(client, "出价");
        }
    }
}
