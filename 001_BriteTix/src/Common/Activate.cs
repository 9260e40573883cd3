/*
 * Derives a machine-bound activation code and stores activation values under a per-user registry
 * key. A request code is built from the stored serial number and from WMI hardware readings (the
 * MAC address of the first IP-enabled adapter, several BIOS fields and the processor ID). Each of
 * these two sources is folded to a nine-digit number by PackToInteger, and the two numbers are
 * joined with a hyphen. OriginalActivateCode shifts each character of that request code and hashes
 * the result with MD5 into a Base64 string, while LocalActivateCode reads and writes the stored
 * activation value. The request code is computed once and cached per instance, so serial or
 * hardware changes show up only in a new instance.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Net.Mail;
using System.Management;

namespace BriteTix.Common
{
    public class Activate
    {
        #region var and inital
        /// <summary>
        /// Root hive for every read and write, so by default the values are scoped to the current
        /// Windows user.
        /// </summary>
        public RegistryKey RegistryBaseKey = Registry.CurrentUser;
        public const string BriteTixKeyName = @"Software\BriteTix";
        public const string SerialParamName = "SerialNumber";
        public const string ActivateCodeParamName = "ActivateCode";

        /// <summary>
        /// Opened writable on every access and created when absent, so callers get the key even on
        /// first run.
        /// </summary>
        private RegistryKey ParamKey
        {
            get
            {
                RegistryKey loRegistryKey = RegistryBaseKey.OpenSubKey(BriteTixKeyName, true);
                if (loRegistryKey==null)
                {
                    loRegistryKey = RegistryBaseKey.CreateSubKey(BriteTixKeyName);
                }
                return loRegistryKey;
            }
        }
        public string SerialNumber
        {
            get
            {
                // Falls back to the text Empty when no serial has been stored, so a request code
                // can still be produced.
                return ReadParamValue(ParamKey, SerialParamName, "Empty").ToString();
            }
        }
        private string _GenerateCode=null;
        public string GenerateCode
        {
            get {
                // Cached after first use, so the WMI queries and the serial read run only once per
                // instance.
                if (_GenerateCode == null)
                {
                    string lcData = string.Format("{0}, {1} , {2}", NetworkAdapterInfo, BiosInfo, ProcessorInfo);
                    // For example, a serial of AB packs to 197000000, giving a code of the form
                    // 197000000-<hardware number>.
                    _GenerateCode = PackToInteger(SerialNumber) + "-" + PackToInteger(lcData);
                }
                return _GenerateCode;
            }
        }
        #endregion

        #region Activate information
        public string LocalActivateCode
        {     
            get 
            {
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
                //step 2 Creating some random characters and converting to char. Enter any number instead of 7.
                int RandomChar = 7;

                //step 3 Phrase to convert to char and add random character
                string CharString = "";
                foreach (char c in GenerateCode)
                {
                    // Each character is shifted by 7 modulo 255, for example 'A' (65) becomes 'H'
                    // (72).
                    CharString += Convert.ToString((char)((c + RandomChar) % 255));
                }

                //part 4 mixing the characters using MD5 and return as string
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] returnValue;
                // The 16-byte hash encodes to a 24-character Base64 string.
                returnValue = md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(CharString));

                // convert from code to Base64String
                return Convert.ToBase64String(returnValue);
            }
        }
        public string EmailForActivate
        {
            get
            {
                BriteTix.Properties.Settings lcSetting = BriteTix.Properties.Settings.Default;
                // The placeholder is returned when the setting's value is null.
                if (lcSetting["EmailForActivate"]==null)
	            {
		            return "<empty>";
	            }
                return lcSetting["EmailForActivate"].ToString();
            }
        }
        #endregion

        #region get hardware ID
        private string GetHardWarePropertyValue(string wmiClass, string wmiProperty)
        {
            return GetHardWarePropertyValue(wmiClass, wmiProperty, null);
        }
        /// <summary>
        /// Returns the named property of the first WMI instance whose optional flag property reads
        /// True, or an empty string when none qualifies.
        /// </summary>
        private string GetHardWarePropertyValue(string wmiClass, string wmiProperty, string wmiMustBeTrue)
        { 
            string result = "";
            System.Management.ManagementClass mc = new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                //Only get the first one
                if ( (wmiMustBeTrue==null || mo[wmiMustBeTrue].ToString()=="True") && result=="")
                {
                    try
                    {
                        // A missing or null property throws here; the catch swallows it and the
                        // loop moves on to the next instance.
                        result = mo[wmiProperty].ToString().Trim();
                        break;
                    }
                    catch
                    {
                    } 
                }
            }
            return result;
        }
        private string NetworkAdapterInfo 
        {
            get
            {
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
        private string BiosInfo
        {
            get
            {
                // Each of the six BIOS properties is queried separately; empty results still keep
                // their comma slots, so the joined text keeps its layout.
                return string.Format("{0}, {1}, {2} , {3}, {4}, {5}", GetHardWarePropertyValue("Win32_BIOS", "Manufacturer")
                                    , GetHardWarePropertyValue("Win32_BIOS", "SMBIOSBIOSVersion"),
                                      GetHardWarePropertyValue("Win32_BIOS", "IdentificationCode"),
                                      GetHardWarePropertyValue("Win32_BIOS", "SerialNumber"),
                                      GetHardWarePropertyValue("Win32_BIOS", "ReleaseDate"),
                                      GetHardWarePropertyValue("Win32_BIOS", "Version"));
            }
        }

        #endregion /get hardware ID

        #region convert data function
        /// <summary>
        /// Weights each character code by its 1-based position and sums the results, then
        /// right-pads the decimal digits with zeros or cuts them to exactly nine. Example: AB gives
        /// 65*1 + 66*2 = 197, which pads to 197000000; empty text gives 0.
        /// </summary>
        private int PackToInteger(string Text)
        {
            int result = 0;
            int MaxPack = 9;
            int Index = 0;    
                                
            string upText = Text;
            foreach (char c in upText)
            {
                Index++;
                result += c * Index;    
            }
            return Convert.ToInt32(result.ToString().PadRight(MaxPack, '0').Substring(0, MaxPack));
        }
        #endregion

        #region reading and writing registry
        /// <summary>
        /// Returns false instead of throwing when the value cannot be written.
        /// </summary>
        private bool WriteParamValue(RegistryKey ParamKey, string ParamName, object ParamValue)
        {
            try
            {
                ParamKey.SetValue(ParamName, ParamValue);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Any read error yields the default value, the same as a missing name.
        /// </summary>
        private object ReadParamValue(RegistryKey ParamKey, string ParamName, object DefaultValue)
        {
            try
            {
                return ParamKey.GetValue(ParamName, DefaultValue);
            }
            catch
            {
                return DefaultValue;
            }
        }

        #endregion /reading and writing registry
    }

}
