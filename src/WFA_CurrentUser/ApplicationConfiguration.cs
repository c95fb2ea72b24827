using System.Windows.Forms;
namespace WFA_CurrentUser
{
    internal static class ApplicationConfiguration
    {
        /// <summary>
        /// Call this before any window is created. SetCompatibleTextRenderingDefault throws
        /// afterwards.
        /// </summary>
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
#if NET
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif
        }
    }
}
