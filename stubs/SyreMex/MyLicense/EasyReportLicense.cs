// Stand-in for the licence library: it refuses every licence and never makes or accepts a key.
// The licence type the program names. No instance is ever made (the constructor is internal and
// LicenseMgr never creates one), and every value is fixed at its default: no feature enabled.
using System;
using SyreMex.Core;

namespace SyreMex.MyLicense
{
    public sealed class EasyReportLicense : LicenseBase
    {
        internal EasyReportLicense()
        {
        }

        public bool EnableFeature01 { get; }
        public bool EnableFeature02 { get; }
        public bool EnableFeature03 { get; }
        public bool EnableFeature10 { get; }
        public bool FreeVersion { get; }
        public bool EnableExpirateDate { get; }
        public DateTime ExpirationDate { get; }
        public string Password { get; }
        public string UID { get; }
    }
}
