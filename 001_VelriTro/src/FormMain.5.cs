using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace VelriTro
{
    public partial class FormMain : Form
    {
        public enum BidType { Personal, Company }

        public static FormCover _formCover;
        public static bool _Restart = false;
        public static string[] _runUpdate = { "false" };
        public static FormMain _mainForm;
        public static BidType _bidType = BidType.Personal;
        public static string _demoProcessName;
        public static string _releasedProcessName;
        public static string _bidItemDir;
        public static string _bidSummaryDir;
        public static bool _autoFocusOnSubVerifyCodeBtn;
        public static string _remoteInfo = string.Empty;
        public static string _servDate = string.Empty;
        private int _threadID;
        private DateTime _deadlineCutDate = DateTime.MinValue;

        private delegate string DeleDownUpgrade();
        private delegate string DeleFetchEmergencyPushMsg(out int threadID);
        private DeleFetchEmergencyPushMsg _fetchEmergencyPushMsgCaller;
        private IAsyncResult _fetchEmergencyPushMsgAsync;

        private DataTable queryDB(string sqlStr)
        {
            return new onlineUpgrade.fspub_OnlineUpgrade("LicenseBid", "上海私车牌照竞拍助手", "CHS", true, this, _runUpdate).queryDB(sqlStr);
        }

        private string FillDetailUseWmi(int pid)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select ParentProcessId From Win32_Process Where ProcessId=" + pid);
            foreach (ManagementObject mo in searcher.Get())
            {
                return mo["ParentProcessId"].ToString();
            }
            return "0";
        }

        /// <summary>
        /// The RSA public operation on the hexadecimal code; the result's bytes are the text it carries.
        /// </summary>
        private string encSat(string hexCode, BigInteger e, BigInteger n)
        {
            byte[] code = new byte[hexCode.Length / 2];
            for (int i = 0; i < code.Length; i++)
            {
                code[i] = Convert.ToByte(hexCode.Substring(i * 2, 2), 16);
            }
            byte[] plain = new BigInteger(code).modPow(e, n).getBytes();
            return Encoding.ASCII.GetString(plain);
        }

        /// <summary>
        /// The 108-character date block holds 54 characters as hexadecimal pairs.
        /// </summary>
        private string getSourceFormatedStr(string hexBlock)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i + 1 < hexBlock.Length; i += 2)
            {
                sb.Append((char)Convert.ToByte(hexBlock.Substring(i, 2), 16));
            }
            return sb.ToString();
        }

        private DateTime getTimeServerTime()
        {
            WebRequest request = WebRequest.Create(onlineUpgrade.fspub_OnlineUpgrade.UpdateServer);
            using (WebResponse response = request.GetResponse())
            {
                return Convert.ToDateTime(response.Headers["Date"]);
            }
        }

        private static void DecFS(byte[] key, string inFile, string outFile)
        {
            byte[] data = File.ReadAllBytes(inFile);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            File.WriteAllBytes(outFile, des.CreateDecryptor(key, key).TransformFinalBlock(data, 0, data.Length));
        }

        private string FetchEmergencyPushMsg(out int threadID)
        {
            threadID = Thread.CurrentThread.ManagedThreadId;
            try
            {
                DataTable dt = queryDB("Select * from freeman_prodInfoTable where prodID='106'");
                DataRow[] rows = dt.Select("infoID='004'");
                return rows.Length == 0 ? string.Empty : rows[0]["info1"].ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        private void DisplayPushedMsg(IAsyncResult result)
        {
            string msg = _fetchEmergencyPushMsgCaller.EndInvoke(out _threadID, result);
            if (msg != string.Empty)
            {
                Invoke(new MethodInvoker(delegate { MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
            }
        }

        private void ctxRightMenu_QA_Click(object sender, EventArgs e)
        {
            linkLblQA_LinkClicked(sender, null);
        }

        private void rightMenuWebSite_Click(object sender, EventArgs e)
        {
            linkLabel1_LinkClicked(sender, null);
        }

        private void rightMenuEmail_Click(object sender, EventArgs e)
        {
            linkLabel6_LinkClicked(sender, null);
        }

        private void rightMenuTaoBao_Click(object sender, EventArgs e)
        {
            linkLabel7_LinkClicked(sender, null);
        }

        private void rightMenuMainProds_Click(object sender, EventArgs e)
        {
            linkLabel3_LinkClicked(sender, null);
        }
    }
}
