// Stand-in for the maker's licensing component (LicensingService), which is not available here.
// It refuses every key, so the program always runs in demo mode.
using System;

namespace WelvaLin.UI.WinForms.Teldara
{
    public class LicensingService
    {
        /// <summary>
        /// Always false: no key is accepted.
        /// </summary>
        public bool Validate(string licenseKey, string name, LicenseType type)
        {
            return false;
        }
    }
}
