namespace WelvaLin.UI.WinForms.Teldara
{
  public class FeladasSor
  {
    public FeladasSor(string szamlaszam, string vevoNev, string devizanem, System.DateTime tol, System.DateTime ig, double ralvirel)
    {
      Szamlaszam = szamlaszam;
      VevoNev = vevoNev;
      Devizanem = devizanem;
      Tol = tol;
      Ig = ig;
      Ralvirel = ralvirel;
    }
    public string Szamlaszam { get; private set; }
    public string VevoNev { get; private set; }
    public string Devizanem { get; private set; }
    /// <summary>
    /// First and last day of the debt's interest periods inside the posted period.
    /// </summary>
    public System.DateTime Tol { get; private set; }
    public System.DateTime Ig { get; private set; }
    public double Ralvirel { get; private set; }
  }
}
