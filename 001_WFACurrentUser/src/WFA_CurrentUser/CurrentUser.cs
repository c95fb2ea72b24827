namespace WFA_CurrentUser
{
    internal static class CurrentUser
    {
        // existiert, wenn User aktiv ist
        public static int Id { get; set; } = 0;

        /// <summary>
        /// Only Id decides IsAuthenticated; these preset values stay readable even while Id is 0.
        /// </summary>
        public static enuDbRolle DbRolle { get; set; } = enuDbRolle.Administration;
        public static enuAbteilung Abteilung { get; set; } = enuAbteilung.Team1;
        public static string Username { get; set; } = "MaxiM";
        public static string Firstname { get; set; } = "Max";
        public static string Lastname { get; set; } = "Mustermann";
        public static string Email { get; set; } = "mmustermann@firma.example";

        public static bool IsAuthenticated => Id != 0;

        /// <summary>
        /// Resets only Id, so the other properties keep the last user's values after sign-out.
        /// </summary>
        public static void Clear()
        {
            Id = 0;
        }
    }
}
