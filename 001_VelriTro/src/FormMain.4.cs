/*
 * Handles the main form's accelerator and practice buttons, its settings check boxes, links and
 * upgrade button. Each launch handler reads a stored registration string from the settings XML and
 * unpacks it into a date window and a hex payload. The payload goes through encSat and encryptPwd
 * and is compared with the encrypted machine code. A match, an ordered date window and a current
 * time inside that window open the full accelerator; the practice handlers fall back to a fixed
 * trial session otherwise. checkOSenvior gates launches on a cached environment code kept in the
 * same file, detects the client's windows when no usable code is cached, and writes the outcome
 * back. Settings are saved by replacing the text of child elements chosen by position, so element
 * order in each XML file must stay fixed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Management;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using System.Runtime.Remoting.Messaging;


namespace VelriTro
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Opens the full accelerator modally only when the registration matches, the date window
		/// is ordered and the current time falls inside it. Every failure shows FormTip with code 3
		/// instead. The main form is hidden while the accelerator dialog runs and shown again when
		/// it closes.
		/// </summary>
		private void btnRunAccelerator_Click(object sender, System.EventArgs e)
		{
            DataSet ds = new DataSet();
            // The path is relative to the current working directory, and only the first row of the
            // first table is read, so the file holds a single settings record.
            ds.ReadXml("../../data/sysInfo.xml");

            String regCode = ds.Tables[0].Rows[0]["regCode"].ToString();

            // Both strings are Base64 and are only decoded into BigInteger values just before
            // encSat is called.
            string pubExponent = "AQAB";
            string pubModulus = "yi2XKdUdxTfXgiqfjzdePAyTy8RT5xqPaYDPtPn2dSlU/TDy/e+AElUZ+2rW/voyhnt5nK01xbogbw/DhaI9uYB0Z6N0/o56pU8r8zs3/K2Yvrba38Hzhs+IcNSuP029jn4OAFBXt5KZJEC58m73kroj8sLz69VuMjmavwYU9RUHoQdndH++Plza53AOhrXY0AAnQXTo1o0TAsuqhIx+7PEX+kwQUKw1P6VaPk5Q8psfLT69sdr7/jWX/4HEucTGGvpo3hBnznznmbqTnJgUWuVnMeHhhw3p/5AjBT0nd2yQTaGqWkvz1i1iCUsf8YecqGwWS8V+dW/Se3MzyZXB5w==";

            // encryptPwd is deterministic, so encrypting the machine code here and the unpacked
            // registration below makes comparing the two ciphertexts equivalent to comparing the
            // plaintexts.
            string originalData = encryptPwd(new FS_GetMcieoe().getMcieoe());
            String localRegCode;
            int index;            
            String randomStr = "";

            // The start is set far after the end, so the window stays inverted unless both dates
            // are parsed successfully from the registration.
            DateTime licenseStartTm = new DateTime(2099, 12, 30);
            DateTime licenseEndTm = new DateTime(1999, 01, 01);            

            //跳出判断
            if (regCode.Length < 652)
            {
                // 652 is exactly what parsing consumes: a 108-character date block plus the 544
                // characters kept after removing it. An empty localRegCode never equals
                // originalData, because encryptPwd always returns at least one padded block.
                localRegCode = "";
            }
            else
            {
                try
                {                    
                    // The first 16 characters are read as hex digits and summed, giving 0 to 240.
                    // Characters outside 0-9 and uppercase A-F add nothing. Example: sixteen 'A'
                    // characters sum to 160.
                    int rUIndex = 0;                    
                    for (index = 0; index < 16; index++)
                    {
                        char c = Convert.ToChar(regCode.Substring(index, 1));
                        if (c >= '0' && c <= '9')
                            rUIndex += c - '0';
                        if (c >= 'A' && c <= 'F')
                            rUIndex += c - 'A' + 10;
                    }

                    // Adding 16 places the date block after the 16-character prefix, so it starts
                    // between offsets 16 and 256. With the sum of 160 above, the block occupies
                    // characters 176 to 283.
                    rUIndex = rUIndex + 16;
                    String dateStr = getSourceFormatedStr(regCode.Substring(rUIndex, 108));
                    // Removing the block leaves exactly 544 characters: rUIndex before it and 544
                    // - rUIndex after it. With rUIndex 176, characters 0-175 and 284-651 are kept.
                    regCode = regCode.Substring(0, rUIndex) + regCode.Substring(rUIndex + 108, 544 - rUIndex);

                    // Start and end are 24-character encrypted fields at offsets 0 and 30 of the
                    // rearranged block. decryptPwd yields an empty string for bad input,
                    // Convert.ToDateTime rejects that, and control lands in the catch.
                    licenseStartTm = Convert.ToDateTime(decryptPwd(dateStr.Substring(0, 24)));
                    licenseEndTm = Convert.ToDateTime(decryptPwd(dateStr.Substring(30, 24)));
                    
                    // The first two characters, swapped, form one hex byte. A string beginning
                    // "3A" yields "A3", which is 163. This pair also stays as the first two
                    // characters of the rebuilt string.
                    localRegCode = regCode.Substring(1, 1) + regCode.Substring(0, 1);

                    int randomIndex = Convert.ToUInt16(localRegCode, 16);
                    // Offsets 0 and 1 hold that pair, so the 32-character key block can start no
                    // earlier than offset 2. The largest value, 255, still fits because 255 + 32
                    // is below 544.
                    if (randomIndex < 2) randomIndex = 2;

                    randomStr = regCode.Substring(randomIndex, 32);
                    // Cutting the 32 key characters out leaves 512 characters, which is 256 hex
                    // pairs.
                    regCode = regCode.Substring(0, randomIndex) + regCode.Substring(randomIndex + 32, regCode.Length - randomIndex - 32);

                    // Pairs 1 to 255 are decoded, each with its two characters swapped, and XORed
                    // with one of the first eight key bytes chosen by index % 8. Only the first 16
                    // of the 32 key characters are ever used. Example: at index 9, the pair at
                    // offsets 18-19 is XORed with the byte at offsets 2-3 of randomStr.
                    for (index = 1; index < 256; index++)
                    {
                        uint num = Convert.ToUInt16(regCode.Substring(index * 2 + 1, 1) + regCode.Substring(index * 2, 1), 16);
                        uint num2 = Convert.ToUInt16(randomStr.Substring((index % 8) * 2, 2), 16);

                        // Both operands are at most 255, so the XOR fits in one char that
                        // Uri.HexEscape can encode as "%XX". Substring(1, 2) keeps the two digits,
                        // bringing the total to 512 hex characters.
                        localRegCode += Uri.HexEscape((char)(num ^ num2)).Substring(1, 2);
                    }                    

                    // The decoded byte arrays are wrapped as BigInteger values for encSat. Its
                    // result is then passed through encryptPwd so it has the same form as
                    // originalData.
                    byte[] modulus = Convert.FromBase64String(pubModulus);
                    byte[] exponent = Convert.FromBase64String(pubExponent);
                    BigInteger n = new BigInteger(modulus);
                    BigInteger eInt = new BigInteger(exponent);
                    localRegCode = encryptPwd(encSat(localRegCode, eInt, n));

                }
                catch
                {
                    // Any exception during slicing, hex parsing, date conversion or encSat ends
                    // here, and the empty value fails the comparison below.
                    localRegCode = "";
                }                
            }
            // Only an exact match of the two encrypted strings counts as registered.
            if (originalData == localRegCode)
			{
                // When remote info is present and is not "NULLBILL", its first 48 characters hold
                // two more encrypted dates. These can only narrow the window: the later start and
                // the earlier end are kept.
                if (_remoteInfo != string.Empty && _remoteInfo != "NULLBILL")
                {
                    DateTime licenseTime = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(0, 24)));
                    if (licenseTime > licenseStartTm)
                        licenseStartTm = licenseTime;
                    licenseTime = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(24, 24)));
                    if (licenseTime < licenseEndTm)
                        licenseEndTm = licenseTime;
                }

                // An inverted window, such as one narrowed by remote dates that do not overlap the
                // local ones, is refused before any time lookup.
                if (licenseStartTm > licenseEndTm)
                {
                    FormTip f = new FormTip(3, this);
                    f.ShowDialog();
                    return;
                }

                DateTime sysTime;
                // The server date is used only when both _remoteInfo and _servDate are non-empty;
                // otherwise getTimeServerTime supplies the current time.
                if (_remoteInfo != string.Empty)
                    if (_servDate != string.Empty)
                        sysTime = Convert.ToDateTime(_servDate);
                    else
                        sysTime = getTimeServerTime();
                else
                    sysTime = getTimeServerTime();

                // Both ends of the window are inclusive. The OS check runs only after the licence
                // checks pass, and it may show its own dialogs.
                if (sysTime >= licenseStartTm && sysTime <= licenseEndTm)
					{
                        //OS check
                        if (!checkOSenvior()) return;

                        this.Visible = false;
                        // Settings are saved before the accelerator opens. The dialog is modal, so
                        // the main form stays hidden until it closes.
                        saveAutoCutSettings();
						new FormAccelerate(false, null).ShowDialog();
                        this.Visible = true;
                    }
                else 
                {
                    FormTip f = new FormTip(3, this);
                    f.ShowDialog();
                }
                                
			}
			else
			{
                // Reached on every mismatch, including every parse failure that left localRegCode
                // empty.
                FormTip f = new FormTip(3, this);
                f.ShowDialog();
			}																					
		}

        private void btnSetQuickAdd_Click(object sender, EventArgs e)
        {
            new FormAccelerate_SetSelfDefine().ShowDialog();
        }

        private void btnSetSafeLock_Click(object sender, EventArgs e)
        {
            new FormAccelerate_SetSafeLock().ShowDialog();
        }

        /// <summary>
        /// Unlike the run handler, this checks the environment first and never shows the refusal
        /// tip. Without a matching, current registration it starts a fixed trial practice session;
        /// with one it opens FormSimulateAccItem with mode 0.
        /// </summary>
        private void btnAcceleratorPractise_Click(object sender, EventArgs e)
        {
            if (!checkOSenvior()) return;

            DataSet ds = new DataSet();
            ds.ReadXml("../../data/sysInfo.xml");
            // Same registration string and parsing as btnRunAccelerator_Click. Any change to the
            // format must be made in all four launch handlers.
            String regCode = ds.Tables[0].Rows[0]["regCode"].ToString();

            string pubExponent = "AQAB";
            string pubModulus = "yi2XKdUdxTfXgiqfjzdePAyTy8RT5xqPaYDPtPn2dSlU/TDy/e+AElUZ+2rW/voyhnt5nK01xbogbw/DhaI9uYB0Z6N0/o56pU8r8zs3/K2Yvrba38Hzhs+IcNSuP029jn4OAFBXt5KZJEC58m73kroj8sLz69VuMjmavwYU9RUHoQdndH++Plza53AOhrXY0AAnQXTo1o0TAsuqhIx+7PEX+kwQUKw1P6VaPk5Q8psfLT69sdr7/jWX/4HEucTGGvpo3hBnznznmbqTnJgUWuVnMeHhhw3p/5AjBT0nd2yQTaGqWkvz1i1iCUsf8YecqGwWS8V+dW/Se3MzyZXB5w==";

            string originalData = encryptPwd(new FS_GetMcieoe().getMcieoe());
            String localRegCode;
            String randomStr = "";

            DateTime licenseStartTm = new DateTime(2099, 12, 30);
            DateTime licenseEndTm = new DateTime(1999, 01, 01);

            //跳出判断
            if (regCode.Length < 652)
            {
                localRegCode = "";
            }
            else
            {
                try
                {
                    int rUIndex = 0;
                    int index;
                    for (index = 0; index < 16; index++)
                    {
                        Char c = Convert.ToChar(regCode.Substring(index, 1));
                        if (c >= '0' && c <= '9')
                            rUIndex += c - '0';
                        if (c >= 'A' && c <= 'F')
                            rUIndex += c - 'A' + 10;
                    }

                    rUIndex += 16;
                    String dateStr = getSourceFormatedStr(regCode.Substring(rUIndex, 108));
                    // As in the run handler, this leaves 544 characters for the payload steps.
                    regCode = regCode.Substring(0, rUIndex) + regCode.Substring(rUIndex + 108, 544 - rUIndex);

                    licenseStartTm = Convert.ToDateTime(decryptPwd(dateStr.Substring(0, 24)));
                    licenseEndTm = Convert.ToDateTime(decryptPwd(dateStr.Substring(30, 24)));
                    
                    localRegCode = regCode.Substring(1, 1) + regCode.Substring(0, 1);

                    int randomIndex = Convert.ToUInt16(localRegCode, 16);
                    if (randomIndex < 2) randomIndex = 2;

                    randomStr = regCode.Substring(randomIndex, 32);
                    regCode = regCode.Substring(0, randomIndex) + regCode.Substring(randomIndex + 32, regCode.Length - randomIndex - 32);

                    for (index = 1; index < 256; index++)
                    {
                        uint num = Convert.ToUInt16(regCode.Substring(index * 2 + 1, 1) + regCode.Substring(index * 2, 1), 16);
                        uint num2 = Convert.ToUInt16(randomStr.Substring((index % 8) * 2, 2), 16);

                        localRegCode += Uri.HexEscape((char)(num ^ num2)).Substring(1, 2);
                    }

                    byte[] modulus = Convert.FromBase64String(pubModulus);
                    byte[] exponent = Convert.FromBase64String(pubExponent);
                    BigInteger n = new BigInteger(modulus);
                    BigInteger eInt = new BigInteger(exponent);
                    localRegCode = encryptPwd(encSat(localRegCode, eInt, n));
                }
                catch
                {
                    localRegCode = "";
                }
            }

            // Here a mismatch leads to the trial practice rather than to a refusal.
            if (originalData == localRegCode)
            {
                if (_remoteInfo != string.Empty && _remoteInfo != "NULLBILL")
                {
                    DateTime licenseTime = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(0, 24)));
                    if (licenseTime > licenseStartTm)
                        licenseStartTm = licenseTime;
                    licenseTime = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(24, 24)));
                    if (licenseTime < licenseEndTm)
                        licenseEndTm = licenseTime;
                }

                // An inverted window also falls back to the trial practice.
                if (licenseStartTm > licenseEndTm)
                {
                    this.Visible = false;
                    // The practice start time is stored in a static field of FormPractise_End
                    // before the bid form opens.
                    FormPractise_End.  _practiseTime = DateTime.Now;
                    // The trial session always uses the same fixed arguments. The bid form and the
                    // accelerator are shown modelessly, so this handler continues while both stay
                    // open and the main form stays hidden.
                    FormPractise_Bid f = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 10, 52, 30), 8000);
                    f.Show();
                    // The accelerator is given the bid form it is paired with, with true as its
                    // first argument.
                    new FormAccelerate(true, f).Show();
                }
                else
                {
                    DateTime sysTime;
                    if (_remoteInfo != string.Empty)
                        if (_servDate != string.Empty)
                            sysTime = Convert.ToDateTime(_servDate);
                        else
                            sysTime = getTimeServerTime();
                    else
                        sysTime = getTimeServerTime();

                    // Inside the window the simulator opens with mode 0; the B-variant practice
                    // handler passes 1.
                    if (sysTime >= licenseStartTm && sysTime <= licenseEndTm)
                    {
                        new FormSimulateAccItem(this, 0).ShowDialog();
                    }
                    else
                    {
                        this.Visible = false;
                        FormPractise_End. _practiseTime = DateTime.Now;
                        FormPractise_Bid f = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 10, 52, 30) , 8000);
                        f.Show();
                        new FormAccelerate(true, f).Show();
                    }
                }
            }
            else
            {
                this.Visible = false;
                FormPractise_End. _practiseTime = DateTime.Now;
                FormPractise_Bid f = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 10, 52, 30), 8000);
                f.Show();
                new FormAccelerate(true, f).Show();
            }

            // The hide-result setting is read back from the file and pushed into the check box.
            // Setting Checked raises CheckedChanged only when the value changes, and that handler
            // then writes the same value back.
            DataSet ds2 = new DataSet();
            ds2.ReadXml("../../data/sysInfo.xml");
            cbxHidePractiseResult.Checked = Convert.ToBoolean(ds2.Tables[0].Rows[0]["practiseResultHide"].ToString());                    
        }

        /// <summary>
        /// Same gate as btnRunAccelerator_Click, but it opens FormAccelerateB. Keep the two in step
        /// when changing the licence rules.
        /// </summary>
        private void btnRunAccelerateB_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ds.ReadXml("../../data/sysInfo.xml");
            String regCode = ds.Tables[0].Rows[0]["regCode"].ToString();

            string pubExponent = "AQAB";
            string pubModulus = "yi2XKdUdxTfXgiqfjzdePAyTy8RT5xqPaYDPtPn2dSlU/TDy/e+AElUZ+2rW/voyhnt5nK01xbogbw/DhaI9uYB0Z6N0/o56pU8r8zs3/K2Yvrba38Hzhs+IcNSuP029jn4OAFBXt5KZJEC58m73kroj8sLz69VuMjmavwYU9RUHoQdndH++Plza53AOhrXY0AAnQXTo1o0TAsuqhIx+7PEX+kwQUKw1P6VaPk5Q8psfLT69sdr7/jWX/4HEucTGGvpo3hBnznznmbqTnJgUWuVnMeHhhw3p/5AjBT0nd2yQTaGqWkvz1i1iCUsf8YecqGwWS8V+dW/Se3MzyZXB5w==";

            string originalData = encryptPwd(new FS_GetMcieoe().getMcieoe());
            String localRegCode;
            String randomStr = "";

            DateTime licenseStartTm = new DateTime(2099, 12, 30);
            DateTime licenseEndTm = new DateTime(1999, 01, 01);

            //跳出判断
            if (regCode.Length < 652)
            {
                localRegCode = "";
            }
            else
            {
                try
                {
                    int rUIndex = 0;
                    int index;
                    for (index = 0; index < 16; index++)
                    {
                        Char c = Convert.ToChar(regCode.Substring(index, 1));
                        if (c >= '0' && c <= '9')
                            rUIndex += c - '0';
                        if (c >= 'A' && c <= 'F')
                            rUIndex += c - 'A' + 10;
                    }

                    rUIndex = rUIndex + 16;
                    String dateStr = getSourceFormatedStr(regCode.Substring(rUIndex, 108));
                    // The fixed 544 here is tied to the 652-character minimum checked above.
                    regCode = regCode.Substring(0, rUIndex) + regCode.Substring(rUIndex + 108, 544 - rUIndex);

                    licenseStartTm = Convert.ToDateTime(decryptPwd(dateStr.Substring(0, 24)));
                    licenseEndTm = Convert.ToDateTime(decryptPwd(dateStr.Substring(30, 24)));
                    
                    localRegCode = regCode.Substring(1, 1) + regCode.Substring(0, 1);

                    int randomIndex = Convert.ToUInt16(localRegCode, 16);
                    if (randomIndex < 2) randomIndex = 2;

                    randomStr = regCode.Substring(randomIndex, 32);
                    regCode = regCode.Substring(0, randomIndex) + regCode.Substring(randomIndex + 32, regCode.Length - randomIndex - 32);

                    for (index = 1; index < 256; index++)
                    {
                        uint num = Convert.ToUInt16(regCode.Substring(index * 2 + 1, 1) + regCode.Substring(index * 2, 1), 16);
                        uint num2 = Convert.ToUInt16(randomStr.Substring((index % 8) * 2, 2), 16);

                        localRegCode += Uri.HexEscape((char)(num ^ num2)).Substring(1, 2);
                    }

                    byte[] modulus = Convert.FromBase64String(pubModulus);
                    byte[] exponent = Convert.FromBase64String(pubExponent);
                    BigInteger n = new BigInteger(modulus);
                    BigInteger eInt = new BigInteger(exponent);
                    localRegCode = encryptPwd(encSat(localRegCode, eInt, n));
                }
                catch
                {
                    localRegCode = "";
                }
            }
            if (originalData == localRegCode)
            {
                if (_remoteInfo != string.Empty && _remoteInfo != "NULLBILL")
                {
                    DateTime licenseTime = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(0, 24)));
                    if (licenseTime > licenseStartTm)
                        licenseStartTm = licenseTime;
                    licenseTime = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(24, 24)));
                    if (licenseTime < licenseEndTm)
                        licenseEndTm = licenseTime;
                }

                // Inverted windows are refused here, just as in the first run handler.
                if (licenseStartTm > licenseEndTm)
                {
                    FormTip f = new FormTip(3, this);
                    f.ShowDialog();
                    return;
                }

                DateTime sysTime;
                if (_remoteInfo != string.Empty)
                    if (_servDate != string.Empty)
                        sysTime = Convert.ToDateTime(_servDate);
                    else
                        sysTime = getTimeServerTime();
                else
                    sysTime = getTimeServerTime();

                if (sysTime >= licenseStartTm && sysTime <= licenseEndTm)
                {                     
                    //OS check
                    if (!checkOSenvior()) return;

                    this.Visible = false;
                    saveAutoCutSettings();
                    // The dialog is modal, so the main form becomes visible again only after the B
                    // accelerator closes.
                    new FormAccelerateB(false, null).ShowDialog();
                    this.Visible = true;
                }
                else
                {
                    FormTip f = new FormTip(3, this);
                    f.ShowDialog();
                }

            }
            else
            {
                FormTip f = new FormTip(3, this);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Mirror of btnAcceleratorPractise_Click for the B accelerator. Trial sessions open
        /// FormAccelerateB with a different fixed time argument, and a valid licence opens the
        /// simulator with mode 1.
        /// </summary>
        private void btnAccelerateBSimulator_Click(object sender, EventArgs e)
        {
            if (!checkOSenvior()) return;

            DataSet ds = new DataSet();
            ds.ReadXml("../../data/sysInfo.xml");
            String regCode = ds.Tables[0].Rows[0]["regCode"].ToString();

            string pubExponent = "AQAB";
            string pubModulus = "yi2XKdUdxTfXgiqfjzdePAyTy8RT5xqPaYDPtPn2dSlU/TDy/e+AElUZ+2rW/voyhnt5nK01xbogbw/DhaI9uYB0Z6N0/o56pU8r8zs3/K2Yvrba38Hzhs+IcNSuP029jn4OAFBXt5KZJEC58m73kroj8sLz69VuMjmavwYU9RUHoQdndH++Plza53AOhrXY0AAnQXTo1o0TAsuqhIx+7PEX+kwQUKw1P6VaPk5Q8psfLT69sdr7/jWX/4HEucTGGvpo3hBnznznmbqTnJgUWuVnMeHhhw3p/5AjBT0nd2yQTaGqWkvz1i1iCUsf8YecqGwWS8V+dW/Se3MzyZXB5w==";
            
            string originalData = encryptPwd(new FS_GetMcieoe().getMcieoe());
            String localRegCode;
            String randomStr = "";

            DateTime licenseStartTm = new DateTime(2099, 12, 30);
            DateTime licenseEndTm = new DateTime(1999, 01, 01);

            //跳出判断
            if (regCode.Length < 652)
            {
                localRegCode = "";
            }
            else
            {
                try
                {
                    int rUIndex = 0;
                    int index;
                    for (index = 0; index < 16; index++)
                    {
                        Char c = Convert.ToChar(regCode.Substring(index, 1));
                        if (c >= '0' && c <= '9')
                            rUIndex += c - '0';
                        if (c >= 'A' && c <= 'F')
                            rUIndex += c - 'A' + 10;
                    }

                    rUIndex += 16;
                    String dateStr = getSourceFormatedStr(regCode.Substring(rUIndex, 108));
                    regCode = regCode.Substring(0, rUIndex) + regCode.Substring(rUIndex + 108, 544 - rUIndex);

                    licenseStartTm = Convert.ToDateTime(decryptPwd(dateStr.Substring(0, 24)));
                    licenseEndTm = Convert.ToDateTime(decryptPwd(dateStr.Substring(30, 24)));
                    
                    localRegCode = regCode.Substring(1, 1) + regCode.Substring(0, 1);

                    int randomIndex = Convert.ToUInt16(localRegCode, 16);
                    if (randomIndex < 2) randomIndex = 2;

                    randomStr = regCode.Substring(randomIndex, 32);
                    regCode = regCode.Substring(0, randomIndex) + regCode.Substring(randomIndex + 32, regCode.Length - randomIndex - 32);

                    for (index = 1; index < 256; index++)
                    {
                        uint num = Convert.ToUInt16(regCode.Substring(index * 2 + 1, 1) + regCode.Substring(index * 2, 1), 16);
                        uint num2 = Convert.ToUInt16(randomStr.Substring((index % 8) * 2, 2), 16);

                        localRegCode += Uri.HexEscape((char)(num ^ num2)).Substring(1, 2);
                    }

                    byte[] modulus = Convert.FromBase64String(pubModulus);
                    byte[] exponent = Convert.FromBase64String(pubExponent);
                    BigInteger n = new BigInteger(modulus);
                    BigInteger eInt = new BigInteger(exponent);
                    // The result is compared in encrypted form, just as in the other three launch
                    // handlers.
                    localRegCode = encryptPwd(encSat(localRegCode, eInt, n));
                }
                catch
                {
                    localRegCode = "";
                }
            }

            if (originalData == localRegCode)
            {
                if (_remoteInfo != string.Empty && _remoteInfo != "NULLBILL")
                {
                    DateTime licenseTime = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(0, 24)));
                    if (licenseTime > licenseStartTm)
                        licenseStartTm = licenseTime;
                    licenseTime = Convert.ToDateTime(decryptPwd(_remoteInfo.Substring(24, 24)));
                    if (licenseTime < licenseEndTm)
                        licenseEndTm = licenseTime;
                }

                // An inverted window again means the trial session, not a refusal.
                if (licenseStartTm > licenseEndTm)
                {
                    this.Visible = false;
                    FormPractise_End. _practiseTime = DateTime.Now;
                    FormPractise_Bid f = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 11, 27, 0), 8000);
                    f.Show();
                    new FormAccelerateB(true, f).Show();
                }
                else
                {
                    DateTime sysTime;
                    if (_remoteInfo != string.Empty)
                        if (_servDate != string.Empty)
                            sysTime = Convert.ToDateTime(_servDate);
                        else
                            sysTime = getTimeServerTime();
                    else
                        sysTime = getTimeServerTime();

                    if (sysTime >= licenseStartTm && sysTime <= licenseEndTm)
                    {
                        new FormSimulateAccItem(this, 1).ShowDialog();
                    }
                    else
                    {
                        this.Visible = false;
                        FormPractise_End. _practiseTime = DateTime.Now;
                        FormPractise_Bid f = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 11, 27, 0), 8000);
                        f.Show();
                        new FormAccelerateB(true, f).Show();
                    }
                }
            }
            else
            {
                this.Visible = false;
                FormPractise_End. _practiseTime = DateTime.Now;
                FormPractise_Bid f = new FormPractise_Bid("test0001", "201003.xml", 3150, new DateTime(2010, 3, 20, 11, 27, 0), 8000);
                f.Show();
                new FormAccelerateB(true, f).Show();
            }

            // As in the other practice handler, the check box is refreshed from the settings file
            // right after the modeless forms are shown.
            DataSet ds2 = new DataSet();
            ds2.ReadXml("../../data/sysInfo.xml");
            cbxHidePractiseResult.Checked = Convert.ToBoolean(ds2.Tables[0].Rows[0]["practiseResultHide"].ToString());                      
        }

        /// <summary>
        /// Returns whether an accelerator may start, based on the cached osCheckedResult code. "1"
        /// and "3" pass at once, while "2" and "4" open FormOsCheck in mode 0 or 1 and return the
        /// static result it leaves behind. Any other value triggers live detection, whose outcome
        /// is written back as "1", "2" or "4" into the sixth child of SysInfo.
        /// </summary>
        private bool checkOSenvior()
        {
            DataSet ds = new DataSet();
            ds.ReadXml("../../data/sysInfo.xml");                    
            bool firstTest = false;

            // The code is compared as text, so any value other than "1" to "4", including an empty
            // one, falls through to detection.
            string osCheckedResult = ds.Tables[0].Rows[0]["osCheckedResult"].ToString();
            if (osCheckedResult == "1")
                return true;   //标准环境，检测通过
            else if (osCheckedResult == "2")
           {
               new FormOsCheck(0).ShowDialog();
               // FormOsCheck reports through a static field, which is read after its modal dialog
               // closes.
               return FormOsCheck. _runningAcceleratorResult;   //A方案失败，提示配置B方案
            }
            else if (osCheckedResult == "3")
                return true;   //B方案，检测通过
            else if (osCheckedResult == "4")
            {
                new FormOsCheck(1).ShowDialog();
                return FormOsCheck._runningAcceleratorResult;   //B方案失败，无符合运行环境
            }
             
             // When no process named _releasedProcessName is running, the user is asked to start
             // the client first. firstTest is set so that a success message follows later.
             if (Process.GetProcessesByName(_releasedProcessName).Length == 0)
            {
                //第一次运行软件，提示运行光盘程序
                firstTest = true;
                MessageBox.Show("这是您第一次运行加速器，为了确保拍牌顺利，我们需要进行一次对接测试。" + "\n\n请首先运行国拍行提供的光盘程序，然后点击“确定”。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (Process.GetProcessesByName(_releasedProcessName).Length == 0)
                {
                    // Answering Yes here, or Cancel in the loop below, returns true without
                    // writing any code to the file, so the next call detects again.
                    if (MessageBox.Show("系统没有检测到正在运行的国拍程序，测试失败。" + "\n\n您是否要暂时跳过这一环节？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) return true;
                    // The prompt repeats until the process appears or the user cancels.
                    while (Process.GetProcessesByName(_releasedProcessName).Length == 0)
                    {
                        if (MessageBox.Show("请首先运行国拍行提供的光盘程序，然后点击“确定”。" + "\n\n您也可以点击“取消”暂时跳过检测。", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel) return true;
                    }
                }
            }

            // The client's login and main window classes are both looked up by exact title;
            // finding either one counts as found.
            IntPtr handle = FindWindow("TLoginForm", "额度投标网络客户端");
            IntPtr handle2 = FindWindow("TMainForm", "额度投标网络客户端");

            if (handle == IntPtr.Zero && handle2 ==IntPtr.Zero)
            {
                // A second title string is tried for the same classes. A match only under this
                // title is treated as the unsupported case below.
                handle = FindWindow("TLoginForm", "ÈîÂÊìWìÂÈÊ??????");
                handle2 = FindWindow("TMainForm", "ÈîÂÊìWìÂÈÊ??????");
                if (handle == IntPtr.Zero && handle2 == IntPtr.Zero)
                {

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load("../../data/sysInfo.xml");
                    XmlNode node = xmlDoc.GetElementsByTagName("SysInfo")[0];
                    // The sixth child of SysInfo is chosen by position, so this write affects
                    // later checks only while that element is the osCheckedResult read above.
                    // Caching "4" sends later calls straight to FormOsCheck mode 1.
                    node.ChildNodes[5].ReplaceChild(xmlDoc.CreateTextNode("4"), node.ChildNodes[5].FirstChild);
                    xmlDoc.Save("../../data/sysInfo.xml");

                    new FormOsCheck(1).ShowDialog();
                    return FormOsCheck._runningAcceleratorResult;
                }
                else
                {
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.Load("../../data/sysInfo.xml");
                        XmlNode node = xmlDoc.GetElementsByTagName("SysInfo")[0];
                        // Caching "2" sends later calls straight to FormOsCheck mode 0.
                        node.ChildNodes[5].ReplaceChild(xmlDoc.CreateTextNode("2"), node.ChildNodes[5].FirstChild);
                        xmlDoc.Save("../../data/sysInfo.xml");

                        new FormOsCheck(0).ShowDialog(); //不支持，提示安装B方案
                        return FormOsCheck._runningAcceleratorResult;

                    }
                }
            }            

            // The success message appears only when this call began with the client process
            // missing.
            if (firstTest)              //检测到对接环境后提示检测成功
            {
                MessageBox.Show("您的系统已经顺利通过检测，国拍软件和拍牌加速器可以正常运行。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            XmlDocument xmlDoc2= new XmlDocument();
            xmlDoc2.Load("../../data/sysInfo.xml");
            XmlNode node2 = xmlDoc2.GetElementsByTagName("SysInfo")[0];
            // Caching "1" lets later calls return true without searching for windows.
            node2.ChildNodes[5].ReplaceChild(xmlDoc2.CreateTextNode("1"), node2.ChildNodes[5].FirstChild);
            xmlDoc2.Save("../../data/sysInfo.xml");
            return true;            //标准环境
        }

        private void cbxAutoFocusMouseToSubmitVerifyCode_CheckedChanged(object sender, EventArgs e)
        {
            // Updates the field read elsewhere, then persists it as "True" or "False" in the
            // twelfth child of Accelerator in accelerator.xml, again chosen by position.
            _autoFocusOnSubVerifyCodeBtn = cbxAutoFocusMouseToSubmitVerifyCode.Checked;

            XmlDocument xmlDoc=new XmlDocument();
            xmlDoc.Load("../../data/accelerator.xml");
            XmlNode node = xmlDoc.GetElementsByTagName("Accelerator")[0];
            node.ChildNodes[11].ReplaceChild(xmlDoc.CreateTextNode(_autoFocusOnSubVerifyCodeBtn.ToString()), node.ChildNodes[11].FirstChild);
            xmlDoc.Save("../../data/accelerator.xml");
        }

        private void linkLblHowToPickMyAccelerator_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new FormHowToPickAccelerate().ShowDialog();
        }

        private void cbxHidePractiseResult_CheckedChanged(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load("../../data/sysInfo.xml");
            XmlNode node = xmlDoc.GetElementsByTagName("SysInfo")[0];
            // Writes "True" or "False" into the seventh child of SysInfo. The practice handlers
            // read it back by the name practiseResultHide, so the two must remain the same
            // element.
            node.ChildNodes[6].ReplaceChild(xmlDoc.CreateTextNode(cbxHidePractiseResult.Checked.ToString()), node.ChildNodes[6].FirstChild);
            xmlDoc.Save("../../data/sysInfo.xml");
        }

        private void picBtnBuyService_MouseLeave(object sender, EventArgs e)
        {
            // The cursor is changed on the whole form, not on the picture box: hand while the
            // pointer is over the button, default when it leaves.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void picBtnBuyService_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void picBtnBuyService_Click(object sender, EventArgs e)
        {
            // Opens a page in the default browser through commonLib.
            commonLib.visitHypelinkWithDefaultBrowser("http://www.vendor.example/chs/serv-licensebid.html");
        }

        private void linkLblVisitRecommend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
              commonLib.visitHypelinkWithDefaultBrowser("http://www.vendor.example/chs/serv-licensebid.html");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is ignored and nothing is written.
            if (txtGegr.Text.Trim() == "") return;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load("../../data/sysInfo.xml");
            XmlNode node = xmlDoc.GetElementsByTagName("SysInfo")[0];
            // The trimmed text replaces the first child of SysInfo, chosen by position.
            node.ChildNodes[0].ReplaceChild(xmlDoc.CreateTextNode(txtGegr.Text.ToString().Trim()), node.ChildNodes[0].FirstChild);
            xmlDoc.Save("../../data/sysInfo.xml");

            FormTip f = new FormTip(0, null);
            f.ShowDialog();

            // After the tip is dismissed, the form closes only when _Restart is set.
            if (_Restart)   Close();
        }

        /// <summary>
        /// Completion callback for an asynchronous DeleDownUpgrade call. The framework passes an
        /// AsyncResult whose AsyncDelegate is the delegate that was started. EndInvoke must be
        /// called on it to finish the call, and it rethrows any exception the call raised.
        /// </summary>
        private void ACStartUpgrade(IAsyncResult result)
        {
            AsyncResult results = (AsyncResult)result;
            DeleDownUpgrade dele = (DeleDownUpgrade)results.AsyncDelegate;
            dele.EndInvoke(result);
        }

        private void btnOnlineUpgrade_Click(object sender, EventArgs e)
        {           
            // Passes this form and _runUpdate to fspub_OnlineUpgrade, then starts the upgrade.
            onlineUpgrade.fspub_OnlineUpgrade f = new onlineUpgrade.fspub_OnlineUpgrade("LicenseBid", "上海私车牌照竞拍助手", "CHS", false, this, _runUpdate);
            f.startOnlineUpgrade();
        }

        private void linkLblBuyPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            commonLib.visitHypelinkWithDefaultBrowser("http://www.vendor.example/chs/buy-Licensebid.html");
        }

        private void linkLblWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            commonLib.visitHypelinkWithDefaultBrowser("http://www.vendor.example/chs/index.html");
        }

        private void linkLblEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the default mail client through the shell with a mailto address.
            System.Diagnostics.Process.Start("mailto:support@vendor.example");
        }
      
        private void linkLblBuyNow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reuses the register button's handler, passing on this link's sender and arguments.
            this.btnRegister_Click(sender, e);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new FormDifferTrialAndFormal().ShowDialog();
        }

        private void lblCopyToClipboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Copies the machine code shown in txtMcieoe so the user can paste it elsewhere.
            Clipboard.SetDataObject(txtMcieoe.Text.ToString());
            MessageBox.Show("已将您的机器码复制到Windows剪贴板，请在订单中粘帖备注", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Reverses encryptPwd. Base64 text is decoded, run through a DES decryptor with the same
        /// key and IV, and read back as text using StreamReader's default UTF-8 decoding. Callers
        /// pass 24-character fields cut from the registration and remote strings.
        /// </summary>
        public static string decryptPwd(string encryptedCode)
        {				        
            byte[] key = System.Text.Encoding.ASCII.GetBytes("CHANGEME");
            byte[] iv = System.Text.Encoding.ASCII.GetBytes("CHANGEME");      
            
            // Input that does not decrypt gives back string.Empty, which every caller treats as a failed check.
            try
            {
            // Invalid Base64 throws here, before any decryption; a wrong key or damaged block
            // throws later, from ReadToEnd.
            byte[] byEnc = Convert.FromBase64String(encryptedCode);  
              
            DESCryptoServiceProvider cryptDecryptAlgorithm = new DESCryptoServiceProvider();
            MemoryStream memStreamDecr = new MemoryStream(byEnc);
            CryptoStream cryStrCryptor2 = new CryptoStream(
                memStreamDecr, 
                cryptDecryptAlgorithm.CreateDecryptor(key, iv),                 
                CryptoStreamMode.Read);  
            StreamReader streamRd = new StreamReader(cryStrCryptor2);  
            
            return streamRd.ReadToEnd();  
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Uses DES in the provider's default CBC mode with PKCS7 padding and a fixed key and IV,
        /// so the same input always gives the same Base64 output. This determinism is what lets the
        /// launch handlers compare encrypted strings. Even an empty source produces one padded
        /// 8-byte block.
        /// </summary>
        private string encryptPwd(string source)                
        {
            byte[] key = System.Text.Encoding.ASCII.GetBytes("CHANGEME");
            byte[] iv = System.Text.Encoding.ASCII.GetBytes("CHANGEME");  
                  
            DESCryptoServiceProvider cryptDecryptAlgorithm = new DESCryptoServiceProvider();
            int legalKeySize = cryptDecryptAlgorithm.KeySize;
            MemoryStream memStream = new MemoryStream();
            CryptoStream cryStrCryptor = new CryptoStream(memStream,
                cryptDecryptAlgorithm.CreateEncryptor(key, iv),
                CryptoStreamMode.Write);
            // StreamWriter encodes the text as UTF-8 by default.
            StreamWriter writer = new StreamWriter(cryStrCryptor);  
                  
            writer.Write(source);  

            // The writer is flushed first so its buffered characters reach the CryptoStream before
            // FlushFinalBlock appends the padding. In the other order, those characters would be
            // missing from the ciphertext.
            writer.Flush();  
            cryStrCryptor.FlushFinalBlock();  
            writer.Flush();  

            // GetBuffer can return an array larger than the data written, so only the first Length
            // bytes are encoded.
            return Convert.ToBase64String(memStream.GetBuffer(), 0, (int)memStream.Length);  
        }
    }
}
