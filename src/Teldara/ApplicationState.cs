namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// Stages of the program's run, driven by Program's main loop and loader thread.
    /// </summary>
    public enum ApplicationState
    {
        Loading,
        Running,
        Error,
        Exiting
    }
}
