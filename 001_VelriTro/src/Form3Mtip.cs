namespace VelriTro
{
    /// <summary>
    /// The start-up notice, shown modally and closed with its one button.
    /// </summary>
    public class Form3Mtip : FormNotice
    {
        public Form3Mtip()
            : base("提示", "请注意：本软件仅为竞拍辅助工具，您在本软件上的任何操作都与上海国际商品交易中心提供的拍卖程序无关，您的出价信息不会被本软件提交到竞拍服务器。\n\n模拟练习的测试帐号：test0001，密码：1234。")
        {
        }
    }
}
