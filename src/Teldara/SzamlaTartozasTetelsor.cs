/*
 * Holds one read-only interval with start, end and two amounts fixed at construction, plus a day
 * count derived from the two ends.
 */
namespace WelvaLin.UI.WinForms.Teldara
{
  public class SzamlaTartozasTetelsor
  {
    public SzamlaTartozasTetelsor(System.DateTime tol, System.DateTime ig, double mertek, double ralvirel)
    {
      Tol = tol;
      Ig = ig;
      RalvirelMertek = mertek;
      KesedelmiRalvirel = ralvirel;
    }
    public System.DateTime Tol { get; private set; }
    public System.DateTime Ig { get; private set; }
    /// <summary>
    /// Counts both ends: Ig nine days after Tol gives 9 + 1 = 10; Days truncates, so a part day on
    /// Ig adds nothing.
    /// </summary>
    public int Napok { get { return (Ig - Tol).Days + 1; } }
    public double RalvirelMertek { get; private set; }
    public double KesedelmiRalvirel { get; private set; }
  }
}
