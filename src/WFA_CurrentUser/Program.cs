namespace WFA_CurrentUser
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // File-not-found and database errors propagate out of Main before any window is shown.
            var db_CurrentUser = new DB_CurrentUser();
            db_CurrentUser.InitializeAppCurrentUser();
            // Role None covers both an unknown or archived user and a stored role of 0.
            if(CurrentUser.DbRolle == enuDbRolle.None)
            {
                MessageBox.Show(
                    "Sie sind nicht berechtigt!",
                    "Fehler",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                // Return is what stops start-up; no message loop is running yet.
                Application.Exit();
                return;
            }


            Application.Run(new FrmStart());
        }
    }
}
