using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// 选择合适的出价时间点和加价幅度: a chosen round's lowest price over its last two minutes.
    /// </summary>
    public class FormDataAnalysis_BidTrend : Form
    {
        private ComboBox cbxItem = new ComboBox();
        private DataTable _recording;

        public FormDataAnalysis_BidTrend()
        {
            this.Text = "最后2分钟价格变化";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(760, 460);
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
            cbxItem.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxItem.SetBounds(60, 8, 160, 22);
            DataSet ds = new DataSet();
            ds.ReadXml(FormMain._bidSummaryDir);
            foreach (DataRow round in ds.Tables[0].Rows)
            {
                if (File.Exists("../../data/recording/" + round["time"] + ".xml")) cbxItem.Items.Add(round["time"].ToString());
            }
            cbxItem.SelectedIndexChanged += delegate { showRound(cbxItem.SelectedItem.ToString()); };
            this.Controls.Add(cbxItem);
            if (cbxItem.Items.Count > 0) cbxItem.SelectedIndex = 0;
        }

        public void showRound(string time)
        {
            DataSet ds = new DataSet();
            ds.ReadXml("../../data/recording/" + time + ".xml");
            _recording = ds.Tables[0];
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            draw(e.Graphics, new Rectangle(60, 50, ClientSize.Width - 120, ClientSize.Height - 110));
        }

        public void draw(Graphics g, Rectangle area)
        {
            if (_recording == null) return;
            double[] prices = new double[121];
            for (int i = 0; i < prices.Length; i++)
            {
                prices[i] = FormPractise_Bid.lowestPriceAt(_recording, FormPractise_Bid.RoundEndSecond - 120 + i);
            }
            FormDataAnalysis_HistroyBid.plot(g, area, prices, Pens.Red);
            g.DrawString("11:28:00", Font, Brushes.Black, area.Left - 25, area.Bottom + 10);
            g.DrawString("11:30:00", Font, Brushes.Black, area.Right - 25, area.Bottom + 10);
        }
    }
}
