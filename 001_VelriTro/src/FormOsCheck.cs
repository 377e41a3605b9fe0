using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// Tells that plan A's environment (0) or any environment (1) was not found; the result is the
    /// user's choice to go on.
    /// </summary>
    public class FormOsCheck : Form
    {
        /// <summary>
        /// Static, so callers can read it after the dialog has closed. It is reset in every
        /// constructor so an earlier "go on" never carries over.
        /// </summary>
        public static bool _runningAcceleratorResult = false;

        public FormOsCheck(int plan)
        {
            _runningAcceleratorResult = false;
            this.Text = "运行环境检测";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(420, 170);
            Label lblResult = new Label();
            lblResult.Text = plan == 0
                ? "系统没有检测到加速器A所需的国拍客户端窗口，您的系统可能不支持加速器A。\n\n建议改用加速器B：运行国拍光盘程序并登录后，在预设的时间自动出价。"
                : "系统没有检测到可以运行加速器的环境（国拍客户端窗口）。\n\n请先运行国拍提供的光盘程序并登录，然后再启用加速器。";
            lblResult.SetBounds(20, 20, 380, 95);
            Button btnGoOn = new Button();
            btnGoOn.Text = "继续使用";
            btnGoOn.SetBounds(100, 125, 100, 28);
            // Only this button sets the result to true. Cancel and the window's close box leave it
            // false.
            btnGoOn.Click += delegate { _runningAcceleratorResult = true; Close(); };
            Button btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(220, 125, 100, 28);
            this.Controls.AddRange(new Control[] { lblResult, btnGoOn, btnCancel });
        }
    }
}
