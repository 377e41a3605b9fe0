using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace VelriTro
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.SetCompatibleTextRenderingDefault(false);
                FormMain._formCover = new FormCover();
                FormMain._formCover.Show();
                Application.EnableVisualStyles();
                FormMain._formCover.progressBar1.Value = 40;
                Application.Run(new FormMain()); 
                if (FormMain._Restart)
                {
                    // Cleared before reopening, so each further restart needs a fresh request; at
                    // most three windows open in total.
                    FormMain._Restart = false;
                    FormMain._formCover = new FormCover();
                    FormMain._formCover.Show();
                    FormMain._formCover.progressBar1.Value = 40;
                    Application.Run(new FormMain()); 
                    if (FormMain._Restart)
                    {
                        FormMain._Restart = false;
                        FormMain._formCover = new FormCover();
                        FormMain._formCover.Show();
                        FormMain._formCover.progressBar1.Value = 40;
                        Application.Run(new FormMain());
                    }
                }
                // Checked only after the last window has closed, so the patch starts once no main
                // form is running.
                if (FormMain._runUpdate[0] == "true")
                {
                    System.Diagnostics.Process.Start("updatePatch.exe");
                }
                
            }
            catch (Exception As)
            {
                // Any exception from startup or a message loop ends the program after this box.
                MessageBox.Show("抱歉，上海私车牌照竞拍助手运行中出现未知异常即将关闭。\n\n异常信息："+As.Message.ToString(), "异常", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
            }
            
        }
    }
}
