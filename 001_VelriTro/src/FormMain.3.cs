/*
 * Runs the main window's navigation helpers, external links, the strategy and suggestion lists,
 * and the gated entry points for the bid simulation and the bid-history analysis. The three gated
 * button handlers repeat one check. Each one decodes the regCode from sysInfo.xml into a string
 * and a validity window, and compares that string with a value built from FS_GetMcieoe. It then
 * narrows the window with the _remoteInfo dates and tests a server-supplied time against it. If
 * the check fails, the simulation falls back to the fixed demo in practiseBid, while the analysis
 * buttons show FormTip(1). cbxSimulateItem_SelectedIndexChanged fills cbxSimulateStartTime, which
 * btnSimulation_Click later reads, and both map the item combo index to a row of the _bidItemDir
 * XML in the same way.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Data;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace VelriTro
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Hides the nine content panels listed here, whichever of them is showing, and leaves any
        /// other control as it is.
        /// </summary>
        private void hideAllPanels()
        {
            if (panPractise.Visible)
            {
                panPractise.Visible = false;
            }
            if (panHome.Visible)
            {
                panHome.Visible = false;
            }
            if (panStrategy.Visible)
            {
                panStrategy.Visible = false;
            }
            if (panDataAnalysis.Visible)
            {
                panDataAnalysis.Visible = false;
            }
            if (panAgencyService.Visible)
            {
                panAgencyService.Visible = false;
            }
            if (panAccelerator.Visible)
            {
                panAccelerator.Visible = false;
            }
            if (panRegister.Visible)
            {
                panRegister.Visible = false;
            }
            if (panNetOptimize.Visible)
            {
                panNetOptimize.Visible = false;
            }
            if (panVerifyStrategy.Visible)
            {
                panVerifyStrategy.Visible = false;
            }
        }

        /// <summary>
        /// Opens a fixed page in the default browser through commonLib's helper; the other link
        /// handlers below work the same way with different pages.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            commonLib.visitHypelinkWithDefaultBrowser("http://www.vendor-site.example/chs/index.html");
        }

        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start on a mailto URI passes it to the shell, which opens the system's
            // default mail handler.
            System.Diagnostics.Process.Start("mailto:support@vendor-site.example");
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            commonLib.visitHypelinkWithDefaultBrowser("http://www.vendor-site.example/chs/prodList.html");
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            commonLib.visitHypelinkWithDefaultBrowser("http://t.sina.com.cn/vendor-account");
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            commonLib.visitHypelinkWithDefaultBrowser("http://blog.sina.com.cn/u/0000000000");
        }


        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            commonLib.visitHypelinkWithDefaultBrowser("http://vendor-shop.example/");
        }

        private void linkLblQA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The relative path is resolved against the process's current working directory, not
            // the executable's folder. Explorer then opens the PDF with whatever viewer is
            // associated with it.
            System.Diagnostics.Process.Start("explorer", Path.GetFullPath("../../help/helpManual.pdf"));
        }

        #region 载入竞拍策略和建议列表
        /// <summary>
        /// Fills up to eight policy slots and four suggestion slots from policyList.xml. It splits
        /// the rows on the "type" column by deleting rows from two copies of the same table.
        /// </summary>
        private void loadStrategry()
        {
            DataSet ds = new DataSet();
            // The relative path depends on the working directory. Tables[0] assumes the file
            // yields at least one table, and ReadXml throws if the file is missing.
            ds.ReadXml("../../data/policyList.xml");
            DataTable dtPop = ds.Tables[0];
            // Rows read from XML are Added, and deleting an Added row removes it at once; accepted rows are only marked.
            dtPop.AcceptChanges();
            // Copy keeps the row order, so row i in dtPolicy and dtSugg is the same record as row
            // i in dtPop, and the loop can index all three with one i.
            DataTable dtPolicy = dtPop.Copy();
            DataTable dtSugg = dtPop.Copy();
            int policyIndex = 0;
            int suggIndex = 0;
            for (int i = 0; i < dtPop.Rows.Count; i++)
            {
                // Type "0" rows stay in dtPolicy and all other types stay in dtSugg. For example,
                // types 0,1,0 leave rows 0 and 2 in dtPolicy and row 1 in dtSugg.
                if (dtPop.Rows[i]["type"].ToString() == "0")
                {
                    // Deleting an accepted row only marks it, so Rows.Count and the later indices
                    // stay fixed while the loop is still running.
                    dtSugg.Rows[i].Delete();
                    suggIndex++;
                }
                else
                {
                    dtPolicy.Rows[i].Delete();
                    policyIndex++;
                }
            }
            // Here the marked rows are finally removed, which compacts each table so that Rows[0]
            // becomes its first kept record.
            dtSugg.AcceptChanges();
            dtPolicy.AcceptChanges();
            //载入竞拍技巧
            if (dtPolicy.Rows.Count > 0)//第一条
            {
                // Each slot is filled only if that many rows exist, so a slot without a row keeps
                // its designer settings. Rows beyond the eighth are ignored. Tag holds the
                // location that linkLblPolicy_LinkClicked opens.
                this.linkLblPolicy_1.Visible = true;
                this.lblPolicyAuthor_1.Visible = true;
                this.linkLblPolicy_1.Text = dtPolicy.Rows[0]["title"].ToString();
                this.linkLblPolicy_1.Tag = dtPolicy.Rows[0]["location"].ToString();
                this.lblPolicyAuthor_1.Text = dtPolicy.Rows[0]["author"].ToString();
            }
            if (dtPolicy.Rows.Count > 1)//第二条
            {
                this.linkLblPolicy_2.Visible = true;
                this.lblPolicyAuthor_2.Visible = true;
                this.linkLblPolicy_2.Text = dtPolicy.Rows[1]["title"].ToString();
                this.linkLblPolicy_2.Tag = dtPolicy.Rows[1]["location"].ToString();
                this.lblPolicyAuthor_2.Text = dtPolicy.Rows[1]["author"].ToString();
            }
            if (dtPolicy.Rows.Count > 2)//第三条
            {
                this.linkLblPolicy_3.Visible = true;
                this.lblPolicyAuthor_3.Visible = true;
                this.linkLblPolicy_3.Text = dtPolicy.Rows[2]["title"].ToString();
                this.linkLblPolicy_3.Tag = dtPolicy.Rows[2]["location"].ToString();
                this.lblPolicyAuthor_3.Text = dtPolicy.Rows[2]["author"].ToString();
            }
            if (dtPolicy.Rows.Count > 3)//第四条
            {
                this.linkLblPolicy_4.Visible = true;
                this.lblPolicyAuthor_4.Visible = true;
                this.linkLblPolicy_4.Text = dtPolicy.Rows[3]["title"].ToString();
                this.linkLblPolicy_4.Tag = dtPolicy.Rows[3]["location"].ToString();
                this.lblPolicyAuthor_4.Text = dtPolicy.Rows[3]["author"].ToString();
            }
            if (dtPolicy.Rows.Count > 4)//第五条
            {
                this.linkLblPolicy_5.Visible = true;
                this.lblPolicyAuthor_5.Visible = true;
                this.linkLblPolicy_5.Text = dtPolicy.Rows[4]["title"].ToString();
                this.linkLblPolicy_5.Tag = dtPolicy.Rows[4]["location"].ToString();
                this.lblPolicyAuthor_5.Text = dtPolicy.Rows[4]["author"].ToString();
            }
            if (dtPolicy.Rows.Count > 5)//第六条
            {
                this.linkLblPolicy_6.Visible = true;
                this.lblPolicyAuthor_6.Visible = true;
                this.linkLblPolicy_6.Text = dtPolicy.Rows[5]["title"].ToString();
                this.linkLblPolicy_6.Tag = dtPolicy.Rows[5]["location"].ToString();
                this.lblPolicyAuthor_6.Text = dtPolicy.Rows[5]["author"].ToString();
            }
            if (dtPolicy.Rows.Count > 6)//第七条
            {
                this.linkLblPolicy_7.Visible = true;
                this.lblPolicyAuthor_7.Visible = true;
                this.linkLblPolicy_7.Text = dtPolicy.Rows[6]["title"].ToString();
                this.linkLblPolicy_7.Tag = dtPolicy.Rows[6]["location"].ToString();
                this.lblPolicyAuthor_7.Text = dtPolicy.Rows[6]["author"].ToString();
            }
            if (dtPolicy.Rows.Count > 7)//第八条
            {
                this.linkLblPolicy_8.Visible = true;
                this.lblPolicyAuthor_8.Visible = true;
                this.linkLblPolicy_8.Text = dtPolicy.Rows[7]["title"].ToString();
                this.linkLblPolicy_8.Tag = dtPolicy.Rows[7]["location"].ToString();
                this.lblPolicyAuthor_8.Text = dtPolicy.Rows[7]["author"].ToString();
            }

            //载入知识点
            if (dtSugg.Rows.Count > 0)//第一条
            {
                // The suggestion list has only four slots, so any suggestion rows after the fourth
                // are not shown.
                this.linkLblSugg_1.Visible = true;
                this.lblSuggAuthor_1.Visible = true;
                this.linkLblSugg_1.Text = dtSugg.Rows[0]["title"].ToString();
                this.linkLblSugg_1.Tag = dtSugg.Rows[0]["location"].ToString();
                this.lblSuggAuthor_1.Text = dtSugg.Rows[0]["author"].ToString();
            }
            if (dtSugg.Rows.Count > 1)//第二条
            {
                this.linkLblSugg_2.Visible = true;
                this.lblSuggAuthor_2.Visible = true;
                this.linkLblSugg_2.Text = dtSugg.Rows[1]["title"].ToString();
                this.linkLblSugg_2.Tag = dtSugg.Rows[1]["location"].ToString();
                this.lblSuggAuthor_2.Text = dtSugg.Rows[1]["author"].ToString();
            }
            if (dtSugg.Rows.Count > 2)//第三条
            {
                this.linkLblSugg_3.Visible = true;
                this.lblSuggAuthor_3.Visible = true;
                this.linkLblSugg_3.Text = dtSugg.Rows[2]["title"].ToString();
                this.linkLblSugg_3.Tag = dtSugg.Rows[2]["location"].ToString();
                this.lblSuggAuthor_3.Text = dtSugg.Rows[2]["author"].ToString();
            }
            if (dtSugg.Rows.Count > 3)//第四条
            {
                this.linkLblSugg_4.Visible = true;
                this.lblSuggAuthor_4.Visible = true;
                this.linkLblSugg_4.Text = dtSugg.Rows[3]["title"].ToString();
                this.linkLblSugg_4.Tag = dtSugg.Rows[3]["location"].ToString();
                this.lblSuggAuthor_4.Text = dtSugg.Rows[3]["author"].ToString();
            }
        }
        #endregion

        /// <summary>
        /// Shared click handler for the policy and suggestion links. It opens the location that
        /// loadStrategry stored in the label's Tag.
        /// </summary>
        private void linkLblPolicy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel linkLbl = (LinkLabel)sender;
            string target = linkLbl.Tag.ToString().Trim();
            // An empty or whitespace-only location does nothing.
            if (target == String.Empty)
            {
                return;
            }
            try
            {
                // The location is made absolute against the working directory and started through
                // the shell, so the associated application opens it.
                System.Diagnostics.Process.Start(Path.GetFullPath(target));
            }
            catch (Exception)
            {
                // If the first start throws for any reason, it retries with IExplore.exe. An
                // exception from this second attempt is not caught here.
                System.Diagnostics.Process.Start("IExplore.exe", Path.GetFullPath(target));
            }
        }

        #region 仿真竞拍
        /// <summary>
        /// Decodes the registration code and checks its validity window. It opens the chosen
        /// simulation batch only if the code matches and the server time falls inside the window;
        /// every other outcome runs practiseBid.
        /// </summary>
        private void btnSimulation_Click(object sender, EventArgs e)
        {
            #region 注冊码核實
            ///////////////////////////验证注册码//////////////////////////////

            DataSet dsReg = new DataSet();
            // Only the first row of the first table is read; its regCode column holds the full
            // encoded string.
            dsReg.ReadXml("../../data/sysInfo.xml");
            int i;
            string cRegCode = dsReg.Tables[0].Rows[0]["regCode"].ToString();
            string strN = "AQAB";
            // strN and strD are turned into BigIntegers below and passed, together with the
            // decoded hex string, to encSat.
            const string strD = "yi2XKdUdxTfXgiqfjzdePAyTy8RT5xqPaYDPtPn2dSlU/TDy/e+AElUZ+2rW/voyhnt5nK01xbogbw/DhaI9uYB0Z6N0/o56pU8r8zs3/K2Yvrba38Hzhs+IcNSuP029jn4OAFBXt5KZJEC58m73kroj8sLz69VuMjmavwYU9RUHoQdndH++Plza53AOhrXY0AAnQXTo1o0TAsuqhIx+7PEX+kwQUKw1P6VaPk5Q8psfLT69sdr7/jWX/4HEucTGGvpo3hBnznznmbqTnJgUWuVnMeHhhw3p/5AjBT0nd2yQTaGqWkvz1i1iCUsf8YecqGwWS8V+dW/Se3MzyZXB5w==";
            // The machine-side value goes through encryptPwd, so it can be compared directly with
            // the decoded code at the end.
            string cClientMac = encryptPwd(new FS_GetMcieoe().getMcieoe());

            //***********注册码解密***********//
            int iStart;
            string decrtedCode, cLeftPart = "";
            // These defaults form an inverted window (start after end). The window only becomes
            // usable when the dates inside the code decode successfully.
            DateTime dtBefore = new DateTime(2099, 12, 30);
            DateTime dtAfter = new DateTime(1999, 1, 1);

            char cTmp;
            // A code shorter than 652 characters is not decoded at all, and decrtedCode is left
            // empty.
            if (cRegCode.Length < 652) { decrtedCode = ""; }
            else
            {
                try
                {
                    int offSet = 0;
                    // The offset is the sum of the hex digit values of the first 16 characters;
                    // lowercase letters and other characters add nothing. For example, "1A"
                    // followed by fourteen "0"s gives 1+10=11, and adding 16 gives 27. The offset
                    // therefore ranges from 16 to 256.
                    for (i = 0; i < 16; i++)
                    {
                        cTmp = System.Convert.ToChar(cRegCode.Substring(i, 1));
                        if ((cTmp >= '0' && cTmp <= '9')) offSet += (cTmp - '0');
                        if ((cTmp >= 'A' && cTmp <= 'F')) offSet += (cTmp - 'A' + 10);
                    }
                    offSet += 16;
                    // A 108-character block starting at the offset carries the two encrypted
                    // dates. After getSourceFormatedStr they sit at characters 0–23 and 30–53.
                    string sPwdTmp = getSourceFormatedStr(cRegCode.Substring(offSet, 108));
                    // Cuts the date block out and keeps exactly 544 characters. With offSet 27,
                    // this keeps characters 0–26 plus the 517 characters after the block. Because
                    // offSet is at most 256, the second Substring never reaches past character
                    // 651.
                    cRegCode = cRegCode.Substring(0, offSet) + cRegCode.Substring(offSet + 108, 544 - offSet);
                    dtBefore = System.Convert.ToDateTime(decryptPwd(sPwdTmp.Substring(0, 24)));
                    dtAfter = System.Convert.ToDateTime(decryptPwd(sPwdTmp.Substring(30, 24)));

                    // The first two characters, swapped, form one hex byte; for example, "3F…"
                    // gives "F3", which is 243. That byte is the start position of the key block
                    // and also the first two characters of the decoded string.
                    decrtedCode = cRegCode.Substring(1, 1) + cRegCode.Substring(0, 1);//注册码偏移字符串 0 - 255
                    iStart = System.Convert.ToUInt16(decrtedCode, 16);//起始更改位置
                    // Keeps the start position at 2 or more, so the two characters that were just
                    // read stay in place.
                    if (iStart < 2) iStart = 2;//不许替换第一和第二位
                    // Takes a 32-character key block at iStart, which always fits because iStart ≤
                    // 255 and the string is 544 long. After it is removed, 512 characters remain.
                    // Only the first 16 key characters, eight hex bytes, are read below.
                    cLeftPart = cRegCode.Substring(iStart, 32);
                    cRegCode = cRegCode.Substring(0, iStart) + cRegCode.Substring(iStart + 32, cRegCode.Length - iStart - 32);

                    // For pairs 1 to 255, the loop swaps the two characters of each pair, reads
                    // them as a hex byte, and XORs it with key byte i%8. For example, "B3" becomes
                    // 0x3B, and XOR with key 0x10 gives 0x2B, written as "2B". The result is 512
                    // hex characters, with pair 0 copied without XOR.
                    for (i = 1; i < 256; i++)
                    {
                        uint uiTmp = System.Convert.ToUInt16(cRegCode.Substring(i * 2 + 1, 1) + cRegCode.Substring(i * 2, 1), 16);
                        uint uiTmp2 = System.Convert.ToUInt16(cLeftPart.Substring(i % 8 * 2, 2), 16);
                        // HexEscape returns "%XX" in uppercase; Substring(1,2) drops the percent
                        // sign and keeps the two hex digits.
                        decrtedCode = decrtedCode + System.Uri.HexEscape(System.Convert.ToChar(uiTmp ^ uiTmp2)).ToString().Substring(1, 2);
                    }

                    byte[] exp = Convert.FromBase64String(strN);
                    byte[] mod = Convert.FromBase64String(strD);

                    BigInteger expB = new BigInteger(exp);
                    BigInteger modB = new BigInteger(mod);
                    // The result goes through encryptPwd in the same way as the machine string, so
                    // both sides of the comparison are in one form.
                    decrtedCode = encryptPwd(encSat(decrtedCode, expB, modB));
                }
                catch
                {
                    // Any parse, range or conversion failure in the decoding leaves an empty
                    // result instead of throwing.
                    decrtedCode = "";
                }
            }

            #endregion

            // The rest of the feature runs only when the decoded value equals the machine value.
            // Both are in encryptPwd form at this point.
            if (cClientMac == decrtedCode)
            {
                #region 拍卖管理服务器有效期限验证
                // A _remoteInfo other than empty or "NULLBILL" holds two 24-character encrypted
                // dates. These narrow the window: the start can only move later and the end only
                // earlier. For example, a code window of Jan 1 to Dec 31 with remote dates of Mar
                // 1 to Jun 30 becomes Mar 1 to Jun 30.
                if (_remoteInfo != string.Empty && _remoteInfo != "NULLBILL")
                {
                    DateTime dtTmp = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(0, 24)));
                    if (dtTmp > dtBefore) dtBefore = dtTmp;
                    dtTmp = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(24, 24)));
                    if (dtTmp < dtAfter) dtAfter = dtTmp;
                }
                #endregion

                #region 获取具体竞拍
                // A window whose start is after its end counts as expired and sends the user to
                // the demo.
                if (dtBefore > dtAfter) practiseBid();
                else
                {
                    DateTime dtServer;
                    // The local clock is never used. _servDate is used when a remote record exists
                    // and _servDate is non-empty; otherwise the time comes from getTimeServerTime.
                    if (_remoteInfo != string.Empty)
                    {
                        //使用Server提供的时间作为本地系统临时时间
                        if (_servDate != string.Empty) dtServer = Convert.ToDateTime(_servDate);
                        else dtServer = getTimeServerTime();
                    }
                    else dtServer = getTimeServerTime();
                    // Both ends of the window are inclusive.
                    if (dtServer >= dtBefore && dtServer <= dtAfter)
                    {
                        // With nothing selected, the first displayable batch and the first start
                        // time are used.
                        if (this.cbxSimulateItem.SelectedIndex == -1) { this.cbxSimulateItem.SelectedIndex = 0; }
                        DataSet ds = new DataSet();
                        ds.ReadXml(_bidItemDir);
                        int dgTmpIndex = -1, dgIndex;
                        // Turns the combo index into a row index by counting only rows whose
                        // displayInSimulation is true. For example, with flags true,false,true and
                        // selection 1, the count reaches 1 at row 2, so dgIndex is 2.
                        for (dgIndex = 0; dgIndex < ds.Tables[0].Rows.Count; dgIndex++)
                        {
                            if (Convert.ToBoolean(ds.Tables[0].Rows[dgIndex]["displayInSimulation"].ToString()))
                            {
                                dgTmpIndex++;
                            }
                            if (dgTmpIndex == this.cbxSimulateItem.SelectedIndex) break;
                        }
                        // The "time" column is a year-and-month stamp that also names the batch
                        // file; for example, "201003" gives "201003.xml", year 2010 and month 03.
                        string dgFileName = ds.Tables[0].Rows[dgIndex]["time"].ToString() + ".xml";
                        int dgStartTime = System.Convert.ToInt32(ds.Tables[0].Rows[dgIndex]["startTime"].ToString());
                        // The start is 10:00 on the row's "date" day plus startTime seconds. For
                        // example, date 20 and startTime 3150 give 2010-03-20 10:52:30.
                        DateTime startTime = new DateTime(System.Convert.ToInt32(dgFileName.Substring(0, 4)), System.Convert.ToInt32(dgFileName.Substring(4, 2)),
                                System.Convert.ToInt32(ds.Tables[0].Rows[dgIndex]["date"].ToString()), 10, 0, 0).Add(new TimeSpan(0, 0, dgStartTime));
                        int licenseNum = System.Convert.ToInt32(ds.Tables[0].Rows[dgIndex]["licenseNum"].ToString());
                        if (this.cbxSimulateStartTime.SelectedIndex == -1) { this.cbxSimulateStartTime.SelectedIndex = 0; }
                        // The time of day is then rebuilt from the chosen start-time slot, so only
                        // its date comes from the row. FormPractise still receives the row's own
                        // startTime as its second argument.
                        startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 10, 0, 0).Add(new TimeSpan(0, 0, System.Convert.ToInt32(cbxSimulateStartTime.SelectedValue)));

                        #region 进入仿真域
                        // The main window stays hidden while the modal practice window is open and
                        // is shown again when ShowDialog returns.
                        this.Visible = false;
                        MessageBox.Show("请注意：这仅仅是一个模拟仿真程序，您在本程序上的的任何操作都与上海国际商品交易中心\n\n提供的拍卖程序无关。您的出价信息不会被真实地提交到竞拍服务器。",
                            "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        new FormPractise(dgFileName, dgStartTime, startTime, licenseNum).ShowDialog();
                        this.Visible = true;
                        #endregion
                    }
                    else practiseBid();
                }
                #endregion
            }
            else practiseBid();

            #region 仿真结果是否显示
            // Reloads sysInfo.xml after any dialog has closed and sets the checkbox from
            // practiseResultHide. This runs on every path, including after practiseBid.
            DataSet dsTmp = new DataSet();
            dsTmp.ReadXml("../../data/sysInfo.xml");
            this.cbxHidePractiseResult.Checked = Convert.ToBoolean(dsTmp.Tables[0].Rows[0]["practiseResultHide"].ToString());
            #endregion
        }

        /// <summary>
        /// Runs a fixed demo batch, the same values cbxSimulateItem_SelectedIndexChanged uses with
        /// no selection, through simulTot.dll. The DLL is decrypted with a key derived from the
        /// last 32 bytes of this executable and loaded into a throwaway AppDomain.
        /// </summary>
        private void practiseBid()
        {
            // A selected batch or start time is not used in demo mode, so a tip is shown first.
            if (this.cbxSimulateItem.SelectedIndex != -1 || this.cbxSimulateStartTime.SelectedIndex != -1)
            {
                new FormTip(4, this).ShowDialog();
            }

            #region 完整性校验
            // The practice form is built here but not shown directly; it is passed, together with
            // this form, to the DLL method as invokeArg.
            FormPractise formPractise = new FormPractise("201003.xml", 3150, new DateTime(2010, int.Parse("03"), 20, 10, 52, 30), 8000);
            object[] invokeArg = new object[] { this, formPractise };
            Assembly assem = this.GetType().Assembly;
            string fileName = assem.Location;
            FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            // The file must be longer than 32 bytes; otherwise the stream is closed and the main
            // form is closed.
            if (stream.Length > 32)
            {
                int i;
                byte[] toDecLeftBytesAes = new byte[32];
                stream.Seek(-32, SeekOrigin.End);
                stream.Read(toDecLeftBytesAes, 0, 32);
                stream.Close();
                MD5 md5Inst = MD5.Create();
                byte[] md5B = md5Inst.ComputeHash(toDecLeftBytesAes);
                byte[] rinjaelKeyByte = new byte[8];
                for (i = 0; i < 8; i++)
                {
                    // Each key byte is the sum of two consecutive MD5 bytes modulo 255, giving a
                    // value from 0 to 254. For example, 0xFF and 0x01 give 256 % 255 = 1. The
                    // eight key bytes use the first 16 bytes of the hash.
                    rinjaelKeyByte[i] = Convert.ToByte(Convert.ToChar(Convert.ToUInt16(Convert.ToChar(md5B[i * 2]) + Convert.ToChar(md5B[i * 2 + 1])) % 255));
                }
                string dll = Path.GetFullPath("../../dll/simulTot.dll");
                string strTime = "simulTot.simulTotDll";
                string strTime2 = "simulTotRun";
                // The decrypted copy is written next to the DLL as "simulTot_decrypted.dll" and
                // deleted again on both the success and failure paths.
                string sssssss = dll.Substring(0, dll.Length - 4) + "_decrypted.dll";
                // A separate AppDomain is used because .NET can only unload an assembly together
                // with its domain. Unloading it releases the decrypted file so it can be deleted.
                AppDomain ad = AppDomain.CreateDomain("DLL Unload");
                ProxyObject_Bool po = null;
                try
                {
                    DecFS(rinjaelKeyByte, dll, sssssss);
                    string location = Assembly.GetExecutingAssembly().Location;
                    // The proxy type is created inside the new domain from this same executable,
                    // and the decrypted assembly is loaded there through the proxy.
                    po = (ProxyObject_Bool)ad.CreateInstanceFromAndUnwrap(location, "VelriTro.ProxyObject_Bool");
                    po.LoadAssembly(sssssss);

                    // Calls simulTotRun on simulTot.simulTotDll. A true result opens the
                    // registration view through btnRegister_Click.
                    if (po.Invoke(strTime, strTime2, invokeArg))
                    {
                        btnRegister_Click(new object(), new EventArgs());
                    }
                    AppDomain.Unload(ad);
                    po = null;
                }
                catch
                {
                    // On any failure in decrypting, loading or invoking, the method unloads the
                    // domain, deletes the decrypted file and closes the main form.
                    AppDomain.Unload(ad);
                    po = null;
                    if (File.Exists(sssssss)) File.Delete(sssssss);
                    Close();
                    return;
                }

                if (File.Exists(sssssss)) File.Delete(sssssss);
                return;
            }
            // The executable was 32 bytes or shorter, so the method closes the main form without
            // running the demo.
            stream.Close();
            //程序不完整退出
            Close();
            #endregion
        }
        #endregion

        #region 仿真对比
        /// <summary>
        /// Hides the main window while the modal evaluation window is open.
        /// </summary>
        private void btnPractiseEvaluation_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            new FormPractiseEvaluation().ShowDialog();
            this.Visible = true;
        }
        #endregion

        /// <summary>
        /// Rebuilds the start-time choices for the selected batch. The batch's start second is
        /// rounded up to the next slot, and every later slot up to the end of the session is
        /// listed.
        /// </summary>
        private void cbxSimulateItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iStartTime;
            string time;
            DataSet ds = new DataSet();
            ds.ReadXml(_bidItemDir);
            int dYear, dMonth, dDay;

            #region 如无其他批次
            // With no batch selected, the same fixed batch as practiseBid is used (201003, 3150
            // seconds, day 20), and the start-time controls keep their current visibility.
            if (this.cbxSimulateItem.SelectedIndex == -1)
            {
                time = "201003.xml";
                iStartTime = 3150;
                dYear = System.Convert.ToInt32(time.Substring(0, 4));
                dMonth = System.Convert.ToInt32(time.Substring(4, 2));
                dDay = 20;
                DateTime startTime = new System.DateTime(dYear, dMonth, dDay, 10, 52, 30);
            }
            #endregion
            #region 有其他批次
            else
            {
                this.lblSimulateStartTime.Visible = true;
                this.cbxSimulateStartTime.Visible = true;
                // This mapping from combo index to row is the same as in btnSimulation_Click, so
                // both pick the same row for the same selection.
                int dgTmpIndex = -1, dgIndex;
                for (dgIndex = 0; dgIndex < ds.Tables[0].Rows.Count; dgIndex++)
                {
                    if (Convert.ToBoolean(ds.Tables[0].Rows[dgIndex]["displayInSimulation"].ToString()))
                    {
                        dgTmpIndex++;
                    }
                    if (dgTmpIndex == this.cbxSimulateItem.SelectedIndex) break;
                }
                time = ds.Tables[0].Rows[dgIndex]["time"].ToString() + ".xml";
                iStartTime = System.Convert.ToInt32(ds.Tables[0].Rows[dgIndex]["startTime"].ToString());
                dYear = System.Convert.ToInt32(time.Substring(0, 4));
                dMonth = System.Convert.ToInt32(time.Substring(4, 2));
                dDay = System.Convert.ToInt32(ds.Tables[0].Rows[dgIndex]["date"].ToString());
                DateTime startTime = new System.DateTime(dYear, dMonth, dDay, 10, 0, 0).Add(new TimeSpan(0, 0, iStartTime));
            }
            #endregion

            #region 候选时间
            int timeDivider;//起始时间索引
            DataTable dt = new DataTable();
            DataRow dr;
            DateTime tmp;
            dt.Columns.Add("startTimeText");
            dt.Columns.Add("startTimeValue");
            // Personal bids, and company bids in batches before 2014, use slots between 3000 and
            // 5340 seconds after 10:00. All other cases use slots between 15600 and 17940 seconds
            // after 10:00, which is 14:20 to 14:59.
            if (_bidType == BidType.Personal || (_bidType == BidType.Company && Convert.ToInt32(time.Substring(0, 4)) < 2014))
            {
                // Rounds the start up to a slot boundary. Slots are 300 seconds apart up to 5100
                // and 60 seconds apart after that; a start past 5280 becomes 5340.
                if (iStartTime <= 3000) timeDivider = 3000;
                else if (iStartTime <= 3300) timeDivider = 3300;
                else if (iStartTime <= 3600) timeDivider = 3600;
                else if (iStartTime <= 3900) timeDivider = 3900;
                else if (iStartTime <= 4200) timeDivider = 4200;
                else if (iStartTime <= 4500) timeDivider = 4500;
                else if (iStartTime <= 4800) timeDivider = 4800;
                else if (iStartTime <= 5100) timeDivider = 5100;
                else if (iStartTime <= 5160) timeDivider = 5160;
                else if (iStartTime <= 5220) timeDivider = 5220;
                else if (iStartTime <= 5280) timeDivider = 5280;
                else timeDivider = 5340;

                // For example, iStartTime 3150 rounds to 3300 and lists 3300, 3600, … 4800, 5100,
                // 5160, 5220, 5280, 5340, shown as 10:55 through 11:29.
                while (timeDivider < 5400)
                {
                    dr = dt.NewRow();
                    tmp = new DateTime(dYear, dMonth, dDay, 10, 0, 0).Add(new TimeSpan(0, 0, timeDivider));
                    dr["startTimeValue"] = timeDivider.ToString();
                    // Minutes are not zero-padded, so 10:05 is shown as "10时5分".
                    dr["startTimeText"] = tmp.Hour.ToString() + "时" + tmp.Minute.ToString() + "分";
                    dt.Rows.Add(dr);
                    // After 4800 the step of 300 lands on 5100, and from then on the step is 60
                    // until 5400 is reached.
                    if (timeDivider <= 4800) timeDivider += 300;
                    else timeDivider += 60;
                }
            }
            else
            {
                if (iStartTime <= 15600) timeDivider = 15600;
                else if (iStartTime <= 15900) timeDivider = 15900;
                else if (iStartTime <= 16200) timeDivider = 16200;
                else if (iStartTime <= 16500) timeDivider = 16500;
                else if (iStartTime <= 16800) timeDivider = 16800;
                else if (iStartTime <= 17100) timeDivider = 17100;
                else if (iStartTime <= 17400) timeDivider = 17400;
                else if (iStartTime <= 17700) timeDivider = 17700;
                else if (iStartTime <= 17760) timeDivider = 17760;
                else if (iStartTime <= 17820) timeDivider = 17820;
                else if (iStartTime <= 17880) timeDivider = 17880;
                else timeDivider = 17940;

                // Same scheme as above. After 17400 the step lands on 17700, then one-minute steps
                // follow until 18000 is reached.
                while (timeDivider < 18000)
                {
                    dr = dt.NewRow();
                    tmp = new DateTime(dYear, dMonth, dDay, 10, 0, 0).Add(new TimeSpan(0, 0, timeDivider));
                    dr["startTimeValue"] = timeDivider.ToString();
                    dr["startTimeText"] = tmp.Hour.ToString() + "时" + tmp.Minute.ToString() + "分";
                    dt.Rows.Add(dr);
                    if (timeDivider <= 17400) timeDivider += 300;
                    else timeDivider += 60;
                }
            }
            // The combo's SelectedValue becomes the slot's seconds as a string, which
            // btnSimulation_Click converts with ToInt32.
            this.cbxSimulateStartTime.DataSource = dt;
            this.cbxSimulateStartTime.DisplayMember = "startTimeText";
            this.cbxSimulateStartTime.ValueMember = "startTimeValue";
            #endregion
        }

        private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This dialog is modal, but the main window stays visible behind it.
            new FormPractiseDiffer().ShowDialog();
        }

        /// <summary>
        /// Runs the same registration decoding and window check as btnSimulation_Click. A failure
        /// at any step shows FormTip(1) instead of the demo, and success opens the bid-number
        /// history window.
        /// </summary>
        private void btnPrice_BidNumDetail_Click(object sender, EventArgs e)
        {
            #region 验证注册码信息
            ///////////////////////////验证注册码//////////////////////////////

            DataSet dsReg = new DataSet();
            dsReg.ReadXml("../../data/sysInfo.xml");
            int i;
            string cRegCode = dsReg.Tables[0].Rows[0]["regCode"].ToString();
            string strN = "AQAB";
            const string strD = "yi2XKdUdxTfXgiqfjzdePAyTy8RT5xqPaYDPtPn2dSlU/TDy/e+AElUZ+2rW/voyhnt5nK01xbogbw/DhaI9uYB0Z6N0/o56pU8r8zs3/K2Yvrba38Hzhs+IcNSuP029jn4OAFBXt5KZJEC58m73kroj8sLz69VuMjmavwYU9RUHoQdndH++Plza53AOhrXY0AAnQXTo1o0TAsuqhIx+7PEX+kwQUKw1P6VaPk5Q8psfLT69sdr7/jWX/4HEucTGGvpo3hBnznznmbqTnJgUWuVnMeHhhw3p/5AjBT0nd2yQTaGqWkvz1i1iCUsf8YecqGwWS8V+dW/Se3MzyZXB5w==";
            string cClientMac = encryptPwd(new FS_GetMcieoe().getMcieoe());

            //***********注册码解密***********//
            int iStart;
            string decrtedCode, cLeftPart = "";
            DateTime dtBefore = new DateTime(2099, 12, 30);
            DateTime dtAfter = new DateTime(1999, 1, 1);

            char cTmp;
            if (cRegCode.Length < 652) { decrtedCode = ""; }
            else
            {
                try
                {
                    int offSet = 0;
                    for (i = 0; i < 16; i++)
                    {
                        cTmp = System.Convert.ToChar(cRegCode.Substring(i, 1));
                        if ((cTmp >= '0' && cTmp <= '9')) offSet += (cTmp - '0');
                        if ((cTmp >= 'A' && cTmp <= 'F')) offSet += (cTmp - 'A' + 10);
                    }
                    offSet += 16;
                    string sPwdTmp = getSourceFormatedStr(cRegCode.Substring(offSet, 108));
                    cRegCode = cRegCode.Substring(0, offSet) + cRegCode.Substring(offSet + 108, 544 - offSet);
                    dtBefore = System.Convert.ToDateTime(decryptPwd(sPwdTmp.Substring(0, 24)));
                    dtAfter = System.Convert.ToDateTime(decryptPwd(sPwdTmp.Substring(30, 24)));

                    decrtedCode = cRegCode.Substring(1, 1) + cRegCode.Substring(0, 1);//注册码偏移字符串 0 - 255
                    iStart = System.Convert.ToUInt16(decrtedCode, 16);//起始更改位置
                    if (iStart < 2) iStart = 2;//不许替换第一和第二位
                    cLeftPart = cRegCode.Substring(iStart, 32);
                    cRegCode = cRegCode.Substring(0, iStart) + cRegCode.Substring(iStart + 32, cRegCode.Length - iStart - 32);

                    for (i = 1; i < 256; i++)
                    {
                        uint uiTmp = System.Convert.ToUInt16(cRegCode.Substring(i * 2 + 1, 1) + cRegCode.Substring(i * 2, 1), 16);
                        uint uiTmp2 = System.Convert.ToUInt16(cLeftPart.Substring(i % 8 * 2, 2), 16);
                        decrtedCode = decrtedCode + System.Uri.HexEscape(System.Convert.ToChar(uiTmp ^ uiTmp2)).ToString().Substring(1, 2);
                    }

                    byte[] exp = Convert.FromBase64String(strN);
                    byte[] mod = Convert.FromBase64String(strD);

                    BigInteger expB = new BigInteger(exp);
                    BigInteger modB = new BigInteger(mod);
                    // The decoded value goes through encryptPwd, the same form as cClientMac, so
                    // the two can be compared directly.
                    decrtedCode = encryptPwd(encSat(decrtedCode, expB, modB));
                }
                catch
                {
                    decrtedCode = "";
                }
            }
            #endregion

            #region 结果处理
            if (cClientMac == decrtedCode)
            {
                #region 拍卖管理服务器有效期限验证
                if (_remoteInfo != string.Empty && _remoteInfo != "NULLBILL")
                {
                    DateTime dtTmp = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(0, 24)));
                    if (dtTmp > dtBefore) dtBefore = dtTmp;
                    dtTmp = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(24, 24)));
                    if (dtTmp < dtAfter) dtAfter = dtTmp;
                }
                // An inverted window shows the tip and returns early, before any time source is
                // queried.
                if (dtBefore > dtAfter) { new FormTip(1, this).ShowDialog(); return; }
                #endregion

                #region 获取竞价历史数据
                DateTime dtServer;
                if (_remoteInfo != string.Empty)
                {
                    //使用Server提供的时间作为本地系统临时时间
                    if (_servDate != string.Empty) dtServer = Convert.ToDateTime(_servDate);
                    else dtServer = getTimeServerTime();
                }
                else dtServer = getTimeServerTime();
                // The window is inclusive at both ends; a time outside it shows the same tip as a
                // code mismatch.
                if (dtServer >= dtBefore && dtServer <= dtAfter)
                {
                    new FormDataAnalysis_HistroyBid().ShowDialog();
                }
                else
                {
                    new FormTip(1, this).ShowDialog();
                }
                #endregion
            }
            else
            {
                new FormTip(1, this).ShowDialog();
            }
            #endregion
        }

        //竞价历史数据趋势
        private void btnBidHistoryTrend_Click(object sender, EventArgs e)
        {
            #region 验证注册码信息
            ///////////////////////////验证注册码//////////////////////////////

            DataSet dsReg = new DataSet();
            // The same decoding and checks as btnPrice_BidNumDetail_Click, ending in the bid-trend
            // window instead.
            dsReg.ReadXml("../../data/sysInfo.xml");
            int i;
            string cRegCode = dsReg.Tables[0].Rows[0]["regCode"].ToString();
            string strN = "AQAB";
            const string strD = "yi2XKdUdxTfXgiqfjzdePAyTy8RT5xqPaYDPtPn2dSlU/TDy/e+AElUZ+2rW/voyhnt5nK01xbogbw/DhaI9uYB0Z6N0/o56pU8r8zs3/K2Yvrba38Hzhs+IcNSuP029jn4OAFBXt5KZJEC58m73kroj8sLz69VuMjmavwYU9RUHoQdndH++Plza53AOhrXY0AAnQXTo1o0TAsuqhIx+7PEX+kwQUKw1P6VaPk5Q8psfLT69sdr7/jWX/4HEucTGGvpo3hBnznznmbqTnJgUWuVnMeHhhw3p/5AjBT0nd2yQTaGqWkvz1i1iCUsf8YecqGwWS8V+dW/Se3MzyZXB5w==";
            string cClientMac = encryptPwd(new FS_GetMcieoe().getMcieoe());

            //***********注册码解密***********//
            int iStart;
            string decrtedCode, cLeftPart = "";
            DateTime dtBefore = new DateTime(2099, 12, 30);
            DateTime dtAfter = new DateTime(1999, 1, 1);

            char cTmp;
            if (cRegCode.Length < 652) { decrtedCode = ""; }
            else
            {
                try
                {
                    int offSet = 0;
                    for (i = 0; i < 16; i++)
                    {
                        cTmp = System.Convert.ToChar(cRegCode.Substring(i, 1));
                        if ((cTmp >= '0' && cTmp <= '9')) offSet += (cTmp - '0');
                        if ((cTmp >= 'A' && cTmp <= 'F')) offSet += (cTmp - 'A' + 10);
                    }
                    offSet += 16;
                    string sPwdTmp = getSourceFormatedStr(cRegCode.Substring(offSet, 108));
                    cRegCode = cRegCode.Substring(0, offSet) + cRegCode.Substring(offSet + 108, 544 - offSet);
                    dtBefore = System.Convert.ToDateTime(decryptPwd(sPwdTmp.Substring(0, 24)));
                    dtAfter = System.Convert.ToDateTime(decryptPwd(sPwdTmp.Substring(30, 24)));

                    decrtedCode = cRegCode.Substring(1, 1) + cRegCode.Substring(0, 1);//注册码偏移字符串 0 - 255
                    iStart = System.Convert.ToUInt16(decrtedCode, 16);//起始更改位置
                    if (iStart < 2) iStart = 2;//不许替换第一和第二位
                    cLeftPart = cRegCode.Substring(iStart, 32);
                    cRegCode = cRegCode.Substring(0, iStart) + cRegCode.Substring(iStart + 32, cRegCode.Length - iStart - 32);

                    for (i = 1; i < 256; i++)
                    {
                        uint uiTmp = System.Convert.ToUInt16(cRegCode.Substring(i * 2 + 1, 1) + cRegCode.Substring(i * 2, 1), 16);
                        uint uiTmp2 = System.Convert.ToUInt16(cLeftPart.Substring(i % 8 * 2, 2), 16);
                        decrtedCode = decrtedCode + System.Uri.HexEscape(System.Convert.ToChar(uiTmp ^ uiTmp2)).ToString().Substring(1, 2);
                    }

                    byte[] exp = Convert.FromBase64String(strN);
                    byte[] mod = Convert.FromBase64String(strD);

                    BigInteger expB = new BigInteger(exp);
                    BigInteger modB = new BigInteger(mod);
                    decrtedCode = encryptPwd(encSat(decrtedCode, expB, modB));
                }
                catch
                {
                    decrtedCode = "";
                }
            }

            #endregion

            #region 结果处理
            if (cClientMac == decrtedCode)
            {
                #region 拍卖管理服务器有效期限验证
                if (_remoteInfo != string.Empty && _remoteInfo != "NULLBILL")
                {
                    DateTime dtTmp = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(0, 24)));
                    if (dtTmp > dtBefore) dtBefore = dtTmp;
                    dtTmp = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(24, 24)));
                    if (dtTmp < dtAfter) dtAfter = dtTmp;
                }
                // An inverted window, including the one left by the defaults, stops here with the
                // tip.
                if (dtBefore > dtAfter) { new FormTip(1, this).ShowDialog(); return; }
                #endregion

                #region 获取竞价历史数据
                DateTime dtServer;
                if (_remoteInfo != string.Empty)
                {
                    //使用Server提供的时间作为本地系统临时时间
                    if (_servDate != string.Empty) dtServer = Convert.ToDateTime(_servDate);
                    else dtServer = getTimeServerTime();
                }
                else dtServer = getTimeServerTime();
                if (dtServer >= dtBefore && dtServer <= dtAfter)
                {
                    // This window opens only when the code matches and the server time falls
                    // inside the window.
                    new FormDataAnalysis_BidTrend().ShowDialog();
                }
                else
                {
                    new FormTip(1, this).ShowDialog();
                }
                #endregion
            }
            else
            {
                new FormTip(1, this).ShowDialog();
            }
            #endregion
        }
    }
}
