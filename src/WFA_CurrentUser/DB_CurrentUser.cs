/*
 * Looks up the process's Windows account name in an Access database through OLE DB during
 * construction, and keeps the matching non-archived employee row in its properties.
 * InitializeAppCurrentUser then copies those values into the static CurrentUser. When no row
 * matches, the properties keep their defaults (Id 0, None for department and role, null strings),
 * and the copy passes these on. The constructor throws ArgumentException if the database file is
 * missing.
 */
using System.Data.OleDb;

namespace WFA_CurrentUser
{
    internal class DB_CurrentUser
    {
        private const string AccessDbPath = @"C:\Users\Public\Documents\AktuellesVideo\Stage11_Klassen2\Klassenvergleich_1.accdb";

        public string Username { get; private set; }
        public string Firstname { get; private set; }
        public string Lastname { get; private set; }
        public string Email { get; set; }
        public int Id { get; private set; } = 0;
        public enuAbteilung Abteilung { get; private set; } = enuAbteilung.None;
        public enuDbRolle DbRolle { get; private set; } = enuDbRolle.None;


        public DB_CurrentUser()
        {
            InitializeUser(Environment.UserName);

        }

        /// <summary>
        /// CurrentUser's setters are write-once, so this copy only fills fields that are still
        /// empty there. Calling it again after CurrentUser was filled changes nothing unless Clear
        /// ran first.
        /// </summary>
        public void InitializeAppCurrentUser()
        {
            CurrentUser.Id = Id;
            CurrentUser.Abteilung = Abteilung;
            CurrentUser.DbRolle = DbRolle;
            CurrentUser.Username = Username;
            CurrentUser.Email = Email;
            CurrentUser.Firstname = Firstname;
            CurrentUser.Lastname = Lastname;
        }

        private void InitializeUser(string username)
        {
            if (!File.Exists(AccessDbPath))
            {
                throw new ArgumentException("Access_DB nicht gefunden");
            }
            string connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + AccessDbPath + @";Persist Security Info=False;";
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                string sql = @"
                        SELECT 
                            Mitarbeiter_Abteilung_FID,
                            Mitarbeiter_DBRolle_FID,
                            Mitarbeiter_Vorname,
                            Mitarbeiter_Nachname,
                            Mitarbeiter_Email,
                            Mitarbeiter_ID
                        FROM tabMitarbeiter
                        WHERE Mitarbeiter_Username = ?
                          AND Mitarbeiter_IstArchiv = False;";

                using (var cmd = new OleDbCommand(sql, connection))
                {
                    // OLE DB binds the ? placeholder by position, so this single parameter
                    // supplies the username to the WHERE clause.
                    cmd.Parameters.Add(new OleDbParameter
                    {
                        OleDbType = OleDbType.VarWChar,
                        Value = username
                    });

                    connection.Open();
                    // Only the first row is read, so if several non-archived rows share the
                    // username, the rest are ignored.
                    using (var reader = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        if (reader != null)
                        {
                            if (reader.Read())
                            {
                                // Ordinals are looked up by column name, so reordering the SELECT
                                // list does not affect the reads below.
                                int idOrdinal = reader.GetOrdinal("Mitarbeiter_ID");
                                int abtOrdinal = reader.GetOrdinal("Mitarbeiter_Abteilung_FID");
                                int rolleOrdinal = reader.GetOrdinal("Mitarbeiter_DBRolle_FID");
                                int vornameOrdinal = reader.GetOrdinal("Mitarbeiter_Vorname");
                                int nachnameOrdinal = reader.GetOrdinal("Mitarbeiter_Nachname");
                                int emailOrdinal = reader.GetOrdinal("Mitarbeiter_Email");

                                // Id and both foreign keys are read without a DBNull check. A null
                                // in these columns throws here instead of leaving the defaults.
                                Id = reader.GetInt32(idOrdinal);
                                // Byte values map directly onto the enum numbers, for example 2
                                // gives Team2; unknown numbers pass through unchecked.
                                Abteilung = (enuAbteilung)reader.GetByte(abtOrdinal);
                                DbRolle = (enuDbRolle)reader.GetByte(rolleOrdinal);
                                Firstname = reader.IsDBNull(vornameOrdinal) ? null : reader.GetString(vornameOrdinal);
                                Lastname = reader.IsDBNull(nachnameOrdinal) ? null : reader.GetString(nachnameOrdinal);
                                Email = reader.IsDBNull(emailOrdinal) ? null : reader.GetString(emailOrdinal);
                                // Username is set only when a row matched, so for an unknown
                                // account it stays null like the other fields.
                                Username = username;
                            }
                        }
                    }
                }
            }
        }

    }

}
