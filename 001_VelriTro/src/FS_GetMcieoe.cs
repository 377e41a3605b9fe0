using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace VelriTro
{
    /// <summary>
    /// This machine's code: a hexadecimal digest of its network adapters' hardware addresses and its
    /// processor count, so it stays the same from one start to the next.
    /// </summary>
    public class FS_GetMcieoe
    {
        public string getMcieoe()
        {
            string hardware = string.Join(";", NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .OrderBy(a => a)) + ";" + Environment.ProcessorCount;
            byte[] hash = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(hardware));
            return BitConverter.ToString(hash).Replace("-", "");
        }
    }
}
