using System.Windows.Forms;

namespace simulTot
{
    /// <summary>
    /// The trial practice, loaded from the encrypted dll/simulTot.dll by FormMain.practiseBid.
    /// </summary>
    public class simulTotDll
    {
        /// <summary>
        /// Runs the prepared practice with the main window hidden; true when the user then chooses to buy.
        /// </summary>
        public bool simulTotRun(Form mainForm, Form practiseForm)
        {
            mainForm.Visible = false;
            MessageBox.Show("请注意：这仅仅是一个模拟仿真程序，您在本程序上的的任何操作都与上海国际商品交易中心\n\n提供的拍卖程序无关。您的出价信息不会被真实地提交到竞拍服务器。",
                "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            practiseForm.ShowDialog();
            mainForm.Visible = true;
            return MessageBox.Show("试用版只能练习2010年3月一期。注册版每月更新真实拍牌数据，可任意选择开始练习时间。\n\n是否马上购买注册版？",
                "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
