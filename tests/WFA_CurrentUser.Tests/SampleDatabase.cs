/*
 * Creates a SQLite database for one test at the fixed path that DB_CurrentUser reads, and builds
 * its tables from a SQL script beside the test assembly. The test can then add rows for the logon
 * user. Dispose deletes the file again. Each call opens its own connection and closes it before
 * returning.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace WFA_CurrentUser.Tests
{
    /// <summary>
    /// The sample database of stubs/Klassenvergleich_1.sql under the name DB_CurrentUser opens,
    /// in the working directory; deleted again on Dispose.
    /// </summary>
    internal sealed class SampleDatabase : IDisposable
    {
        /// <summary>
        /// DB_CurrentUser is expected to read this same path, so the sign-in tests only see these
        /// rows while both agree.
        /// </summary>
        internal const string AccessDbPath = @"C:\Users\Public\Documents\AktuellesVideo\Stage11_Klassen2\Klassenvergleich_1.accdb";

        internal SampleDatabase()
        {
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Klassenvergleich_1.sql"));
            using (var connection = Open())
            using (var cmd = new SqliteCommand(script, connection))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Adds a row for the logon user, Environment.UserName.</summary>
        internal void AddLogonUser(int id, int abteilung, int rolle, string vorname, string nachname, string email, bool istArchiv)
        {
            // The values carry no names and no column list is given, so they bind by position in
            // the table's column order.
            const string sql = "INSERT INTO tabMitarbeiter VALUES (?, ?, ?, ?, ?, ?, ?, ?);";
            using (var connection = Open())
            using (var cmd = new SqliteCommand(sql, connection))
            {
                // The order is id, logon name, first name, last name, email, department, role,
                // then the archive flag stored as 1 or 0.
                foreach (object value in new object[] { id, Environment.UserName, vorname, nachname, email, abteilung, rolle, istArchiv ? 1 : 0 })
                {
                    cmd.Parameters.Add(new SqliteParameter { Value = value });
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removing the file leaves the path empty, which the missing-file test relies on.
        /// </summary>
        public void Dispose() => File.Delete(AccessDbPath);

        private static SqliteConnection Open()
        {
            // Each call returns a newly opened connection that the caller must dispose.
            var connection = new SqliteConnection("Data Source=" + AccessDbPath);
            connection.Open();
            return connection;
        }
    }
}
