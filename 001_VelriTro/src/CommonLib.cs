/*
 * Opens a link in the browser registered for http links, reading its path from the registry once
 * and caching it, with a regex helper that extracts the quoted path.
 */
using Microsoft.Win32;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace VelriTro
{
    class commonLib
    {
        public commonLib()
        {
        }
        /// <summary>
        /// Stays empty when no quoted path is found, so the registry is read again on the next
        /// call.
        /// </summary>
        static string _defaultBrowserName = string.Empty;

        public static void visitHypelinkWithDefaultBrowser(string address)
        {
            try
            {
                if (_defaultBrowserName == string.Empty)
                {
                    _defaultBrowserName = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command").GetValue("").ToString();

                    // Takes the first quoted part, e.g. "C:\app\b.exe" -1 "%1" gives C:\app\b.exe,
                    // since the lazy .*? stops at the first closing quote.
                    _defaultBrowserName = GetText(_defaultBrowserName, "\"(?<key>.*?)\"", 1);
                }
                Process.Start(_defaultBrowserName, address);
            }
            catch
            {
                // Reached on any failure, such as a missing registry key or an empty path.
                Process.Start("IExplore.exe", address);
            }
        }

      

        public static string GetText(string sInput, string sRegex, int iGroupIndex)
        {
            Regex reg = new Regex(sRegex,
                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
            Match mat = reg.Match(sInput);
            if (mat.Success)
            {
                // An index of 0 or less returns the whole match; an index past the last group
                // gives an empty string.
                if (iGroupIndex > 0)
                    return mat.Groups[iGroupIndex].Value;
                else
                    return mat.Value;
            }
            return "";
        }
      
    }



}
