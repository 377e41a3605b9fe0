using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VelriTro
{
    /// <summary>
    /// The end of a practice round: the round's final lowest price, the user's last valid bid and
    /// whether it won.
    /// </summary>
    public class FormPractise_End : Form
    {
        public static DateTime _practiseTime;

        public FormPractise_End(string recordFile, int lastValidPrice, int lastValidSecond)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(FormMain._bidSummaryDir);
            DataRow round = ds.Tables[0].Select("time='" + recordFile.Replace(".xml", "") + "'")[0];
            int lowestPrice = Convert.ToInt32(round["lowestPrice"]);
            string lowestTime = round["lowestPriceBidTime"].ToString();
            string text = round["itemName"] + "拍卖结束。\n\n最低成交价：" + lowestPrice + " 元，最低成交价出价时间：" + lowestTime + "\n\n";
            if (lastValidSecond < 0)
            {
                text += "您没有有效出价，未能中标。";
            }
            else
            {
                text += "您最后一次有效出价：" + lastValidPrice + " 元，提交时间：" + DateTime.Today.AddHours(10).AddSeconds(lastValidSecond).ToString("HH:mm:ss") + "\n\n";
                text += isWinning(lastValidPrice, lastValidSecond, lowestPrice, secondOf(lowestTime)) ? "恭喜您，按本期结果您已中标！" : "很遗憾，按本期结果您未能中标。";
            }
            this.Text = "练习结束";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(420, 220);
            Label lblResult = new Label();
            lblResult.Text = text;
            lblResult.SetBounds(20, 20, 380, 150);
            Button btnOk = new Button();
            btnOk.Text = "确定";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.SetBounds(160, 180, 100, 28);
            this.Controls.Add(lblResult);
            this.Controls.Add(btnOk);
            this.FormClosed += delegate { if (FormMain._mainForm != null) FormMain._mainForm.Visible = true; };
        }

        /// <summary>
        /// Seconds after 10:00 of a time of day written hh:mm:ss.
        /// </summary>
        public static int secondOf(string timeOfDay)
        {
            return (int)TimeSpan.Parse(timeOfDay).TotalSeconds - 36000;
        }

        /// <summary>
        /// A bid wins above the final lowest price, or at it when submitted no later than that price was bid.
        /// </summary>
        public static bool isWinning(int price, int submitSecond, int lowestPrice, int lowestSecond)
        {
            return price > lowestPrice || (price == lowestPrice && submitSecond <= lowestSecond);
        }
    }
}
