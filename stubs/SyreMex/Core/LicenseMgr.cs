// Stand-in for the licence library: it refuses every licence and never makes or accepts a key.
// Every check answers with the status its callers treat as a refusal, License stays null, and
// no licence file is ever written. Only GenerateUID does real work: it computes an id of this
// machine. The file password and public key are taken and ignored, as nothing is decrypted or
// verified here.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace SyreMex.Core
{
    public class LicenseMgr
    {
        private static readonly Lazy<string> MachineUid = new Lazy<string>(ComputeMachineUid);

        private readonly string licenseFileName;

        public LicenseMgr(string filePassword, string fileName, string publicKey, Type licenseType)
        {
            if (licenseType == null)
            {
                throw new ArgumentNullException(nameof(licenseType));
            }
            if (!typeof(LicenseBase).IsAssignableFrom(licenseType))
            {
                throw new ArgumentException("The licence type must derive from " + typeof(LicenseBase).FullName + ".", nameof(licenseType));
            }
            licenseFileName = fileName;
            LicenseStatus = LicenseStatus.UNDEFINED;
        }

        /// <summary>The status set by the last call.</summary>
        public LicenseStatus LicenseStatus { get; private set; }

        /// <summary>The parsed licence. Nothing is ever accepted, so this is always null.</summary>
        public LicenseBase License
        {
            get { return null; }
        }

        /// <summary>Reports truthfully whether the licence file is there (it is not read).</summary>
        public LicenseStatus ExistLicenseLic()
        {
            return LicenseStatus = LicenseFileExists() ? LicenseStatus.LICENSEFILEEXIST : LicenseStatus.NOLICENSEFILE;
        }

        /// <summary>Refuses whatever the licence file holds.</summary>
        public LicenseStatus ParseLicenseStringFromLicenseLic()
        {
            return LicenseStatus = LicenseFileExists() ? LicenseStatus.INVALID : LicenseStatus.NOLICENSEFILE;
        }

        /// <summary>Refuses every licence string.</summary>
        public LicenseStatus ParseLicenseStringFromBase64String(string licenseString)
        {
            return LicenseStatus = LicenseStatus.INVALID;
        }

        /// <summary>No date is in force: OUTOFDATE.</summary>
        public LicenseStatus CheckExpiration()
        {
            return LicenseStatus = LicenseStatus.OUTOFDATE;
        }

        /// <summary>No licence matches this system: WRONGSYSTEM.</summary>
        public LicenseStatus ValidateUIDSystem()
        {
            return LicenseStatus = LicenseStatus.WRONGSYSTEM;
        }

        /// <summary>Every licence is refused: BLACKLIST.</summary>
        public LicenseStatus CheckBlacklist()
        {
            return LicenseStatus = LicenseStatus.BLACKLIST;
        }

        /// <summary>Writes nothing; a refused licence is never saved.</summary>
        public LicenseStatus SaveLicenseLic(string licenseString)
        {
            return LicenseStatus = LicenseStatus.INVALID;
        }

        /// <summary>Removes the licence file if it is there.</summary>
        public LicenseStatus DeleteLicenseLic()
        {
            if (!LicenseFileExists())
            {
                return LicenseStatus = LicenseStatus.NOLICENSEFILE;
            }
            File.Delete(licenseFileName);
            return LicenseStatus = LicenseStatus.LICENSELICDELETED;
        }

        /// <summary>
        /// An id of this machine, the same on every run: SHA-256 of the operating system's machine
        /// id (/etc/machine-id or /var/lib/dbus/machine-id; on Windows the MachineGuid), or, when
        /// there is none, of the network cards' hardware addresses and the machine name; the first
        /// 16 bytes as four groups of eight hex digits.
        /// </summary>
        public string GenerateUID()
        {
            return MachineUid.Value;
        }

        private bool LicenseFileExists()
        {
            return !string.IsNullOrEmpty(licenseFileName) && File.Exists(licenseFileName);
        }

        private static string ComputeMachineUid()
        {
            string source = ReadIdFile("/etc/machine-id")
                ?? ReadIdFile("/var/lib/dbus/machine-id")
                ?? ReadWindowsMachineGuid()
                ?? HardwareAddressesAndName();

            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes("machine-uid:" + source));
            }
            string hex = string.Concat(hash.Take(16).Select(b => b.ToString("X2")));
            return hex.Substring(0, 8) + "-" + hex.Substring(8, 8) + "-" + hex.Substring(16, 8) + "-" + hex.Substring(24, 8);
        }

        private static string ReadIdFile(string path)
        {
            try
            {
                if (File.Exists(path))
                {
                    string id = File.ReadAllText(path).Trim();
                    if (id.Length > 0)
                    {
                        return "id:" + id;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return null;
        }

        private static string ReadWindowsMachineGuid()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return null;
            }
            try
            {
                using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                using (RegistryKey key = hklm.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                {
                    string guid = key == null ? null : key.GetValue("MachineGuid") as string;
                    return string.IsNullOrEmpty(guid) ? null : "guid:" + guid;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string HardwareAddressesAndName()
        {
            string addresses = "";
            try
            {
                addresses = string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .Where(a => a.Length > 0 && a.Trim('0').Length > 0)
                    .Distinct()
                    .OrderBy(a => a, StringComparer.Ordinal));
            }
            catch (NetworkInformationException)
            {
            }
            return "mac:" + addresses + ";name:" + Environment.MachineName;
        }
    }
}
