// Stand-in for the vendor's patch programs, built once and served under three names:
// policyPatch.exe (run in policy/) puts the new strategy document, bidItemPatch.exe (run in
// data/recording/) puts the new round's recording, and updatePatch.exe (run in "update patch/")
// stands in for the installer of the new version: it writes a line saying it ran.
using System;
using System.IO;
using System.Reflection;

static class Patch
{
    static void Main()
    {
        string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
        if (name == "policyPatch") Put("strategy4.htm");
        else if (name == "bidItemPatch") Put("201006.xml");
        else File.AppendAllText("updatePatch.log", "updatePatch ran at " + DateTime.Now + Environment.NewLine);
    }

    static void Put(string file)
    {
        using (Stream source = Assembly.GetEntryAssembly().GetManifestResourceStream(file))
        using (FileStream target = File.Create(file))
        {
            source.CopyTo(target);
        }
    }
}
