/*
 * Sets up the main window and decides which features it unlocks. The constructor picks the
 * personal or company resources, may start the online upgrade, starts a background refresh of the
 * data files, loads saved settings from sysInfo.xml and fills the simulation list while advancing
 * the splash bar. FormMain_Load then runs a chain of startup checks: the parent process, the names
 * of running processes, a helper DLL run in a separate AppDomain, and an MD5 of the executable,
 * each of which can close the form. It then decodes the local registration code and compares it
 * with the machine code. That result, narrowed by the remote bill dates, chooses which controls
 * stay enabled. The remaining handlers switch the visible panel or quit.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Diagnostics;

using System.Xml;
using System.Security.Cryptography;
using System.Windows.Forms.VisualStyles;
using System.Net;
using onlineUpgrade;
using System.Reflection;
using System.Runtime.Remoting;
using MySql.Data.Common;
using MySql.Data.MySqlClient;

namespace VelriTro
{
    public partial class FormMain : Form
    {
        private string _defaultBrowserName = string.Empty;

        public FormMain()
        {
            InitializeComponent();




            // Stores this instance in _mainForm before the modal dialog below, so the field is
            // already set while that dialog runs.
            _mainForm = this;


            // ShowDialog blocks the constructor until Form3Mtip is closed, so none of the setup
            // below runs before then.
            new Form3Mtip().ShowDialog();



            //=========================================check bid type==============================================               
            if (_bidType == BidType.Personal)
            {
                //修改logo
                this.panel1.BackgroundImage =  global::VelriTro.Properties.Resources.mainHead_personal;
                // _bidType selects one of two resource sets: header image, the two process names
                // and the bid item and summary file paths; only the company branch also rewrites
                // three label texts.
                _demoProcessName = "Demo";
                _releasedProcessName = "NetBidClient";
                // GetFullPath resolves ../../data against the current directory at this moment, so
                // these two fields keep absolute paths; the other reads in this file pass relative
                // paths and resolve them at each call.
                _bidItemDir = Path.GetFullPath(@"../../data/bidItem.xml");
                _bidSummaryDir = Path.GetFullPath(@"../../data/bidSummary.xml");


            }
            else
            {
                //修改logo
                this.panel1.BackgroundImage =  global::VelriTro.Properties.Resources.mainHead_company;
                // Same four fields as the personal branch, pointing at the _comp variants of both
                // XML files.
                _demoProcessName = "CompDemo";
                _releasedProcessName = "CompBidClient";
                _bidItemDir = Path.GetFullPath(@"../../data/bidItem_comp.xml");
                _bidSummaryDir =Path.GetFullPath(@"../../data/bidSummary_comp.xml");

                // These three labels get company-specific text; in the personal case they keep
                // their designer text.
                label68.Text = "输入一种出价策略（如14:59:45出最高价），自动根据真实历史库匹配该策略能否在近2年的历届拍牌中成功中标。结合模拟练习，找到最适合自己的出价策略";
                label55.Text= "      上海私车牌照号称“史上最贵铁皮”，动辄10万不说，往往“一号难求”：近期数据表明，每月两、三千家竞拍几百张牌照，成功率不到25%。我们普通购车者如何花尽量少的钱拿到一张牌照？不妨试试星河软件为您研发的“上海私车牌照拍卖助手”，主要功能如下：";

                label41.Text = "    针对新版国拍程序开发，自动在预设的时间（例如14:59:45）依次点击当前最低价+300按钮和出价按钮，用户只需在弹出窗口中输入验证码提交即可。支持国拍新版v7.2.7，仅限修改出价阶段使用。";

            }
            // The workers started below show their message boxes on this window's thread, through its handle.
            CreateHandle();
            // DownUp is only assigned and started inside the branch below; on other starts it
            // stays unused.
            onlineUpgrade.fspub_OnlineUpgrade DownUp;
            Random rd = new Random();
            // rd.Next() % 5 == 0 holds for roughly one start in five, so the online upgrade check
            // runs only on those starts.
            if (rd.Next() % 5 == 0)
            {
                DownUp = new onlineUpgrade.fspub_OnlineUpgrade("LicenseBid", "上海私车牌照竞拍助手", "CHS", true, this, _runUpdate);
                DownUp.startOnlineUpgrade();
            }
            // _formCover is a splash form whose bar is advanced by hand; Refresh repaints it at
            // once, because the UI thread stays busy in this constructor and would not paint it
            // otherwise.
            _formCover.progressBar1.Value = 50;
            _formCover.progressBar1.Refresh();

            //=========================================Update BidInfoFile==============================================
            DeleDownUpgrade deleUp = new DeleDownUpgrade(updateBidInfo);
            // BeginInvoke runs updateBidInfo on a thread-pool thread and returns at once; its
            // "succ" or "fail" result is collected in ACStartUpgrade, and the constructor carries
            // on without waiting for the downloads.
            deleUp.BeginInvoke(new AsyncCallback(ACStartUpgrade), null);


            _formCover.progressBar1.Value = 60;
            _formCover.progressBar1.Refresh();

            loadStrategry();


            _formCover.progressBar1.Value = 80;
            _formCover.progressBar1.Refresh();

            // The same FS_GetMcieoe value is encrypted in FormMain_Load and compared with the
            // decoded registration code.
            txtMcieoe.Text = new FS_GetMcieoe().getMcieoe();

            //set defualt GEGR info
            DataSet sysInfoDs = new DataSet();
            // Only the first row of the first table is read; every setting below is a column of
            // that row, and a missing column name throws an ArgumentException that nothing here
            // catches.
            sysInfoDs.ReadXml(@"../../data/sysInfo.xml");
            string strGegr = sysInfoDs.Tables[0].Rows[0][0].ToString();
            // The literal text "null" marks an unset value, in which case the text box keeps its
            // designer text.
            if (strGegr != "null")
            {
                txtGegr.Text = strGegr;
            }



            

           

            // A stored -1 means the auto-cut option is off: the check box is cleared and the
            // numeric box disabled; any other value turns it on and goes into the numeric box,
            // where a value outside its Minimum..Maximum throws ArgumentOutOfRangeException.
            int autocutPopCode = Convert.ToInt32(sysInfoDs.Tables[0].Rows[0]["autocutPopcode"].ToString());
            if (autocutPopCode == -1)
            {
                cbxAutocutEnabled_PopCode.Checked = false;
                numAutocut_PopCode.Enabled = false;
            }
            else
            {
                cbxAutocutEnabled_PopCode.Checked = true;
                numAutocut_PopCode.Enabled = true;
                numAutocut_PopCode.Value = autocutPopCode;
            }
            // Same -1 rule, for the submit setting.
            int autocutSubmit = Convert.ToInt32(sysInfoDs.Tables[0].Rows[0]["autocutSubmit"].ToString());
            if (autocutSubmit == -1)
            {
                cbxAutocutEnabled_Submit.Checked = false;
                numAutocut_Submit.Enabled = false;
            }
            else
            {
                cbxAutocutEnabled_Submit.Checked = true;
                numAutocut_Submit.Enabled = true;
                numAutocut_Submit.Value = autocutSubmit;
            }
            // Same -1 rule, for the deadline setting.
            int autocutDeadline = Convert.ToInt32(sysInfoDs.Tables[0].Rows[0]["autocutDeadline"].ToString());
            if (autocutDeadline == -1)
            {
                cbxAutocutEnabled_Deadline.Checked = false;
                numAutocut_Deadline.Enabled = false;
            }
            else
            {
                cbxAutocutEnabled_Deadline.Checked = true;
                numAutocut_Deadline.Enabled = true;
                numAutocut_Deadline.Value = autocutDeadline;
            }
            lblVersion.Text = string.Format("版本： {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            // Convert.ToBoolean accepts only "True" or "False" (any case); any other text throws
            // FormatException.
            cbxHidePractiseResult.Checked = (Convert.ToBoolean(sysInfoDs.Tables[0].Rows[0]["practiseResultHide"].ToString()));

            /*===================================used for simulation============================*/
            DataSet ds = new DataSet();
            // _bidItemDir is the absolute path chosen by bid type above.
            ds.ReadXml(_bidItemDir);
            // The Tables.Count test skips the loop when the file yields no table, leaving the
            // simulation combo box empty.
            for (int i = 0; ds.Tables.Count != 0 && i < ds.Tables[0].Rows.Count; i++)
            {
                // Only rows whose displayInSimulation column parses as true are offered.
                if (System.Convert.ToBoolean(ds.Tables[0].Rows[i]["displayInSimulation"].ToString()))
                {
                    string sourceStr = ds.Tables[0].Rows[i]["time"].ToString();
                    // time must have at least six characters: the first four are shown before 年
                    // and the next two before 月; a shorter value throws
                    // ArgumentOutOfRangeException.
                    cbxSimulateItem.Items.Add(sourceStr.Substring(0, 4) + "年" + sourceStr.Substring(4, 2) + "月");
                }
            }
            /*=================================================================================*/
            _formCover.progressBar1.Value = 100;
            // The splash form is closed here, after the last settings are loaded; the reads below
            // happen with no progress shown.
            _formCover.Close();

            DataSet acceleratorDs = new DataSet();
            acceleratorDs.ReadXml(@"../../data/accelerator.xml");
            // The flag is kept in _autoFocusOnSubVerifyCodeBtn as well as mirrored in the check
            // box.
            _autoFocusOnSubVerifyCodeBtn = (Convert.ToBoolean(acceleratorDs.Tables[0].Rows[0]["autoFocusOnSubVerifyCodeBtn"].ToString()));
            cbxAutoFocusMouseToSubmitVerifyCode.Checked = _autoFocusOnSubVerifyCodeBtn;


            // FileMode.Open throws if sampleResult.txt is missing, which ends the constructor with
            // that exception.
            FileStream fs = new FileStream(Path.GetFullPath(@"../../verifyCode/sampleResult.txt"), FileMode.Open);
            StreamReader sr = new StreamReader(fs);
            // Reads exactly _currAvailableVCodeNum lines, one per slot of _verifyCodeResult; a
            // file with fewer lines makes ReadLine return null and Trim throw, and the array needs
            // at least that many slots.
            for (int i = 0; i < FormPractise._currAvailableVCodeNum; i++)
            {
                string strline = sr.ReadLine();
                FormPractise._verifyCodeResult[i] = strline.Trim();
            }
            // Closing the reader also closes the underlying FileStream.
            sr.Close();

        }

        /// <summary>
        /// 更新拍牌数据文件及sysInfo.xml
        /// </summary>
        /// <returns></returns>
        private String updateBidInfo()
        {
            // Collects the names of the updated parts for the final message; staying empty means
            // nothing was updated and no box is shown.
            string updateInfo = string.Empty;
            try
            {
                // Rows of prodID 106 carry the update metadata as used below: infoID 001 holds the
                // newest timestamps, 003 the policy URLs and 002 the data file URLs.
                string strsql = "Select * from freeman_prodInfoTable where prodID='106'";
                DataTable dt = queryDB(strsql);
                // queryDB may return null; both null and an empty table are reported as "fail".
                if (dt == null || dt.Rows.Count == 0)
                {
                    return "fail";
                }
                int i = 0;
                for (i = 0; i < dt.Rows.Count; ++i)
                {
                    if (dt.Rows[i]["infoID"].ToString() == "001")
                    {
                        break;
                    }
                }
                // After the search loop, i equals Rows.Count only when no row has infoID 001.
                if (i == dt.Rows.Count)
                {
                    return "fail";
                }
                // Remote timestamps are integers in info1, info2 and info3 for bid item, bid
                // summary and policy; non-numeric text throws and the catch turns it into "fail".
                int bidItemNewestTimestamp = Convert.ToInt32(dt.Rows[i]["info1"].ToString());
                int bidSummaryNewestTimestamp = Convert.ToInt32(dt.Rows[i]["info2"].ToString());
                int policyNewestTimestamp = Convert.ToInt32(dt.Rows[i]["info3"].ToString());

                XmlDocument sysInfoDoc = new XmlDocument();
                sysInfoDoc.Load(@"../../data/sysInfo.xml");
                XmlNode sysInfoNode = sysInfoDoc.GetElementsByTagName("SysInfo")[0];
                // Local timestamps are read by child position under SysInfo, not by name: index 1
                // is policy, 2 bid item and 3 bid summary, so the element order in sysInfo.xml
                // must stay fixed.
                int policyTimestamp = Convert.ToInt32(sysInfoNode.ChildNodes[1].InnerText.ToString());
                int bidSummaryTimestamp = Convert.ToInt32(sysInfoNode.ChildNodes[3].InnerText.ToString());
                int bidItemTimestamp = Convert.ToInt32(sysInfoNode.ChildNodes[2].InnerText.ToString());


                // Each update block runs only when the local timestamp is strictly lower than the
                // remote one; equal values count as up to date.
                if (policyTimestamp < policyNewestTimestamp)
                {
                    i = 0;
                    // If no row has infoID 003, i ends at Rows.Count and the next row access
                    // throws, which the catch reports as "fail".
                    for (i = 0; i < dt.Rows.Count; ++i)
                    {
                        if (dt.Rows[i]["infoID"].ToString() == "003")
                        {
                            break;
                        }
                    }

                    //update Policy module
                    string sourceFileDir = dt.Rows[i]["info2"].ToString();
                    string targetFileDir = @"../../policy/policyPatch.exe";
                    var wc = new WebClient();
                    // DownloadFile overwrites the target; the patch is started with Process.Start
                    // and not waited on, so the list download below can run while the patch is
                    // still working.
                    wc.DownloadFile(sourceFileDir, targetFileDir);
                    Process.Start(new ProcessStartInfo(Path.GetFullPath(targetFileDir)) { WorkingDirectory = Path.GetFullPath(@"../../policy/") });
                    sourceFileDir = dt.Rows[i]["info1"].ToString();
                    targetFileDir = @"../../data/policyList.xml";
                    wc.DownloadFile(sourceFileDir, targetFileDir);
                    // The timestamp text is replaced and the document saved right after this
                    // update, so if a later download throws, this part is still recorded as
                    // current and is not fetched again next time.
                    sysInfoNode.ChildNodes[1].ReplaceChild(sysInfoDoc.CreateTextNode(policyNewestTimestamp.ToString()),
                        sysInfoNode.ChildNodes[1].FirstChild);
                    sysInfoDoc.Save(@"../../data/sysInfo.xml");

                    updateInfo += "拍牌攻略";
                }

                if (bidSummaryTimestamp < bidSummaryNewestTimestamp)
                {
                    i = 0;
                    for (i = 0; i < dt.Rows.Count; ++i)
                    {
                        // The bid summary block looks up the row with infoID 002 and downloads its
                        // info2 URL.
                        if (dt.Rows[i]["infoID"].ToString() == "002")
                        {
                            break;
                        }
                    }

                    //update bidSummary.xml
                    string sourceFileDir = dt.Rows[i]["info2"].ToString();
                    // The target is always bidSummary.xml, whichever path the constructor chose
                    // for _bidSummaryDir.
                    string targetFileDir = @"../../data/bidSummary.xml";
                    var wc = new WebClient();
                    wc.DownloadFile(sourceFileDir, targetFileDir);
                    sysInfoNode.ChildNodes[3].ReplaceChild(sysInfoDoc.CreateTextNode(bidSummaryNewestTimestamp.ToString()), sysInfoNode.ChildNodes[3].FirstChild);
                    sysInfoDoc.Save(@"../../data/sysInfo.xml");

                    // The 、 separator is added only when an earlier block already put a name into
                    // updateInfo.
                    if (updateInfo != string.Empty)
                    {
                        updateInfo += "、近期拍卖数据分析";
                    }
                    else
                    {
                        updateInfo += "近期拍卖数据分析";
                    }
                }

                if (bidItemTimestamp < bidItemNewestTimestamp)
                {
                    i = 0;
                    for (i = 0; i < dt.Rows.Count; ++i)
                    {
                        // Uses the same 002 row as the summary block, taking info3 for the patch
                        // and info1 for the item list.
                        if (dt.Rows[i]["infoID"].ToString() == "002")
                        {
                            break;
                        }
                    }
                    string sourceFileDir = dt.Rows[i]["info3"].ToString();
                    string targetFileDir = @"../../data/recording/bidItemPatch.exe";
                    var wc = new WebClient();
                    wc.DownloadFile(sourceFileDir, targetFileDir);
                    // The patch runs with data/recording as its working directory and, as with the
                    // policy patch, is not awaited.
                    Process.Start(new ProcessStartInfo(Path.GetFullPath(targetFileDir)) { WorkingDirectory = Path.GetFullPath(@"../../data/recording/") });
                    sourceFileDir = dt.Rows[i]["info1"].ToString();
                    targetFileDir = @"../../data/bidItem.xml";
                    wc.DownloadFile(sourceFileDir, targetFileDir);
                    sysInfoNode.ChildNodes[2].ReplaceChild(sysInfoDoc.CreateTextNode(bidItemNewestTimestamp.ToString()),
                        sysInfoNode.ChildNodes[2].FirstChild);
                    sysInfoDoc.Save(@"../../data/sysInfo.xml");


                    // Adds the data name only when nothing else did: with both summary and item
                    // updated, or with only the item updated, the message names 近期拍卖数据分析 once.
                    if (updateInfo == string.Empty)
                    {
                        updateInfo = "近期拍卖数据分析";
                    }
                }
                if (updateInfo != string.Empty)
                {
                    // Invoke blocks this worker until the box is dismissed, so "succ" is returned
                    // only after the user closes it.
                    Invoke(new MethodInvoker(delegate { MessageBox.Show("软件已自动联网更新了" + updateInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
                }
                return "succ";
            }
            catch
            {
                // Any exception (network, file, XML or number parsing) ends the method with
                // "fail"; files already downloaded and timestamps already saved stay as they are.
                return "fail";
            }
        }


        private void FormMain_Load(object sender, EventArgs e)
        {
            // Exceptions in this first block are swallowed, so if the parent process cannot be
            // looked up, startup carries on past both checks below.
            try
            {
                Process currentProcess = Process.GetCurrentProcess();
                // FillDetailUseWmi receives the current process id, and its result, converted to
                // int, is the id of the process whose name is checked.
                Process parentProcess = Process.GetProcessById(Convert.ToInt32(FillDetailUseWmi(currentProcess.Id)));
                // The comparison is exact and case-sensitive against three spellings of each of
                // two names; the form stays open only when the parent name matches one of them.
                string[] invalidetag = { "explorer", "Explorer", "EXPLORER", "cmd", "Cmd", "CMD" };
                int i = 0;
                for (; i < invalidetag.Length; i++)
                {
                    if (invalidetag[i] == parentProcess.ProcessName)
                    {
                        break;
                    }
                }
                if (i != invalidetag.Length)
                {
                    // The empty statement is the passing case; every other parent name takes the
                    // else branch and closes the form.
                    ;
                }
                else
                {
                    // Close followed by return stops the rest of FormMain_Load, so no later check
                    // or layout step runs.
                    this.Close();
                    return;
                }
                // Scans every running process: five names must match exactly and two are matched
                // on their first six characters, the Length test keeping Substring from throwing
                // on shorter names.
                Process[] processes = Process.GetProcesses();
                bool bDebugerFound = false;
                foreach (Process process in processes)
                {
                    if (process.ProcessName == "Filemon")
                    {
                        bDebugerFound = true;
                        break;
                    }
                    if (process.ProcessName == "Diskmon")
                    {
                        bDebugerFound = true;
                        break;
                    }
                    if (process.ProcessName == "Regmon")
                    {
                        bDebugerFound = true;
                        break;
                    }
                    if (process.ProcessName == "hiew32")
                    {
                        bDebugerFound = true;
                        break;
                    }
                    if (process.ProcessName == "SI405W9X")
                    {
                        bDebugerFound = true;
                        break;
                    }
                    if (process.ProcessName.Length >= 6)
                    {
                        if (process.ProcessName.Substring(0, 6) == "W32dsm")
                        {
                            bDebugerFound = true;
                            break;
                        }
                        if (process.ProcessName.Substring(0, 6) == "apis32")
                        {
                            bDebugerFound = true;
                            break;
                        }
                    }
                }
                if (bDebugerFound)
                {
                    this.Close();
                    return;
                }
            }
            catch
            {

            }

            DataSet ds = new DataSet();
            ds.ReadXml("../../data/sysInfo.xml");
            // The registration code is read from the regCode column of the first row of
            // sysInfo.xml.
            string strTmpRegCode = ds.Tables[0].Rows[0]["regCode"].ToString();
            // Both key parts are Base64 and are decoded below into the exponent and modulus handed
            // to encSat.
            string _publicKey_e = "AQAB";
            string _publicKey_n = "yi2XKdUdxTfXgiqfjzdePAyTy8RT5xqPaYDPtPn2dSlU/TDy/e+AElUZ+2rW/voyhnt5nK01xbogbw/DhaI9uYB0Z6N0/o56pU8r8zs3/K2Yvrba38Hzhs+IcNSuP029jn4OAFBXt5KZJEC58m73kroj8sLz69VuMjmavwYU9RUHoQdndH++Plza53AOhrXY0AAnQXTo1o0TAsuqhIx+7PEX+kwQUKw1P6VaPk5Q8psfLT69sdr7/jWX/4HEucTGGvpo3hBnznznmbqTnJgUWuVnMeHhhw3p/5AjBT0nd2yQTaGqWkvz1i1iCUsf8YecqGwWS8V+dW/Se3MzyZXB5w==";
            // The machine code is passed through encryptPwd so that it can be compared with
            // dataInCode, which goes through the same call.
            string strMcieoeEncr = encryptPwd(new FS_GetMcieoe().getMcieoe());
            string dataInCode = "";
            // These defaults stay in effect when the code is too short or fails to parse.
            DateTime expirDate = new DateTime(2099, 12, 30);
            DateTime effectDate = new DateTime(1999, 01, 01);
            #region Check Login LocalFile
            // 652 is the shortest accepted code: 544 characters plus the 108-character date block
            // cut out below; shorter codes leave dataInCode empty, so the machine-code comparison
            // fails.
            if (strTmpRegCode.Length >= 652)
            {
                String tmp = "";

                try
                {
                    int userPwdPos = 0;

                    // plus 16 char deal with the length of the ((((((((encrypted tag
                    for (int i = 0; i < 16; i++)
                    {
                        // Each of the first 16 characters adds its hex value (0-9, A-F; any other
                        // character adds nothing), and 16 is added afterward, so the block starts
                        // between 16 and 256; for example sixteen '1' characters give 16 + 16 =
                        // 32.
                        char Tchr = Convert.ToChar(strTmpRegCode.Substring(i, 1));
                        if (Tchr >= '0' && Tchr <= '9')
                        {
                            userPwdPos = userPwdPos + Tchr - '0';
                        }
                        if (Tchr >= 'A' && Tchr <= 'F')
                        {
                            userPwdPos = userPwdPos + Tchr - 'A' + 10;
                        }
                    }
                    userPwdPos += 16;

                    // get expirdate
                    String expirInCode = getSourceFormatedStr(strTmpRegCode.Substring(userPwdPos, 108));
                    // Removes the 108-character block; the two pieces always total 544 characters,
                    // e.g. with userPwdPos 32 it keeps 0..31 and then 512 characters from index
                    // 140.
                    strTmpRegCode = strTmpRegCode.Substring(0, userPwdPos) + strTmpRegCode.Substring(userPwdPos + 108, 544 - userPwdPos);

                    // The expanded block holds two 24-character encrypted dates, one at offset 0
                    // and one at offset 30, with six characters between them.
                    String encryExpirDate = expirInCode.Substring(0, 24);
                    expirDate = Convert.ToDateTime(decryptPwd(encryExpirDate));

                    String encryEffDate = expirInCode.Substring(24 + 6, 24);
                    effectDate = Convert.ToDateTime(decryptPwd(encryEffDate));

                    // The first two characters, swapped, are read as a hex byte giving the offset
                    // of a 32-character key; for example "A1" becomes "1A", which is 26. tmp also
                    // keeps this swapped pair as the prefix of the rebuilt string.
                    tmp = strTmpRegCode.Substring(1, 1) + strTmpRegCode.Substring(0, 1);
                    UInt16 MCLen = Convert.ToUInt16(tmp, 16);

                    // Offsets below 2 are raised to 2 so the key is never read from the two prefix
                    // characters.
                    if (MCLen < 2)
                        MCLen = 2;
                    // Cutting the key out leaves 512 characters, enough for the highest index the
                    // loop reads (255 * 2 + 1 = 511).
                    String szMCodeXORRnd = strTmpRegCode.Substring(MCLen, 32);
                    strTmpRegCode = strTmpRegCode.Substring(0, MCLen) + strTmpRegCode.Substring(MCLen + 32, strTmpRegCode.Length - MCLen - 32);

                    // For i from 1 to 255 the character pair at i * 2, swapped, is XORed with key
                    // byte i % 8, so only the key's first 16 characters matter; HexEscape yields
                    // "%XX" and Substring(1, 2) keeps the two hex digits, giving 2 + 510
                    // characters in all.
                    for (int i = 1; i < 256; i++)
                    {
                        UInt16 MCodeX = Convert.ToUInt16(strTmpRegCode.Substring(i * 2 + 1, 1) + strTmpRegCode.Substring(i * 2, 1), 16);
                        UInt16 MCodeRnd = Convert.ToUInt16(szMCodeXORRnd.Substring((i % 8) * 2, 2), 16);
                        tmp = tmp + (Uri.HexEscape(Convert.ToChar(MCodeX ^ MCodeRnd)).ToString().Substring(1, 2));
                    }

                    byte[] btN = Convert.FromBase64String(_publicKey_n);
                    byte[] btE = Convert.FromBase64String(_publicKey_e);

                    BigInteger n = new BigInteger(btN);
                    BigInteger pubE = new BigInteger(btE);

                    // encSat applies the public exponent and modulus to the rebuilt hex string;
                    // its result, passed through encryptPwd, must equal strMcieoeEncr for the code
                    // to match this machine.
                    dataInCode = encryptPwd(encSat(tmp, pubE, n));

                }
                catch
                {
                    // Any parse or conversion error clears dataInCode, so the code counts as not
                    // matching.
                    dataInCode = "";
                }
            }
            else
            {
                dataInCode = "";
            }

            // CalcMainProgram of compareExe.dll is called through a ProxyObject_Bool created in a
            // new AppDomain and is given this assembly's path; the domain is unloaded on both
            // outcomes, and a false result closes the form.
            String dllPath = Path.GetFullPath(@"../../dll/compareExe.dll");
            const string className = "compareExe.LoadCompareExe";
            const string methodName = "CalcMainProgram";
            string fileName = System.AppDomain.CurrentDomain.FriendlyName;
            AppDomain domain = AppDomain.CreateDomain("DLL Unload test");
            string fileLocation = Assembly.GetExecutingAssembly().Location;

            ProxyObject_Bool proxy = (ProxyObject_Bool)domain.CreateInstanceFromAndUnwrap(
             fileLocation, "VelriTro.ProxyObject_Bool");
            proxy.LoadAssembly(dllPath);

            if (!proxy.Invoke(className, methodName, fileLocation))
            {
                AppDomain.Unload(domain);
                proxy = null;
                Close();
                return;
            }
            else
            {
                AppDomain.Unload(domain);
                proxy = null;
            }
            // The executable checks itself: its last 32 bytes hold the expected MD5 of everything
            // before them.
            string MainFile = this.GetType().Assembly.Location;
            MD5 md5 = MD5.Create();
            try
            {
                FileStream fsr = new FileStream(MainFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                if (fsr.Length > 32)
                {

                    byte[] md5check = new byte[32];

                    // The 32 trailer bytes are Base64-encoded, passed through decryptPwd and
                    // decoded again; the first 16 result bytes are then compared with the digest.
                    fsr.Seek(-32, SeekOrigin.End);
                    fsr.Read(md5check, 0, 32);
                    byte[] cryt = Convert.FromBase64String(decryptPwd(Convert.ToBase64String(md5check)));
                    for (int i = 0; i < 16; i++)
                    {
                        // Each of those bytes is rotated left by three bits, e.g. 0x81 (10000001)
                        // becomes 0x0C (00001100): b << 3 keeps the low five bits shifted up, b >>
                        // 5 brings the top three down, and & 0xFF drops the overflow.
                        UInt16 Btm = Convert.ToUInt16(cryt[i]);
                        UInt16 Ltm = (UInt16)(Btm >> 5);
                        UInt16 tm = (UInt16)((Btm << 3 | Ltm) & 0x00FF);
                        cryt[i] = Convert.ToByte(tm);
                    }

                    // The hash covers the whole file except the trailer.
                    byte[] Content = new byte[fsr.Length - 32];
                    fsr.Seek(0, SeekOrigin.Begin);
                    fsr.Read(Content, 0, Content.Length);
                    byte[] hash = md5.ComputeHash(Content);
                    int j = 0;
                    for (; j < 16; j++)
                    {
                        if (hash[j] != cryt[j])
                        {
                            break;
                        }
                    }
                    // j stops below 16 at the first differing byte, and any difference closes the
                    // form.
                    if (j != 16)
                    {
                        Close();
                        return;
                    }
                }
                else
                {
                    // A file of 32 bytes or fewer has no room for content plus trailer and closes
                    // the form.
                    fsr.Close();
                    Close();
                    return;
                }
            }
            catch
            {
                // A read or decode error also closes the form, so startup never continues without
                // a completed comparison.
                Close();
                return;
            }

            // Only a code that matches this machine gets the date checks; otherwise the final else
            // branch sets its own layout.
            if (strMcieoeEncr == dataInCode)
            {
                try
                {
                    string mcieoe = new FS_GetMcieoe().getMcieoe();
                    // The machine code goes through MySqlHelper.EscapeString before it is joined
                    // into the SQL text; curdate() returns the database server's date with the
                    // row.
                    string strsql = "Select validStartDate,validEndDate,curdate() as ServDate from freeman_bills where machineCode='" + MySqlHelper.EscapeString(mcieoe) + "' and prodID='106' and prodName='LicenseBid'";
                    DataTable dt = queryDB(strsql);

                    if (dt != null && dt.Rows.Count != 0)
                    {
                        // The two stored values are joined into one string; the code below
                        // decrypts its first 24 and next 24 characters as dates.
                        _remoteInfo = dt.Rows[0]["validStartDate"].ToString() + dt.Rows[0]["validEndDate"].ToString();
                        _servDate = dt.Rows[0]["ServDate"].ToString();
                    }
                    else
                    {
                        // NULLBILL marks a successful query with no bill row, while a query
                        // exception leaves _remoteInfo empty; in both cases only the local dates
                        // are used.
                        _remoteInfo = "NULLBILL";
                    }
                }
                catch
                {
                    _remoteInfo = string.Empty;
                }
                // The remote dates can only narrow the local range: the first replaces expirDate
                // when later, the second replaces effectDate when earlier, so the result is the
                // overlap of both ranges.
                if (_remoteInfo != string.Empty && _remoteInfo != "NULLBILL")
                {
                    DateTime dtStart = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(0, 24)));
                    if (dtStart > expirDate)
                    {
                        expirDate = dtStart;
                    }
                    dtStart = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(24, 24)));
                    if (dtStart < effectDate)
                    {
                        effectDate = dtStart;
                    }
                }
                DateTime dtRound;
                // When expirDate lies after effectDate the range is empty and the restricted
                // layout is set without reading the current date.
                if (expirDate > effectDate)
                {
                    this.Text = decryptPwd("4E8B8D64722194B0767E8BA1F364A8B282D4A52056AD5B5C4E0AD8BD025FB840921E60E9B05C9DEB3757C0EE0EA30B13CEDFE08D676C854397950FC73275F147");
                    cbxSimulateItem.Enabled = false;
                    cbxSimulateStartTime.Enabled = false;
                    btnRunAccelerator.ForeColor = System.Drawing.Color.Gray;
                    btnPrice_BidNumDetail.ForeColor = System.Drawing.Color.Gray;
                    btnBidHistoryTrend.ForeColor = System.Drawing.Color.Gray;
                    btnRunAccelerateB.ForeColor = System.Drawing.Color.Gray;
                    lblVersionInfo.Text = decryptPwd("D1946877F030037F179C38565DF1A6ED16F8F3D19A39D17C94B9B2F5558B4BBA");
                    lblExpirTime.Text = effectDate.ToShortDateString();
                    lblExpirTime.Visible = true;
                    lblExpirTime.Location = new Point(lblVersionInfo.Width + lblVersionInfo.Location.X, lblExpirTime.Location.Y);

                    cbxAutocutEnabled_PopCode.Checked = false;
                    cbxAutocutEnabled_Submit.Checked = false;
                    cbxAutocutEnabled_Deadline.Checked = false;
                    cbxAutocutEnabled_PopCode.Enabled = false;
                    cbxAutocutEnabled_Submit.Enabled = false;
                    cbxAutocutEnabled_Deadline.Enabled = false;
                }
                else
                {

                    // The database date is used only when the bill query did not throw and
                    // _servDate is non-empty; in every other case the date comes from
                    // getTimeServerTime.
                    if (_remoteInfo != string.Empty)
                    {
                        if (_servDate != string.Empty)
                        {
                            dtRound = Convert.ToDateTime(_servDate);
                        }
                        else
                        {
                            dtRound = getTimeServerTime();
                        }
                    }
                    else
                    {
                        dtRound = getTimeServerTime();
                    }
                    // Both bounds are inclusive: a current date equal to expirDate or effectDate
                    // still counts as inside the range.
                    if (dtRound >= expirDate && dtRound <= effectDate)
                    {
                        this.Text = decryptPwd("4E8B8D64722194B0767E8BA1F364A8B282D4A52056AD5B5C4E0AD8BD025FB840921E60E9B05C9DEB3757C0EE0EA30B13CEDFE08D676C854397950FC73275F147");
                        TimeSpan ts = effectDate.Subtract(dtRound);
                        // A reminder showing effectDate appears when fewer than 70 days remain,
                        // e.g. 30 days left shows it and 90 does not.
                        if (ts.TotalDays < 70)
                        {
                            string temStr = decryptPwd("00430045004700520041005100910A8B620A535E521553555F54") + effectDate.ToShortDateString() + decryptPwd("");
                            MessageBox.Show(temStr, "提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        lblVersionInfo.Text = decryptPwd("D1946877F030037F179C38565DF1A6ED16F8F3D19A39D17C94B9B2F5558B4BBA");
                        lblExpirTime.Text = effectDate.ToShortDateString();
                        lblExpirTime.Visible = true;
                        lblExpirTime.Location = new Point(lblVersionInfo.Width + lblVersionInfo.Location.X, lblExpirTime.Location.Y);
                        

                        // Inside the range the purchase hints are hidden and two remaining
                        // controls are moved to fixed coordinates to close the gap.
                        lblBuyTip1.Visible = false;
                        lblBuyTip2.Visible = false;
                        lblBuyTip3.Visible = false;
                        linkLblBuyTip1.Visible = false;
                        linkLblBuyTip3.Visible = false;
                        pbxTipBuy1.Visible = false;
                        pbxTipBuy2.Visible = false;
                        pbxTipBuy3.Visible = false;

                        pictureBox4.Location = new Point(249, 373);
                        linkLblHowToPickMyAccelerator.Location = new System.Drawing.Point(270, 375);
                        pbxTipBuy4.Visible = false;
                        linkLblBuy_VerifyStrategy.Visible = false;

                    }
                    else
                    {
                        // A current date outside the range gets the same restricted layout as the
                        // empty-range case above.
                        this.Text = decryptPwd("4E8B8D64722194B0767E8BA1F364A8B282D4A52056AD5B5C4E0AD8BD025FB840921E60E9B05C9DEB3757C0EE0EA30B13CEDFE08D676C854397950FC73275F147");
                        cbxSimulateItem.Enabled = false;
                        cbxSimulateStartTime.Enabled = false;
                        btnRunAccelerator.ForeColor = System.Drawing.Color.Gray;
                        btnPrice_BidNumDetail.ForeColor = System.Drawing.Color.Gray;
                        btnBidHistoryTrend.ForeColor = System.Drawing.Color.Gray;
                        btnRunAccelerateB.ForeColor = System.Drawing.Color.Gray;
                        lblVersionInfo.Text = decryptPwd("D1946877F030037F179C38565DF1A6ED16F8F3D19A39D17C94B9B2F5558B4BBA");
                        lblExpirTime.Text = effectDate.ToShortDateString();

                        lblExpirTime.Visible = true;
                        lblExpirTime.Location = new Point(lblVersionInfo.Width + lblVersionInfo.Location.X, lblExpirTime.Location.Y);

                        cbxAutocutEnabled_PopCode.Checked = false;
                        cbxAutocutEnabled_Submit.Checked = false;
                        cbxAutocutEnabled_Deadline.Checked = false;
                        cbxAutocutEnabled_PopCode.Enabled = false;
                        cbxAutocutEnabled_Submit.Enabled = false;
                        cbxAutocutEnabled_Deadline.Enabled = false;
                    }
                }
            }
            else
            {
                //==================== Set The tile of then user ==============================
                this.Text =  decryptPwd("4E8B8D64722194B0767E8BA1F364A8B282D4A52056AD5B5C4E0AD8BD025FB840921E60E9B05C9DEB3757C0EE0EA30B13CEDFE08D676C854397950FC73275F147");
                // Unlike the restricted layouts, this branch keeps both simulation combo boxes
                // enabled, hides the date label and moves linkLblRegiDiffer to where that label
                // was.
                cbxSimulateItem.Enabled = true;
                cbxSimulateStartTime.Enabled = true;
                btnRunAccelerator.ForeColor = System.Drawing.Color.Gray;
                btnPrice_BidNumDetail.ForeColor = System.Drawing.Color.Gray;
                btnBidHistoryTrend.ForeColor = System.Drawing.Color.Gray;
                btnRunAccelerateB.ForeColor = System.Drawing.Color.Gray;
                lblVersionInfo.Text =  decryptPwd("D1946877F030037F179C38565DF1A6ED16F8F3D19A39D17C94B9B2F5558B4BBA");
                lblExpirTime.Visible = false;
                linkLblRegiDiffer.Location = lblExpirTime.Location;

                cbxAutocutEnabled_PopCode.Checked = false;
                cbxAutocutEnabled_Submit.Checked = false;
                cbxAutocutEnabled_Deadline.Checked = false;
                cbxAutocutEnabled_PopCode.Enabled = false;
                cbxAutocutEnabled_Submit.Enabled = false;
                cbxAutocutEnabled_Deadline.Enabled = false;
            }
            #endregion

            // FetchEmergencyPushMsg runs asynchronously with _threadID as its out argument;
            // DisplayPushedMsg is called when it finishes, and the caller and IAsyncResult are
            // kept in fields.
            AsyncCallback onFetchEmergencyPushMsgCompeleted = new AsyncCallback(DisplayPushedMsg);
            _fetchEmergencyPushMsgCaller = new DeleFetchEmergencyPushMsg(FetchEmergencyPushMsg);
            _fetchEmergencyPushMsgAsync = _fetchEmergencyPushMsgCaller.BeginInvoke(out _threadID,
                onFetchEmergencyPushMsgCompeleted, string.Empty);

            // Attaching these handlers only after all the Checked assignments above means those
            // settings made during loading do not run them.
            this.cbxAutocutEnabled_PopCode.CheckedChanged += new EventHandler(this.cbxAutocutEnabled_PopCode_CheckedChanged);
            this.cbxAutocutEnabled_Submit.CheckedChanged += new EventHandler(this.cbxAutocutEnabled_Submit_CheckedChanged);
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ds.ReadXml("../../data/sysInfo.xml");
            // MSYHfontHinted records whether the font hint was already handled, so this block runs
            // once per installation.
            if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["MSYHfontHinted"].ToString()))
            {
                // The Fonts folder is taken as the parent of the System folder plus \Fonts.
                string FontDir = System.IO.Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.System)).FullName + @"\Fonts";
                if (!File.Exists(FontDir + @"\MSYH.ttf"))
                {
                    MessageBox.Show("系统没有在您的电脑中检测到微软雅黑字体，这可能会导致部分显示错位，但不会影响您的模拟练习和加速器的使用。\n\r\n\r为了获得更好的使用体验，您可以百度“微软雅黑字体下载”安装该字体后再运行本程序。", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                XmlDocument sysInfoDoc = new XmlDocument();
                sysInfoDoc.Load(@"../../data/sysInfo.xml");
                XmlNode sysInfoNode = sysInfoDoc.GetElementsByTagName("SysInfo")[0];
                // Child index 9 of SysInfo is set to "True" by position, so it must be the
                // MSYHfontHinted element; this happens whether or not the font was found.
                sysInfoNode.ChildNodes[9].ReplaceChild(sysInfoDoc.CreateTextNode(Boolean.TrueString), sysInfoNode.ChildNodes[9].FirstChild);
                sysInfoDoc.Save(@"../../data/sysInfo.xml");

            }

        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Closes only after the user confirms with Yes.
            if (MessageBox.Show("您确定要退出？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                Close();
            }
        }

        private void btnPractise_Click(object sender, EventArgs e)
        {
            // Calls hideAllPanels before making panPractise visible; every navigation handler
            // below follows the same two steps with its own panel.
            hideAllPanels();
            panPractise.Visible = true;
        }

        private void btnStrategy_Click(object sender, EventArgs e)
        {
            hideAllPanels();
            panStrategy.Visible = true;
        }

        private void btnDataAnalysis_Click(object sender, EventArgs e)
        {
            hideAllPanels();
            panDataAnalysis.Visible = true;
        }

        private void btnAccelerator_Click(object sender, EventArgs e)
        {
            hideAllPanels();
            panAccelerator.Visible = true;
        }

        private void btnAgencyService_Click(object sender, EventArgs e)
        {
            hideAllPanels();
            panAgencyService.Visible = true;
        }

        /// <summary>
        /// Unlike the other navigation handlers this one is public, so it can also be called from
        /// outside the form.
        /// </summary>
        public void btnRegister_Click(object sender, EventArgs e)
        {
            hideAllPanels();
            panRegister.Visible = true;
        }

        private void btnVerifyStrategy_Click(object sender, EventArgs e)
        {
            hideAllPanels();
            panVerifyStrategy.Visible = true;
        }

        private void btnNetOptimize_Click(object sender, EventArgs e)
        {
            hideAllPanels();
            panNetOptimize.Visible = true;
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            hideAllPanels();
            panHome.Visible = true;
        }
    }
}
