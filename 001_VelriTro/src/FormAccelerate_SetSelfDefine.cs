using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// Edits accelerator A's six quick-add amounts (accelerator.xml children 0-5).
    /// </summary>
    public class FormAccelerate_SetSelfDefine : Form
    {
        private NumericUpDown[] numQuickAdd = new NumericUpDown[6];

        public FormAccelerate_SetSelfDefine()
        {
            DataRow settings = FormAccelerate.loadSettings();
            this.Text = "设置快速加价";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(300, 150);
            for (int i = 0; i < 6; i++)
            {
                numQuickAdd[i] = new NumericUpDown();
                numQuickAdd[i].Minimum = 100;
                numQuickAdd[i].Maximum = 900;
                numQuickAdd[i].Increment = 100;
                numQuickAdd[i].Value = Convert.ToInt32(settings["quickAdd" + (i + 1)]);
                numQuickAdd[i].SetBounds(20 + (i % 3) * 90, 20 + (i / 3) * 35, 80, 22);
                this.Controls.Add(numQuickAdd[i]);
            }
            Button btnSave = new Button();
            btnSave.Text = "保存";
            btnSave.SetBounds(100, 105, 100, 28);
            btnSave.Click += new EventHandler(btnSave_Click);
            this.Controls.Add(btnSave);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 6; i++)
            {
                FormAccelerate.saveSetting(i, numQuickAdd[i].Value.ToString());
            }
            Close();
        }
    }
}
