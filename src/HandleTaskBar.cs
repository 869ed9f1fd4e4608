namespace Bradavan
{
    /// <summary>
    /// Hides and shows the Windows task bar while the full-screen slide show runs. This build runs
    /// under Mono on desktops that have no Windows task bar, so there is nothing to find and both
    /// methods leave the desktop as it is.
    /// </summary>
    public static class HandleTaskBar
    {
        public static void hideTaskBar()
        {
        }

        public static void showTaskBar()
        {
        }
    }
}
