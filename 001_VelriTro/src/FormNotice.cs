using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// A short text window closed with one button; the program's notices and explanations derive from it.
    /// </summary>
    public class FormNotice : Form
    {
        /// <summary>
        /// Derived forms build their whole text before calling this constructor and pass it in
        /// finished.
        /// </summary>
        public FormNotice(string title, string text)
        {
            this.Text = title;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(460, 260);
            Label lblText = new Label();
            lblText.Text = text;
            lblText.SetBounds(20, 20, 420, 180);
            Button btnOk = new Button();
            btnOk.Text = "确定";
            // DialogResult OK ends a modal ShowDialog with no click handler, and AcceptButton lets
            // Enter do the same.
            btnOk.DialogResult = DialogResult.OK;
            btnOk.SetBounds(180, 215, 100, 28);
            this.Controls.Add(lblText);
            this.Controls.Add(btnOk);
            this.AcceptButton = btnOk;
        }
    }
}
