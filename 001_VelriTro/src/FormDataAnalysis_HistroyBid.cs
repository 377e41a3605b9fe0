using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// 成交价格 vs 竞拍人数: each round's lowest price (red) and bidder count (blue) from bidSummary.xml.
    /// </summary>
    public class FormDataAnalysis_HistroyBid : Form
    {
        private DataTable _rounds;

        public FormDataAnalysis_HistroyBid()
        {
            DataSet ds = new DataSet();
            ds.ReadXml(FormMain._bidSummaryDir);
            ds.Tables[0].DefaultView.Sort = "time ASC";
            _rounds = ds.Tables[0].DefaultView.ToTable();
            this.Text = "成交价格 vs 竞拍人数";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(760, 460);
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            draw(e.Graphics, new Rectangle(60, 40, ClientSize.Width - 120, ClientSize.Height - 100));
        }

        public void draw(Graphics g, Rectangle area)
        {
            double[] prices = new double[_rounds.Rows.Count];
            double[] bidders = new double[_rounds.Rows.Count];
            for (int i = 0; i < prices.Length; i++)
            {
                prices[i] = Convert.ToDouble(_rounds.Rows[i]["lowestPrice"]);
                bidders[i] = Convert.ToDouble(_rounds.Rows[i]["bidderNum"]);
            }
            g.DrawString("红线：最低成交价（元）    蓝线：竞拍人数", Font, Brushes.Black, area.Left, 10);
            plot(g, area, prices, Pens.Red);
            plot(g, area, bidders, Pens.Blue);
            for (int i = 0; i < prices.Length; i++)
            {
                float x = area.Left + (prices.Length == 1 ? 0 : area.Width * i / (float)(prices.Length - 1));
                g.DrawString(_rounds.Rows[i]["itemName"].ToString(), Font, Brushes.Black, x - 25, area.Bottom + 10);
            }
        }

        /// <summary>
        /// Draws the values as a line scaled between their lowest and highest into the area, with its axis labels.
        /// </summary>
        public static void plot(Graphics g, Rectangle area, double[] values, Pen pen)
        {
            g.DrawRectangle(Pens.Gray, area);
            if (values.Length == 0) return;
            double min = values[0], max = values[0];
            foreach (double v in values)
            {
                min = Math.Min(min, v);
                max = Math.Max(max, v);
            }
            double span = max > min ? max - min : 1;
            PointF[] points = new PointF[Math.Max(values.Length, 2)];
            for (int i = 0; i < points.Length; i++)
            {
                double v = values[Math.Min(i, values.Length - 1)];
                points[i] = new PointF(area.Left + (points.Length == 1 ? 0 : area.Width * i / (float)(points.Length - 1)),
                    (float)(area.Bottom - (v - min) / span * area.Height));
            }
            g.DrawLines(pen, points);
            Brush brush = new SolidBrush(pen.Color);
            g.DrawString(max.ToString(), SystemFonts.DefaultFont, brush, pen.Color == Color.Red ? area.Left - 55 : area.Right + 5, area.Top);
            g.DrawString(min.ToString(), SystemFonts.DefaultFont, brush, pen.Color == Color.Red ? area.Left - 55 : area.Right + 5, area.Bottom - 12);
        }
    }
}
