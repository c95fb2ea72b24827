/*
 * Holds the signed-in user's identity, department and role as process-wide static state. Each
 * setter is write-once: it assigns only while its backing field still holds the empty value (0,
 * None, or a null or whitespace string), so later assignments are silently ignored. Clear resets
 * every field. IsAuthenticated is derived from the id being positive.
 */
namespace WFA_CurrentUser
{
    internal static class CurrentUser
    {
        private static int _id;
        private static enuDbRolle _dbRolle;
        private static enuAbteilung _abteilung;
        private static string _username;
        private static string _firstname;
        private static string _lastname;
        private static string _email;

        /// <summary>
        /// A negative id still blocks later writes, because the setter tests only for 0, yet it
        /// does not count as authenticated.
        /// </summary>
        public static int Id { get => _id; set { if ( _id == 0) _id = value; } }
        public static enuDbRolle DbRolle { get => _dbRolle; set { if (_dbRolle == enuDbRolle.None) _dbRolle = value; } }
        public static enuAbteilung Abteilung { get => _abteilung; set { if ( _abteilung == enuAbteilung.None) _abteilung = value; } }
        public static string Username { get => _username; set { if ( string.IsNullOrWhiteSpace(_username) ) _username = value; } }
        public static string Firstname { get => _firstname; set { if ( string.IsNullOrWhiteSpace(_firstname) ) _firstname = value; } }
        public static string Lastname { get => _lastname; set { if(string.IsNullOrWhiteSpace(_lastname) ) _lastname = value; } }
        public static string Email { get => _email; set { if (string.IsNullOrWhiteSpace(_email)) _email = value; } }

        public static bool IsAuthenticated => _id > 0;

        /// <summary>
        /// A different user can only be stored after this runs, since the write-once setters
        /// otherwise keep the first values.
        /// </summary>
        public static void Clear()
        {
            _id = 0;
            _username = null;
            _firstname = null;
            _lastname = null;
            _email = null;
            _dbRolle = enuDbRolle.None;
            _abteilung = enuAbteilung.None;
        }
    }

}
