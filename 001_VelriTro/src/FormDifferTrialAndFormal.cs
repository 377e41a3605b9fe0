namespace VelriTro
{
    public class FormDifferTrialAndFormal : FormNotice
    {
        public FormDifferTrialAndFormal()
            : base("注册版和试用版的差异是什么？",
                "试用版只能练习2010年3月一期，从10:52:30开始；注册版每月更新真实拍牌数据，可任意选择开始练习时间。\n\n" +
                "试用版不能查看近期数据分析；注册版可查看近3年每月总体数据及2011年4月以来每月最后2分钟价格变化。\n\n" +
                "试用版只能使用模拟加速器；注册版激活“加速器”A和B以及竞拍网络优化。\n\n" +
                "试用版的出价策略验证只显示最近三期的详细结果；注册版显示所有详细验证结果。")
        {
        }
    }
}
