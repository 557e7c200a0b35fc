// Stand-in for the licence library: it refuses every licence and never makes or accepts a key.
// This is the base type of LicenseMgr.License. Its constructor is internal, so no class outside
// this stand-in can be a licence, and the stand-in itself never creates one.
namespace SyreMex.Core
{
    public abstract class LicenseBase
    {
        internal LicenseBase()
        {
        }

        /// <summary>
        /// The licence's own date check. Not virtual: for every licence class the answer is
        /// OUTOFDATE, the value the callers treat as "licence not in force".
        /// </summary>
        public LicenseStatus DoExtraValidation()
        {
            return LicenseStatus.OUTOFDATE;
        }
    }
}
