/*
 * Decides whether the app is licensed by comparing a stored five-digit key with a number derived
 * from the owner name. The key and owner live under a MYdea subkey of HKEY_CURRENT_USER, and the
 * owner falls back to the device owner name. IsLicensed maps the assembly's major.minor version to
 * a license version and gets an expression for it from RpnService. It solves that expression for
 * the owner and compares the zero-padded result with the stored key. The result is cached in a
 * static field shared by all instances until a forced check.
 */
using System;

using System.Collections.Generic;
using System.Reflection;
using Microsoft.Win32;
using Microsoft.WindowsMobile.Status;

namespace ELLEDEX.MYdea.UI.Services
{
    public class LicenseService
    {
        private const string ApplicationKey = "MYdea";
        private const string LicenseKeyValue = "LicenseKey";
        private const string LicenseOwnerValue = "LicenseOwner";

        private readonly RpnService rpnService = new RpnService();
        /// <summary>
        /// Maps assembly major.minor to the license version whose keys are accepted: 0.7, 1.0 and
        /// 1.1 all share the 1.0 keys.
        /// </summary>
        private readonly Dictionary<string, string> versionMapper = new Dictionary<string, string>();
        /// <summary>
        /// Static so one check serves every instance; null means no check has run yet.
        /// </summary>
        private static LicenseResult? LicenseResultCache;

        public LicenseService()
        {
            versionMapper.Add("0.7", "1.0");
            versionMapper.Add("1.0", "1.0");
            versionMapper.Add("1.1", "1.0");
        }

        public string LicenseKey
        {
            get
            {
                string key = string.Empty;
                // CreateSubKey opens the key or creates it when absent, so even a read leaves the
                // key in place. A missing value reads as an empty string.
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(ApplicationKey);
                if (regKey != null)
                {
                    key = regKey.GetValue(LicenseKeyValue, string.Empty).ToString();
                    regKey.Close();
                }

                return key;
            }
            set
            {
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(ApplicationKey);
                string val = value;
                const string zero = "00000";
                // Left-pads with zeros to five characters, so "123" is stored as "00123" and
                // matches the five-digit format used in IsLicensed.
                val = val.Insert(0, zero.Substring(0, 5 - val.Length));
                if (regKey != null)
                {
                    regKey.SetValue(LicenseKeyValue, val);
                    regKey.Close();
                }
            }
        }

        public string Owner
        {
            get
            {
                string owner = SystemState.OwnerName;
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(ApplicationKey);
                if (regKey != null)
                {
                    // A stored owner wins over the device owner name, which is used only when no
                    // value has been saved.
                    owner = regKey.GetValue(LicenseOwnerValue, SystemState.OwnerName).ToString();
                    regKey.Close();
                }

                return owner;
            }
            set
            {
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(ApplicationKey);
                if (regKey != null)
                {
                    regKey.SetValue(LicenseOwnerValue, value);
                    regKey.Close();
                }
            }
        }

        public LicenseResult IsLicensed(bool forceChecking)
        {
            bool bValid = true;
            // Without forceChecking, the first result is reused and the registry is not read
            // again.
            if (!forceChecking && LicenseResultCache != null)
                return LicenseResultCache.Value;

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            LicenseResult result = LicenseResult.No;
            // Only major and minor count, so version 1.1.x looks up "1.1" and checks against 1.0
            // keys.
            string strVersion = string.Format("{0}.{1}", version.Major, version.Minor);
            string licenseVersion = versionMapper[strVersion];
            string strLicenseRpn = rpnService.GenerateRpn(string.Format("ElriRa MYdea v{0}", licenseVersion));
            if (!string.IsNullOrEmpty(licenseVersion))
            {
                int licenseSum = rpnService.SolveRpnFor(strLicenseRpn, Owner);
                // bValid is always true here, so the test reduces to whether the stored key equals
                // the solved sum formatted to five digits; for example, a sum of 42 must match
                // "00042".
                result = (LicenseKey == string.Format("{0:00000}", licenseSum) == bValid) ? LicenseResult.Yes : LicenseResult.No;
            }
            LicenseResultCache = result;
            return result;
        }
    }
}
