using System;
using System.Data;

namespace VelriTro
{
    /// <summary>
    /// The end of a practice round: the round's final lowest price, the user's last valid bid and
    /// whether it won.
    /// </summary>
    public class FormPractise_End : FormNotice
    {
        public static DateTime _practiseTime;

        public FormPractise_End(string recordFile, int lastValidPrice, int lastValidSecond)
            : base("练习结束", resultText(recordFile, lastValidPrice, lastValidSecond))
        {
            this.FormClosed += delegate { if (FormMain._mainForm != null) FormMain._mainForm.Visible = true; };
        }

        private static string resultText(string recordFile, int lastValidPrice, int lastValidSecond)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(FormMain._bidSummaryDir);
            DataRow round = ds.Tables[0].Select("time='" + recordFile.Replace(".xml", "") + "'")[0];
            int lowestPrice = Convert.ToInt32(round["lowestPrice"]);
            string lowestTime = round["lowestPriceBidTime"].ToString();
            string text = round["itemName"] + "拍卖结束。\n\n最低成交价：" + lowestPrice + " 元，最低成交价出价时间：" + lowestTime + "\n\n";
            if (lastValidSecond < 0) return text + "您没有有效出价，未能中标。";
            text += "您最后一次有效出价：" + lastValidPrice + " 元，提交时间：" + DateTime.Today.AddHours(10).AddSeconds(lastValidSecond).ToString("HH:mm:ss") + "\n\n";
            return text + (isWinning(lastValidPrice, lastValidSecond, lowestPrice, secondOf(lowestTime)) ? "恭喜您，按本期结果您已中标！" : "很遗憾，按本期结果您未能中标。");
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
