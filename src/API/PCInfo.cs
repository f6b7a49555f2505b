/*
 * Reads hardware identifiers through WMI queries: the processor id, the baseboard serial, the
 * first non-empty physical media serial, and the MAC address of an IP-enabled network adapter.
 * Each method runs its own query independently and returns a string.
 */
using System;
using System.Management;

namespace NORRORIO.API
{
	/// <summary>
	/// Summary description for PCInfo.
	/// </summary>
	internal class PCInfo
	{
        public string GetCPUNumber()
        {
            try
            {
                string strCPUInfo = "";
                //读取CPU信息
                ManagementClass mc = new ManagementClass("win32_processor");
                ManagementObjectCollection moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {
                    // This overwrites the value on each pass, so with several processors the last
                    // instance's id is returned; any exception gives an empty string.
                    strCPUInfo = mo.Properties["processorid"].Value.ToString();
                }
                return strCPUInfo;
            }
            catch
            {
                return "";
            }
        }

        public string GetBIOSNumber()
        {
            string result = string.Empty;
            // Queries the baseboard, and there is no try block, so WMI errors reach the caller; it
            // returns an empty string when there are no rows.
            ManagementObjectSearcher query = new ManagementObjectSearcher("select * from Win32_baseboard");
            foreach (ManagementObject mo in query.Get())
            {
                result = mo["SerialNumber"].ToString();
                break;

            }
            return result;
        }

        public string GetHardDiskID()
        {

            try
            {

                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * FROM Win32_PhysicalMedia");
                string hardDisk = null;
                foreach (ManagementObject wmi_HD in searcher.Get())
                {
                    hardDisk = wmi_HD["SerialNumber"].ToString().Trim();
                    // Stops at the first serial that is non-empty after trimming; with no
                    // instances the result is null, and an exception gives an empty string.
                    if (hardDisk != "")
                    {
                        break;
                    }

                }
                return hardDisk;
            }
            catch
            {
                return "";
            }
        }

        public string GetWKID()
        {
            string mac = "";
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // A later IP-enabled adapter overwrites an earlier one, so the last match wins;
                // the result is an empty string if none match.
                if ((bool)mo["IPEnabled"] == true)
                {
                    mac = mo["MacAddress"].ToString();
                }
                mo.Dispose();
            }
            return mac;
        }
    }
}
