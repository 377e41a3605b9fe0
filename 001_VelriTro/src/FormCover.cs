using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// The splash shown while the main window loads.
    /// </summary>
    public class FormCover : Form
    {
        public ProgressBar progressBar1 = new ProgressBar();

        public FormCover()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(400, 120);
            this.ShowInTaskbar = false;
            Label title = new Label();
            title.Text = "上海私车牌照竞拍助手";
            title.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.SetBounds(0, 20, 400, 50);
            progressBar1.SetBounds(20, 80, 360, 20);
            this.Controls.Add(title);
            this.Controls.Add(progressBar1);
        }
    }
}
