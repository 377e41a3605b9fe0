using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// The registered version's choice of round and start time for the accelerator simulation
    /// (0 = A, 1 = B).
    /// </summary>
    public class FormSimulateAccItem : Form
    {
        private FormMain _main;
        private int _accType;
        private DataTable _rounds;
        private ComboBox cbxItem = new ComboBox();
        private DateTimePicker dtpStart = new DateTimePicker();

        public FormSimulateAccItem(FormMain main, int accType)
        {
            _main = main;
            _accType = accType;
            DataSet ds = new DataSet();
            ds.ReadXml(FormMain._bidItemDir);
            // Clone copies only the columns. The matching rows are then imported in order, so
            // combo indexes equal _rounds row indexes.
            _rounds = ds.Tables[0].Clone();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // The flag is read as text and must parse as true or false.
                if (Convert.ToBoolean(row["displayInSimulation"].ToString())) _rounds.ImportRow(row);
            }
            this.Text = accType == 0 ? "模拟加速器A" : "模拟加速器B";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(300, 130);
            Label lblItem = new Label();
            lblItem.Text = "模拟期数：";
            lblItem.SetBounds(20, 20, 80, 20);
            cbxItem.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxItem.DataSource = _rounds;
            cbxItem.DisplayMember = "time";
            cbxItem.SetBounds(100, 17, 170, 22);
            Label lblStart = new Label();
            lblStart.Text = "开始时间：";
            lblStart.SetBounds(20, 55, 80, 20);
            dtpStart.Format = DateTimePickerFormat.Custom;
            dtpStart.CustomFormat = "HH:mm:ss";
            dtpStart.ShowUpDown = true;
            // Default start times are 10:52:30 for A and 11:27:00 for B.
            dtpStart.Value = DateTime.Today.Add(accType == 0 ? new TimeSpan(10, 52, 30) : new TimeSpan(11, 27, 0));
            dtpStart.SetBounds(100, 52, 100, 22);
            Button btnStart = new Button();
            btnStart.Text = "开始";
            btnStart.SetBounds(100, 90, 100, 28);
            btnStart.Click += new EventHandler(btnStart_Click);
            this.Controls.AddRange(new Control[] { lblItem, cbxItem, lblStart, dtpStart, btnStart });
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Requires at least one round marked for simulation to be selected.
            DataRow round = _rounds.Rows[cbxItem.SelectedIndex];
            string time = round["time"].ToString();
            // The round's time begins with a four-digit year and a two-digit month, and the day
            // comes from the date column. Example: time 201003 with date 27 gives 2010-03-27 plus
            // the picked time of day.
            DateTime startTime = new DateTime(Convert.ToInt32(time.Substring(0, 4)), Convert.ToInt32(time.Substring(4, 2)),
                Convert.ToInt32(round["date"].ToString())).Add(dtpStart.Value.TimeOfDay);
            // The main window stays hidden until the end window closes, which shows it again.
            _main.Visible = false;
            FormPractise_End._practiseTime = DateTime.Now;
            FormPractise_Bid f = new FormPractise_Bid("test0001", time + ".xml", Convert.ToInt32(round["startTime"].ToString()), startTime,
                Convert.ToInt32(round["licenseNum"].ToString()));
            // Show rather than ShowDialog, so the bid window and the accelerator run side by side.
            // The accelerator is handed this bid window to drive.
            f.Show();
            if (_accType == 0) new FormAccelerate(true, f).Show();
            else new FormAccelerateB(true, f).Show();
            Close();
        }
    }
}
