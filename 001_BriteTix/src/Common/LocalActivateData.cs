/*
 * Builds a machine-bound activation code and keeps the serial number and activation code under a
 * per-user registry key. GenerateCode joins the stored serial number with hardware identifiers
 * read through WMI and folds the text into a 9-digit number. OriginalActivateCode then shifts each
 * character, hashes the result with MD5, and keeps the first 9 Base64 characters. The contact
 * properties read settings through Consts and fall back to fixed values.
 */
using System;
using System.Text;
using System.Management;
using Microsoft.Win32;

namespace BriteTix.Common
{
    #region Defines
    public class LocalActivateData
    {
        #region Fields
        public RegistryKey RegistryBaseKey = Registry.CurrentUser;

        public const string BriteTixKeyName = @"Software\BriteTix";

        public const string SerialParamName = "SerialNumber";

        public const string ActivateCodeParamName = "ActivateCode";

        private string _ComputerInfo;


        /// <summary>
        /// Opens the key writable on each access and creates it if it does not exist yet, so reads
        /// and writes work on a first run.
        /// </summary>
        private RegistryKey ParamKey
        {
            get
            {
                RegistryKey rk = RegistryBaseKey.OpenSubKey(BriteTixKeyName, true);
                if (rk == null)
                {
                    rk = RegistryBaseKey.CreateSubKey(BriteTixKeyName);
                }

                return rk;
            }
        }

        public string SerialNumber
        {
            get
            {
                // If no value is stored, "Empty" is returned, so a code can still be generated
                // before any serial number is saved.
                return ReadParamValue(ParamKey, SerialParamName, "Empty").ToString();
            }
            set
            {
                WriteParamValue(ParamKey, SerialParamName, value);
            }
        }

        public string ComputerInfo
        {
            get
            {
                // The WMI queries run only once per instance; later calls reuse the cached text.
                // The serial number is not cached and is read from the registry on every call.
                if (_ComputerInfo == null)
                {
                    _ComputerInfo = String.Format("{0}, {1} , {2}", NetworkAdapterInfo, BiosInfo, ProcessorInfo);

                }
                return _ComputerInfo;

            }
        }

        public string GenerateCode
        {
            get
            {
                string Txt = String.Format("SerialNumber:{0}, ComputerInfo:{1}", SerialNumber, ComputerInfo);
                // For example, the text "AB" packs to 65*1 + 66*2 = 197, which is padded to
                // 197000000.
                return (PackToInteger(Txt).ToString());
            }
        }

        public string LocalActivateCode
        {
            get
            {
                // Returns an empty string when no activation code has been stored.
                return ReadParamValue(ParamKey, ActivateCodeParamName, "").ToString();
            }
            set
            {
                WriteParamValue(ParamKey, ActivateCodeParamName, value);
            }
        }

        public string OriginalActivateCode
        {
            get
            {
                //初值(可设置为保密的值)
                int Key = 7, Len = 9;
                string HL = "";
                string o = GenerateCode;

                // Each character is shifted by 7 modulo 255; for example, the digit '1' (49)
                // becomes '8' (56).
                foreach (char t in o)
                {
                    //对字符进行循环处理
                    HL = HL + (Convert.ToString((char)((t + Key) % 255)));
                }

                //进行MD5加密
                System.Security.Cryptography.MD5 md = new System.Security.Cryptography.MD5CryptoServiceProvider();
                // MD5 gives 16 bytes, which Base64 turns into 24 characters, so the cut below
                // always keeps 9.
                byte[] buffer = md.ComputeHash(System.Text.Encoding.ASCII.GetBytes(HL));
                string result = Convert.ToBase64String(buffer);
                //返回前9位
                return result.Substring(0, result.Length <= Len ? result.Length : Len);
            }
        }

        public string EmailToActivateServer
        {
            get
            {
                // The setting is looked up twice: once to test it and once to return it.
                if (!String.IsNullOrEmpty(Consts.GetSettingsParam("EmailToActivateServer")))
                {
                    return Consts.GetSettingsParam("EmailToActivateServer");
                }
                else
                {
                    return "<empty>";
                }
            }
        }

        public string UrlToActivateServer
        {
            get
            {
                if (!String.IsNullOrEmpty(Consts.GetSettingsParam("UrlToActivateServer")))
                {
                    return Consts.GetSettingsParam("UrlToActivateServer");
                }
                else
                {
                    // Unlike the email and phone properties, a missing URL setting falls back to a
                    // built-in default instead of "<empty>".
                    return Consts.UrlToActivateServer;
                }
            }
        }

        public string PhoneToActivate
        {
            get
            {
                if (!String.IsNullOrEmpty(Consts.GetSettingsParam("PhoneToActivate")))
                {
                    return Consts.GetSettingsParam("PhoneToActivate");
                }
                else
                {
                    return "<empty>";
                }
            }
        }
        #endregion

        #region Methods

        private string GetHardWarePropertyValue(string wmiClass, string wmiProperty)
        {
            return GetHardWarePropertyValue(wmiClass, wmiProperty, null);
        }

        /// <summary>
        /// Returns the property of the first instance whose wmiMustBeTrue property reads "True", or
        /// of any instance when no filter is given. If reading the property throws, that instance
        /// is skipped and the next one is tried. The result is "" when no instance matches.
        /// </summary>
        private string GetHardWarePropertyValue(string wmiClass, string wmiProperty, string wmiMustBeTrue)
        {
            string result = "";

            ManagementClass mc = new ManagementClass(wmiClass);
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if (wmiMustBeTrue == null || mo[wmiMustBeTrue].ToString() == "True")
                {
                    //Only get the first one
                    if (result == "")
                    {
                        try
                        {
                            result = mo[wmiProperty].ToString().Trim();
                            break;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return result;
        }

        private string NetworkAdapterInfo
        {
            get
            {
                // Only adapters with IPEnabled true count, so the MAC address comes from the first
                // active IP adapter.
                return GetHardWarePropertyValue("Win32_NetworkAdapterConfiguration", "MACAddress", "IPEnabled");
            }
        }

        private string ProcessorInfo
        {
            get
            {
                return GetHardWarePropertyValue("Win32_Processor", "ProcessorId");
            }
        }

        private String BiosInfo
        {
            get
            {
                return String.Format("{0}, {1}, {2} , {3}, {4}, {5}",
                GetHardWarePropertyValue("Win32_BIOS", "Manufacturer"),
                GetHardWarePropertyValue("Win32_BIOS", "SMBIOSBIOSVersion"),
                GetHardWarePropertyValue("Win32_BIOS", "IdentificationCode"),
                GetHardWarePropertyValue("Win32_BIOS", SerialParamName),
                GetHardWarePropertyValue("Win32_BIOS", "ReleaseDate"),
                GetHardWarePropertyValue("Win32_BIOS", "Version")
                );
            }
        }

        /// <summary>
        /// Sums each character code times its 1-based position, then keeps the first 9 digits of
        /// the sum's decimal text. Shorter sums are padded with zeros on the right, and longer ones
        /// are cut, so 1234567890 becomes 123456789.
        /// </summary>
        private int PackToInteger(string Text)
        {
            int Result = 0;
            const int MAX_KEY_LENGTH = 9;
            int j = 0;
            string S = Text;
            foreach (char Ch in S)
            {
                j++;
                Result += Ch * j;
            }
            return Convert.ToInt32(Result.ToString().PadRight(MAX_KEY_LENGTH, '0').Substring(0, MAX_KEY_LENGTH));
        }

        private bool WriteParamValue(RegistryKey ParamKey, string ParamName, object ParamValue)
        {
            try
            {
                // Any failure is turned into a false result; the property setters ignore it, so a
                // failed write goes unnoticed.
                ParamKey.SetValue(ParamName, ParamValue);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private object ReadParamValue(RegistryKey ParamKey, string ParamName, object DefaultValue)
        {
            try
            {
                // Returns DefaultValue both when the value is absent and when reading throws.
                return ParamKey.GetValue(ParamName, DefaultValue);
            }
            catch
            {
                return DefaultValue;
            }
        }

        #endregion



    }
    #endregion



}
