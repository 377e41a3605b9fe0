using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VelriTro.Tests
{
    public class StartupTests
    {
        [Fact]
        public void StartsInTrialWithTheShippedData()
        {
            using (new ProgramTree())
            using (ProgramTree.Answer(f => f is Form3Mtip, DialogResult.OK))
            {
                FormMain._formCover = new FormCover();
                FormMain main = new FormMain();
                Assert.Equal("版本： 1.0.0.0", ProgramTree.Find<Label>(main, "lblVersion").Text);
                Assert.Equal(new FS_GetMcieoe().getMcieoe(), ProgramTree.Find<TextBox>(main, "txtMcieoe").Text);
                // There are four rounds in the shipped bidItem.xml.
                Assert.Equal(4, ProgramTree.Find<ComboBox>(main, "cbxSimulateItem").Items.Count);
                // The strategy split: three strategies and two pieces of advice, each in its own group.
                Assert.Equal("最后一分钟出价时机的选择", ProgramTree.Find<LinkLabel>(main, "linkLblPolicy_1").Text);
                Assert.Equal("验证码输入提速三法", ProgramTree.Find<LinkLabel>(main, "linkLblPolicy_3").Text);
                Assert.Equal("../../policy/advice2.htm", ProgramTree.Find<LinkLabel>(main, "linkLblSugg_2").Tag);
                // The fourth strategy has no document until the policy patch puts strategy4.htm in
                // place.
                Assert.Null(ProgramTree.Find<LinkLabel>(main, "linkLblPolicy_4").Tag);
            }
        }

        [Fact]
        public void IntegrityCheckRefusesAChangedExecutable()
        {
            using (new ProgramTree())
            {
                string exe = typeof(FormMain).Assembly.Location;
                Assert.True(new compareExe.LoadCompareExe().CalcMainProgram(exe));
                string changed = Path.GetFullPath("VelriTro.exe");
                File.Copy(exe, changed);
                // Appending a single byte must be enough for the check to refuse the copy.
                using (FileStream fs = new FileStream(changed, FileMode.Append)) fs.WriteByte(0);
                Assert.False(new compareExe.LoadCompareExe().CalcMainProgram(changed));
            }
        }

        [Fact]
        public void HiddenStringsThatDoNotDecryptGiveEmpty()
        {
            // A string that does not decrypt gives an empty result instead of an exception.
            Assert.Equal(string.Empty, FormMain.decryptPwd("D1946877F030037F179C38565DF1A6ED16F8F3D19A39D17C94B9B2F5558B4BBA"));
        }
    }
}
