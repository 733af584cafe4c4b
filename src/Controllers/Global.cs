namespace PullPlanner.Controllers
{
    /// <summary>
    /// Set by the main window before a pull editor is built; the editor clears it when its file
    /// can't be read, and the main window then doesn't show it.
    /// </summary>
    public static class Global
    {
        public static bool PullLoaded { get; set; }
    }
}
