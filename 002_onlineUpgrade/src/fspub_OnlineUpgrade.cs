/*
 * Checks a MySQL update catalogue for a newer release of the running WinForms program and, if one
 * exists, downloads an upgrade executable and closes the main form so it can run.
 * startOnlineUpgrade starts downloadUpdatePatch on a thread pool thread through an asynchronous
 * delegate call. When it finishes, ACStartUpgrade receives its status string: "succ", "fail",
 * "abort", "latest" or "noConnect". Each query helper loads the connection string lazily, calling
 * setConnectionStr while _connectionStr is empty; that fetches an encrypted value from the update
 * server and decrypts it. Dialogs raised by the worker go through showMessageBox, which marshals
 * them onto the main form's thread.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using System.Net;
using MySql.Data.MySqlClient;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;//用于解密
using System.Text;

namespace onlineUpgrade
{
    /// <summary>
    /// Holds the product identity, language and localized texts fixed at construction.
    /// startOnlineUpgrade starts the upgrade flow, while execNoQueryDB and queryDB(string) give
    /// callers the same lazily configured database.
    /// </summary>
    public class fspub_OnlineUpgrade
    {
        /// <summary>
        /// Empty means not yet loaded; each database method checks this and calls setConnectionStr
        /// first, so the first query of an instance triggers the download of the encrypted string.
        /// </summary>
        private string _connectionStr = "";//数据库连接字符串

        /// <summary>
        /// The update server's address: the setting updateServer of the program's config file, or the vendor's own.
        /// </summary>
        public static string UpdateServer = ConfigurationManager.AppSettings["updateServer"] ?? "http://www.update-server.example/";

        /// <summary>
        /// Matched against the product name column in every catalogue query.
        /// </summary>
        private string _prodID;
        private string _prodFullName;
        /// <summary>
        /// Must be "CHS" or "EN", since the constructor throws otherwise; it also filters rows of
        /// the patch table.
        /// </summary>
        private string _lang;
        /// <summary>
        /// When true, only the start notice and the no-update, no-connection and failure messages
        /// are suppressed; the new-version notice and the Yes/No framework prompts still appear.
        /// </summary>
        private bool _silentUpgrade;
        /// <summary>
        /// Used to marshal dialogs onto the UI thread, and closed once a patch has been downloaded.
        /// </summary>
        private Form _mainForm;
        /// <summary>
        /// Only element 0 is written, set to "true" after a successful download, so the caller must
        /// pass an array of at least one element and can read the flag through its own reference.
        /// </summary>
        private string[] _runUpdate;

        /// <summary>
        /// The texts are built once for the chosen language; when prompting, the framework version
        /// is inserted between each Str1/Str2 pair.
        /// </summary>
        private string _mbxStartUpgradeCheck;
        private string _mbxNeedUpdate;
        private string _mbxSingleVerUpgradeStr1;
        private string _mbxSingleVerUpgradeStr2;
        private string _mbxMultiVerUpgradeStr1;
        private string _mbxMultiVerUpgradeStr2;
        private string _mbxNoUpdate;
        private string _mbxUpdateNoInternet;
        private string _mbxUpdateFailed;
        private string _mbxDownloadUpdatePatchFinished;

        /// <summary>
        /// Matches downloadUpdatePatch so it can be started with BeginInvoke and finished with
        /// EndInvoke in ACStartUpgrade.
        /// </summary>
        private delegate string DeleDownUpgrade();

        public fspub_OnlineUpgrade(string prodID, string prodFullName, string lang, bool silentUpgrade, Form mainForm, string[] runUpdate)
        {
            _lang = lang;
            _prodID = prodID;
            _prodFullName = prodFullName;
            _silentUpgrade = silentUpgrade;
            _mainForm = mainForm;
            _runUpdate = runUpdate;

            if (lang == "CHS")
            {
                _mbxStartUpgradeCheck = "开始连接在线更新服务器，您可以继续使用其它功能。";
                _mbxNeedUpdate = prodFullName + "已经有新版本，点击确定开始下载升级包。在这段时间您可以继续使用本软件。";
                _mbxSingleVerUpgradeStr1 = prodFullName + "已经有新版本，升级到新版本需要微软.NET框架";
                _mbxSingleVerUpgradeStr2 = "支持。如果您已经安装了该框架，请点击“确定”继续升级；如果没有或不确定，请先点击“取消”，访问http://www.update-server.example/chs/framework.aspx下载安装该框架后继续升级。";
                _mbxMultiVerUpgradeStr1 = prodFullName + "已经有多个新版本，注意最新版本需要微软.NET框架";
                _mbxMultiVerUpgradeStr2 = "支持。如果您如果您已经安装了该框架，请点击“确定”升级到最新版本；如果没有或不确定，请先点击“取消”升级到次新版本。您也可以访问http://www.update-server.example/chs/framework.aspx下载安装该框架后继续升级。";
                _mbxNoUpdate = "您使用的软件是最新版本，无需升级。";
                _mbxUpdateNoInternet = "在线更新失败，无法连接到更新服务器，请稍后再试。";
                _mbxUpdateFailed = "请联系我们手动升级或访问http://www.update-server.example下载最新安装包。";
                _mbxDownloadUpdatePatchFinished = "完成下载，点击确定运行升级包。注意：升级过程中将自动关闭本软件。";
            }
            else if (lang == "EN")
            {
                _mbxStartUpgradeCheck = "Start connecting to the online upgrade server.You may continue using the software until we inform you.";
                _mbxNeedUpdate = "New version of " + prodFullName + " available,click OK to start downloading new patch.The upgrading process will automatically start later.";
                _mbxSingleVerUpgradeStr1 = "New version of " + prodFullName + " available.Running new version requires Microsoft .Net framework ";
                _mbxSingleVerUpgradeStr2 = " .If you have already installed it,click OK to continue.Otherwise click NO and refer to http://www.update-server.example/frameworkEn.aspx to download the framework first.";
                _mbxMultiVerUpgradeStr1 = "New version of " + prodFullName + " available.Running the latest version requires Microsoft .Net framework ";
                _mbxMultiVerUpgradeStr2 = " .If you have already installed it,click OK to upgrade to the latest version.Otherwise click NO to choose the later one.You may also visit http://www.update-server.example/frameworkEn.aspx to download the framework first.";
                _mbxNoUpdate = "You are using the latest version.";
                _mbxUpdateNoInternet = "Sorry,failed to upgrade without active Internet connection.Please try again later.";
                _mbxUpdateFailed = "Please contact us to start manual upgrading or you may visit http://www.update-server.example to download the upgrade patch.";
                _mbxDownloadUpdatePatchFinished = "Download upgrade patch completed.Click OK to quit the software and start upgrading.";
            }
            else
            {
                // Any other language code stops construction, so no instance exists with unset
                // message texts.
                throw (new Exception(@"在线升级模块初始化出错：不支持的语言"));
            }
        }

        /// <summary>
        /// 开始在线升级检查
        /// </summary>
        public void startOnlineUpgrade()
        {
            if (!_silentUpgrade)
            {
                // This MessageBox runs on the caller's thread and blocks until dismissed, so the
                // background check does not start before the user closes the notice.
                MessageBox.Show(_mbxStartUpgradeCheck);
            }
            DeleDownUpgrade deleDU = new DeleDownUpgrade(downloadUpdatePatch);
            // Runs downloadUpdatePatch on a thread pool thread and returns at once; ACStartUpgrade
            // is called on completion, and no state object is passed.
            deleDU.BeginInvoke(new AsyncCallback(ACStartUpgrade), null);
        }

        #region 在线升级组件内部方法

        //版本号的前两位，逐位按数字比较，例如：2.0.1.0返回的是2.0，2.10高于2.9
        private Version getVersion(string version)
        {
            string tVersion;
            int iPos = version.IndexOf('.');
            if (iPos != -1)
            {
                tVersion = version.Substring(0, iPos + 1);
                version = version.Substring(iPos + 1, version.Length - iPos - 1);
                iPos = version.IndexOf('.');

                if (iPos != -1)
                {
                    version = version.Substring(0, iPos);
                    tVersion += version;
                }
                else
                {
                    tVersion += version;
                }
            }
            else
            {
                // A bare major number such as "3" becomes "3.0", because Version needs at least
                // two parts.
                tVersion = version + ".0";
            }
            return new Version(tVersion);
        }

        //string类型的版本号，例如：2.0.1.0返回的是“2.0”
        private string getStrVersion(string version)
        {
            if (version.IndexOf('.') < 0)
            {
                return version;
            }

            //截取后一部分，即版本的第二位数字及之后部分
            string subStr = version.Substring(version.IndexOf('.') + 1);

            if (subStr.IndexOf('.') < 0)
            {
                return version;
            }

            //截取版本的第三位数字及之后部分
            subStr = subStr.Substring(subStr.IndexOf('.') + 1);

            //返回版本的第一、第二位数字
            return version.Substring(0, version.Length - subStr.Length - 1);
        }

        //返回升级包下载地址，没有，返回null
        private string returnAddress(string frameWorkVersion)
        {
            if (_connectionStr == "")
            {
                setConnectionStr();
            }

            string currProdVersion = getStrVersion(Application.ProductVersion.ToString());
            string sqlStr;
            DataTable dataSet;

            sqlStr = "Select address from freeman_updatePatch where productName=@productName and oldVersion=@oldVersion and frameworkVersion=@frameworkVersion and lang=@lang";
            dataSet = queryDB(sqlStr,
                new MySqlParameter("@productName", _prodID),
                new MySqlParameter("@oldVersion", currProdVersion),
                new MySqlParameter("@frameworkVersion", frameWorkVersion),
                new MySqlParameter("@lang", _lang));
            if (dataSet == null || dataSet.Rows.Count == 0)//不存在（未连接数据库也会导致这里为null）
            {
                // The literal text "null", not a null reference, signals no match; every caller
                // compares against that text.
                return "null";
            }

            return dataSet.Rows[0][0].ToString();
        }

        //返回下载地址，先查询完全发布表，没有，返回null
        private string returnCompleteAddress(string frameWorkVersion)
        {
            if (_connectionStr == "")
            {
                setConnectionStr();
            }
            string sqlStr;
            DataTable dataSet;

            // oldVersion '0.0' marks a full package usable from any installed version; the
            // download paths fall back to it when no version-specific patch exists.
            sqlStr = "Select address from freeman_updatePatch where productName=@productName and oldVersion='0.0' and frameworkVersion=@frameworkVersion and lang=@lang";
            dataSet = queryDB(sqlStr,
                new MySqlParameter("@productName", _prodID),
                new MySqlParameter("@frameworkVersion", frameWorkVersion),
                new MySqlParameter("@lang", _lang));
            if (dataSet == null || dataSet.Rows.Count == 0)//不存在（未连接数据库也会导致这里为null）
            {
                return "null";
            }

            return dataSet.Rows[0][0].ToString();
        }

        /// <summary>
        /// Maps a two-part product version to the .NET framework version it runs on, returning
        /// "null" if the version is not listed.
        /// </summary>
        private string getCurrFramework(string currProdVersion)
        {
            if (_connectionStr == "")
            {
                setConnectionStr();
            }
            string sqlStr;
            DataTable dataSet;

            sqlStr = "Select frameworkVersion from freeman_prodFrameVersion where prodName=@prodName and prodVersion=@prodVersion";
            dataSet = queryDB(sqlStr,
                new MySqlParameter("@prodName", _prodID),
                new MySqlParameter("@prodVersion", currProdVersion));
            if (dataSet == null || dataSet.Rows.Count == 0)//不存在（未连接数据库也会导致这里为null）
            {
                return "null";
            }

            return dataSet.Rows[0][0].ToString();
        }

        /// <summary>
        /// Finds the highest listed product version for a framework; only the first row of the
        /// descending sort is used, so that ordering decides which version counts as latest.
        /// </summary>
        private string getLatestProdVersion(string frameworkVersion)
        {
            if (_connectionStr == "")
            {
                setConnectionStr();
            }
            string sqlStr;
            DataTable dataSet;

            sqlStr = "Select prodVersion from freeman_prodFrameVersion where prodName=@prodName and frameworkVersion=@frameworkVersion order by prodVersion desc";
            dataSet = queryDB(sqlStr,
                new MySqlParameter("@prodName", _prodID),
                new MySqlParameter("@frameworkVersion", frameworkVersion));
            if (dataSet == null || dataSet.Rows.Count == 0)//不存在（未连接数据库也会导致这里为null）
            {
                return "null";
            }

            return dataSet.Rows[0][0].ToString();
        }

        /// <summary>
        /// 下载升级包
        /// </summary>
        private string downloadUpdatePatch()
        {
            // Every exception in the flow, whether from the network, the database, an empty
            // product list or the download, lands in the catch below and yields "noConnect".
            try
            {
                if (_connectionStr == "")
                {
                    setConnectionStr();
                }

                //先检查是否升级，4位数字的比大小
                string sqlStr = "Select * from freeman_prodList where prodName=@prodName";
                DataTable moduleList = queryDB(sqlStr, new MySqlParameter("@prodName", _prodID));
                string appversion = Application.ProductVersion.ToString();
                Version currVersion = getVersion(appversion);
                Version databaseNewestVersion = getVersion(moduleList.Rows[0]["version"].ToString());

                //如果数据库中该产品的最新版本较新
                if (databaseNewestVersion > currVersion)
                {
                    //给出正确下载地址，其实就是正确的升级包
                    string currFramework = getCurrFramework(getStrVersion(appversion));
                    if (currFramework == "null")//获取当前产品对应的微软.NET框架失败
                    {
                        return "fail";
                    }

                    string latestProdVersion = getLatestProdVersion(currFramework);
                    if (latestProdVersion == "null")//获取该框架下最新产品版本失败
                    {
                        return "fail";
                    }

                    // Three cases follow. If the newest version for the installed framework equals
                    // the server's newest, the upgrade stays on that framework and starts without
                    // a question. Otherwise, if the installed version is already newest for its
                    // framework, the only upgrade needs another framework and the user may
                    // decline. Otherwise both exist, and the answer picks which.
                    if (latestProdVersion == getStrVersion(moduleList.Rows[0]["version"].ToString()))//如果可升级版本已经是该框架下最新版本
                    {
                        showMessageBox(_mbxNeedUpdate);

                        string downloadAddress = returnAddress(currFramework);
                        if (downloadAddress == "null")//如果升级包路径表(freeman_updatePatch)中没有需要的路径，尝试完整版
                        {
                            downloadAddress = returnCompleteAddress(currFramework);
                        }

                        if (downloadAddress != "null")
                        {
                            // The URL has a slash between server and path only if UpdateServer
                            // ends with one; the file goes to a path relative to the current
                            // directory, two levels up.
                            string source = UpdateServer + "updatePatch/" + downloadAddress;
                            string destination = "../../update patch/updatePatch.exe";
                            //下载的应该是一个exe文件
                            WebClient remoteClient = new WebClient();
                            // DownloadFile blocks this worker thread until the file is written and
                            // throws on network or file errors, which end in "noConnect".
                            remoteClient.DownloadFile(source, destination);

                            return "succ";
                        }
                        else
                        {
                            return "fail";
                        }
                    }
                    else if (latestProdVersion == getStrVersion(appversion))//最新产品小于两位跟随产品新版本
                    {
                        MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;
                        // Looks up the framework needed by the server's newest version; its text
                        // is shown in the prompt and selects the patch.
                        string currFramework2 = getCurrFramework(getStrVersion(moduleList.Rows[0]["version"].ToString()));
                        // showMessageBox blocks the worker until the user answers on the UI
                        // thread.
                        DialogResult result = showMessageBox(_mbxSingleVerUpgradeStr1 + currFramework2.ToString() + _mbxSingleVerUpgradeStr2, "", messageBoxButtons);
                        if (result == DialogResult.Yes)
                        {
                            string downloadAddress = returnAddress(currFramework2);
                            if (downloadAddress == "null")//如果升级包路径表(freeman_updatePatch)中没有需要的路径，尝试完整版
                            {
                                downloadAddress = returnCompleteAddress(currFramework2);
                            }

                            if (downloadAddress != "null")
                            {
                                string source = UpdateServer + "updatePatch/" + downloadAddress;
                                string destination = "../../update patch/updatePatch.exe";
                                //下载的应该是一个exe文件
                                WebClient remoteClient = new WebClient();
                                remoteClient.DownloadFile(source, destination);

                                return "succ";
                            }
                            else
                            {
                                return "fail";
                            }
                        }
                        // Declining leaves nothing to download on the installed framework, so the
                        // result is "abort", which ACStartUpgrade takes no action on.
                        return "abort";
                    }
                    else//否则，询问是否尝试访问最新产品版本
                    {
                        MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;
                        string currFramework2 = getCurrFramework(getStrVersion(moduleList.Rows[0]["version"].ToString()));
                        DialogResult result = showMessageBox(_mbxMultiVerUpgradeStr1 + currFramework2.ToString() + _mbxMultiVerUpgradeStr2, "", messageBoxButtons);
                        if (result == DialogResult.Yes)
                        {
                            string downloadAddress = returnAddress(currFramework2);
                            if (downloadAddress == "null")//如果升级包路径表(freeman_updatePatch)中没有需要的路径，尝试完整版
                            {
                                downloadAddress = returnCompleteAddress(currFramework2);
                            }

                            if (downloadAddress != "null")
                            {
                                string source = UpdateServer + "updatePatch/" + downloadAddress;
                                string destination = "../../update patch/updatePatch.exe";
                                //下载的应该是一个exe文件
                                WebClient remoteClient = new WebClient();
                                remoteClient.DownloadFile(source, destination);

                                return "succ";
                            }
                            else
                            {
                                return "fail";
                            }
                        }
                        else//手动点击“否”选择框架版本小于产品最新版本的产品
                        {
                            // Declining falls back to the patch listed for the installed version
                            // on the installed framework.
                            string downloadAddress = returnAddress(currFramework);
                            if (downloadAddress == "null")//如果升级包路径表(freeman_updatePatch)中没有需要的路径，尝试完整版
                            {
                                downloadAddress = returnCompleteAddress(currFramework);
                            }

                            if (downloadAddress != "null")
                            {
                                string source = UpdateServer + "updatePatch/" + downloadAddress;
                                string destination = "../../update patch/updatePatch.exe";
                                //下载的应该是一个exe文件
                                WebClient remoteClient = new WebClient();
                                remoteClient.DownloadFile(source, destination);

                                return "succ";
                            }
                            else
                            {
                                return "fail";
                            }
                        }
                    }
                }
                else
                {
                    if (!_silentUpgrade)
                        showMessageBox(_mbxNoUpdate);
                    // Returned whenever the server version is not higher, including when it is
                    // lower.
                    return "latest";
                }
            }
            catch
            {
                if (!_silentUpgrade)
                {
                    showMessageBox(_mbxUpdateNoInternet);
                }
                // Also shown for failures that are not network related, since all exceptions end
                // here.
                return "noConnect";
            }
        }

        /// <summary>
        /// 异步检查升级
        /// </summary>
        /// <param name="result"></param>
        private void ACStartUpgrade(IAsyncResult result)
        {
            // Runs on the thread pool; casting to AsyncResult recovers the delegate so EndInvoke
            // can collect the status string.
            AsyncResult ar = (AsyncResult)result;
            DeleDownUpgrade deleDU = (DeleDownUpgrade)ar.AsyncDelegate;
            // EndInvoke pairs with the BeginInvoke in startOnlineUpgrade and yields the string
            // returned by downloadUpdatePatch.
            string r = deleDU.EndInvoke(result);
            if (r == "succ")//下载升级包成功
            {
                // The notice is acknowledged before the flag is set and the form closed, so the
                // user sees it while the program is still open.
                showMessageBox(_mbxDownloadUpdatePatchFinished);
                // Set before the form is closed, so whoever holds the same array sees "true" after
                // the form's loop ends.
                _runUpdate[0] = "true";
                // Both on the form's own thread: its closing handlers run before the directory changes, and the
                // directory has changed before its message loop ends and the patch is started.
                _mainForm.Invoke(new MethodInvoker(delegate
                {
                    _mainForm.Close();
                    Directory.SetCurrentDirectory("../../update patch/");
                }));
            }
            else if (r == "fail")//升级包下载失败
            {
                // In silent mode a failed download shows nothing; "abort", "latest" and
                // "noConnect" need no action here because any message for them was already shown.
                if (!_silentUpgrade)
                {
                    showMessageBox(_mbxUpdateFailed);
                    return;
                }
            }
        }

        /// <summary>
        /// 在主窗体的线程上显示消息框（升级在线程池上运行），返回用户的选择
        /// </summary>
        private DialogResult showMessageBox(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            // Invoke blocks the worker until the dialog closes and returns its DialogResult boxed
            // as object, hence the cast; callers rely on that blocking to read Yes or No.
            return (DialogResult)_mainForm.Invoke(new Func<DialogResult>(delegate { return MessageBox.Show(text, caption, buttons); }));
        }

        //连接字符串经由工作目录中的同一个文件取得，同时运行的升级与查询轮流使用它
        private static readonly object _connStrFileLock = new object();

        private void setConnectionStr()
        {
            lock (_connStrFileLock)
            {
                WebClient localClient = new WebClient();
                // The file is written into the current working directory, so that directory must
                // be writable; ACStartUpgrade later changes it.
                localClient.DownloadFile(UpdateServer + "connStr.xml", "connStr.xml");
                DataSet ds = new DataSet();
                ds.ReadXml("connStr.xml");
                // Only the first cell of the first table is used; it holds the Base64 ciphertext.
                string first = ds.Tables[0].Rows[0][0].ToString();
                ds.Dispose();
                // Deleted right after reading and before decryption, so the downloaded copy does
                // not remain on disk.
                File.Delete("connStr.xml");
                // Assigning the field ends the lazy loading: later checks see a non-empty string
                // and skip the download.
                _connectionStr = decryptPwd(first);
            }
        }

        private string decryptPwd(string encryptedCode)//解密
        {
            byte[] key = Encoding.ASCII.GetBytes("CHANGEME");
            byte[] IV = Encoding.ASCII.GetBytes("CHANGEME");
            // The input must be Base64; FromBase64String throws FormatException otherwise, and
            // that propagates to whoever triggered the load.
            byte[] tempCode = Convert.FromBase64String(encryptedCode);
            using (DESCryptoServiceProvider tDES = new DESCryptoServiceProvider())
            {
                MemoryStream MStream = new MemoryStream(tempCode);
                // Decrypts with DES in the provider's default mode and padding; the StreamReader
                // turns the plaintext bytes into the connection string text.
                CryptoStream CStream = new CryptoStream(MStream, tDES.CreateDecryptor(key, IV), CryptoStreamMode.Read);
                using (StreamReader SReader = new StreamReader(CStream))
                {
                    return SReader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// 执行sql语句
        /// </summary>
        /// <param name="sqlStr">要执行的sql语句</param>
        /// <returns>是否执行成功</returns>
        public bool execNoQueryDB(string sqlStr)
        {
            // The catch only rethrows, so errors from loading the connection string, opening or
            // executing reach the caller; true is returned only when nothing throws.
            try
            {
                if (_connectionStr == "")
                {
                    setConnectionStr();
                }
                using (MySqlConnection conn = new MySqlConnection())
                {
                    conn.ConnectionString = _connectionStr;
                    if (conn.State == System.Data.ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    using (MySqlCommand mc = new MySqlCommand(sqlStr, conn))
                    {
                        // sqlStr runs exactly as given, with no parameters bound.
                        mc.ExecuteNonQuery();
                    }
                    conn.Close();
                }
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 查询sql语句
        /// </summary>
        /// <param name="sqlStr">要执行的sql语句</param>
        /// <returns>查询结果集</returns>
        public DataTable queryDB(string sqlStr)
        {
            // Same flow as the parameterized overload, with exceptions passed on by the rethrowing
            // catch. A call with only a SQL string binds to this public method, while calls with
            // parameters bind to the private params overload.
            try
            {
                if (_connectionStr == "")
                {
                    setConnectionStr();
                }
                using (MySqlConnection conn = new MySqlConnection())
                {
                    conn.ConnectionString = _connectionStr;
                    if (conn.State == System.Data.ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    MySqlDataAdapter da = new MySqlDataAdapter(sqlStr, conn);
                    DataSet ds = new DataSet();
                    da.Fill(ds, "table1");
                    conn.Close();
                    // A statement that yields no result set fills no table and gives null; a query
                    // that matches no rows still returns an empty table.
                    if (ds != null && ds.Tables.Count != 0)
                    {
                        return ds.Tables[0];
                    }
                    else
                    {
                        //在线升级模块如果没有查询到可升级包，应该返回null
                        return null;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 带参数查询sql语句
        /// </summary>
        /// <param name="sqlStr">要执行的sql语句</param>
        /// <param name="parameters">查询参数</param>
        /// <returns>查询结果集</returns>
        private DataTable queryDB(string sqlStr, params MySqlParameter[] parameters)
        {
            // Unlike the public methods, this one has no try block; its exceptions reach
            // downloadUpdatePatch, whose catch turns them into "noConnect".
            if (_connectionStr == "")
            {
                setConnectionStr();
            }
            using (MySqlConnection conn = new MySqlConnection())
            {
                conn.ConnectionString = _connectionStr;
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                MySqlDataAdapter da = new MySqlDataAdapter(sqlStr, conn);
                if (parameters != null)
                {
                    // Parameter names in sqlStr, such as @prodName, must match the names of the
                    // MySqlParameter objects.
                    da.SelectCommand.Parameters.AddRange(parameters);
                }
                DataSet ds = new DataSet();
                da.Fill(ds, "table1");
                conn.Close();
                // An empty table is returned when nothing matches, so callers check both for null
                // and for Rows.Count.
                if (ds.Tables.Count != 0)
                {
                    return ds.Tables[0];
                }
                return null;
            }
        }
        #endregion
    }
}
