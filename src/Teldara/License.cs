using System;

namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// Fuggetlen: the licence covers a single client. Cegcsoport: a group of companies, the user
    /// picks the client at start.
    /// </summary>
    public enum LicenseType
    {
        Fuggetlen,
        Cegcsoport
    }

    /// <summary>
    /// The licence read from the settings table (kulcs, tulaj, tipus); without a valid key the
    /// program runs in demo mode.
    /// </summary>
    public class License
    {
        public string LicenseKey { get; set; }

        public string Name { get; set; }

        public LicenseType Type { get; set; }

        public License()
        {
            Type = LicenseType.Fuggetlen;
        }

        public bool IsValid
        {
            get { return Program.Licensing.Validate(LicenseKey, Name, Type); }
        }
    }
}
