using System;
using System.IO;
using System.Security.Cryptography;

namespace compareExe
{
    /// <summary>
    /// Asked by FormMain_Load, in its own AppDomain, whether the executable is intact and signed.
    /// </summary>
    public class LoadCompareExe
    {
        /// <summary>
        /// True when the file's last 32 bytes decrypt to the MD5 of everything before them, each
        /// byte rotated right by 3 bits.
        /// </summary>
        public bool CalcMainProgram(string exePath)
        {
            byte[] all = File.ReadAllBytes(exePath);
            if (all.Length <= 32) return false;
            byte[] r = Convert.FromBase64String(VelriTro.FormMain.decryptPwd(Convert.ToBase64String(all, all.Length - 32, 32)));
            byte[] hash = MD5.Create().ComputeHash(all, 0, all.Length - 32);
            if (r.Length != hash.Length) return false;
            for (int i = 0; i < hash.Length; i++)
            {
                if ((byte)((r[i] << 3) | (r[i] >> 5)) != hash[i]) return false;
            }
            return true;
        }
    }
}
