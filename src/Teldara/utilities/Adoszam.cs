using System;
using System.Linq;

namespace WelvaLin.UI.WinForms.Teldara.utilities
{
    /// <summary>
    /// Hungarian tax number (adószám), 11 digits: 8-digit base whose last digit is the check digit,
    /// VAT code (1-5), county code (02-20, 22-44, 51). Hyphens and spaces are ignored.
    /// </summary>
    public class Adószám
    {
        private static readonly int[] sulyok = { 9, 7, 3, 1, 9, 7, 3 };

        public bool Hibás { get; private set; }

        public Adószám(string szam)
        {
            Hibás = !Ellenoriz((szam ?? "").Replace("-", "").Replace(" ", ""));
        }

        private static bool Ellenoriz(string szam)
        {
            if (szam.Length != 11 || !szam.All(c => c >= '0' && c <= '9'))
                return false;

            int osszeg = 0;
            for (int i = 0; i < 7; i++)
                osszeg += (szam[i] - '0') * sulyok[i];
            if ((10 - osszeg % 10) % 10 != szam[7] - '0')
                return false;

            int afakod = szam[8] - '0';
            if (afakod < 1 || afakod > 5)
                return false;

            int megye = int.Parse(szam.Substring(9, 2));
            return (megye >= 2 && megye <= 20) || (megye >= 22 && megye <= 44) || megye == 51;
        }
    }

    /// <summary>
    /// Hungarian tax identification number of a private person (adóazonosító jel), 10 digits
    /// starting with 8; the 10th digit is the sum of digit i × i (i = 1..9) modulo 11.
    /// </summary>
    public class Adóazonosító
    {
        public bool Hibás { get; private set; }

        public Adóazonosító(string szam)
        {
            Hibás = !Ellenoriz(szam ?? "");
        }

        private static bool Ellenoriz(string szam)
        {
            if (szam.Length != 10 || szam[0] != '8' || !szam.All(c => c >= '0' && c <= '9'))
                return false;

            int osszeg = 0;
            for (int i = 0; i < 9; i++)
                osszeg += (szam[i] - '0') * (i + 1);
            int ellenorzo = osszeg % 11;
            return ellenorzo != 10 && ellenorzo == szam[9] - '0';
        }
    }
}
