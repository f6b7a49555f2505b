/*
 * Decides whether this machine holds a valid license. TO_CheckLicenseExist loads an XML file and
 * needs main/ProductCode, main/CompanyCode, main/MacCode and main/SN under the root, then passes
 * the company code, product code and SN text to TO_CheckLicense. That method builds a
 * ten-character key from the tail of the PcInfo.GetWKID value, uses it with DESDecrypt to decrypt
 * the license, and accepts it only if the result splits on '/' into a matching customer code and
 * product code. Any exception makes either check return false.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace NORRORIO.API
{
    class License
    {
        /// <summary>
        /// Supplies the machine identifier that the license decryption key is built from.
        /// </summary>
        PCInfo PcInfo = new PCInfo();
        DESDecrypt DESD = new DESDecrypt();

        /*验证签名*/

        public bool TO_CheckLicense(String CustomerCode, String ProductCode, String License)
        {
            try
            {
                bool Return = false;
                string SN = "";
                string B = PcInfo.GetWKID();
                // Colons become 'Z' before the tail is taken, e.g. "AB:CD:EF:12:34" becomes
                // "ABZCDZEFZ12Z34" and its last ten characters "DZEFZ12Z34" are used; an
                // identifier shorter than ten characters makes Substring throw, so the catch
                // returns false.
                B = B.Replace(':', 'Z');
                SN = B.Substring(B.Length - 10, 10);
                String N = DESD.TO_DESDecrypt(License.Trim(), "CHANGEME", SN);  //秘匙
                // The decrypted text must hold at least two '/' parts; fewer makes the index throw
                // and the method returns false. Only the decrypted parts are trimmed, and the
                // comparison is case-sensitive.
                string[] bak = N.Split('/');
                if (CustomerCode == bak[0].ToString().Trim() && ProductCode == bak[1].ToString().Trim())
                {
                    Return = true;
                }
                else
                {
                    Return = false;
                }
                return Return;


            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the NetBIOS name of the local computer.
        /// </summary>
        public string getCPName()
        {
            string Return = "";

            Return = Environment.MachineName;

            return Return;

        }




        /// <summary>
        /// 验证注册是否有效
        /// </summary>
        public bool TO_CheckLicenseExist(string XmlLicensePath)
        {
            try
            {
                bool Return = false;
                string XmlPath = XmlLicensePath;
                XmlDocument XD = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while the file
                // loads.
                XD.XmlResolver = null;
                XD.Load(XmlPath);
                XmlNode Nodea = XD.DocumentElement.SelectSingleNode("main/ProductCode");
                XmlNode Nodeb = XD.DocumentElement.SelectSingleNode("main/CompanyCode");
                XmlNode Nodec = XD.DocumentElement.SelectSingleNode("main/MacCode");
                XmlNode Noded = XD.DocumentElement.SelectSingleNode("main/SN");
                // All four nodes must be present; if any one is missing, the license is rejected
                // without decryption.
                if (Nodeb == null || Nodea == null || Nodec == null || Noded == null)
                {
                    Return = false;
                }
                else
                {
                    string wkid = PcInfo.GetCPUNumber() + PcInfo.GetBIOSNumber();
                    XmlNode Nodee = XD.DocumentElement.SelectSingleNode("main/SN");
                    if (Nodee != null)
                    {

                        // The SN text is the encrypted license string handed to TO_CheckLicense.
                        string SN = Nodee.InnerText.ToString().Trim();
                        Return = TO_CheckLicense(Nodeb.InnerText.ToString().Trim(), Nodea.InnerText.ToString().Trim(), SN);

                    }
                    else
                    {
                        Return = false;
                    }
                }

                return Return;

            }
            catch
            {
                return false;
            }
        }
    }
}
