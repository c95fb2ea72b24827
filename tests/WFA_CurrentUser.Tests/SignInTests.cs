/*
 * Runs DB_CurrentUser's sign-in against the sample database in three cases: with rows for the
 * logon user, with none, and with no database file at all.
 */
using System;
using Xunit;

namespace WFA_CurrentUser.Tests
{
    [Collection("CurrentUser")]
    public class SignInTests
    {
        [Fact]
        public void SignIn_TakesTheLogonUsersActiveRowIntoCurrentUser()
        {
            using (var db = new SampleDatabase())
            {
                // Both rows belong to the logon user. Only the second is active, and sign-in is
                // expected to take it over the archived one.
                db.AddLogonUser(100, 3, 3, "Alt", "Archiviert", "alt@firma.example", istArchiv: true);
                db.AddLogonUser(101, 2, 2, "Erika", "Musterfrau", "emusterfrau@firma.example", istArchiv: false);
                CurrentUser.Clear();

                new DB_CurrentUser().InitializeAppCurrentUser();

                Assert.True(CurrentUser.IsAuthenticated);
                Assert.Equal(101, CurrentUser.Id);
                // Department 2 and role 2 are expected to map to Team2 and Sachbearbeitung.
                Assert.Equal(enuAbteilung.Team2, CurrentUser.Abteilung);
                Assert.Equal(enuDbRolle.Sachbearbeitung, CurrentUser.DbRolle);
                Assert.Equal("Erika", CurrentUser.Firstname);
                Assert.Equal("Musterfrau", CurrentUser.Lastname);
                Assert.Equal("emusterfrau@firma.example", CurrentUser.Email);
                Assert.Equal(Environment.UserName, CurrentUser.Username);
            }
        }

        [Fact]
        public void Refusal_UnknownUserKeepsRoleNone()
        {
            // No row is added for the logon user, so sign-in should find no match and leave
            // CurrentUser as Clear left it.
            using (new SampleDatabase())
            {
                CurrentUser.Clear();

                new DB_CurrentUser().InitializeAppCurrentUser();

                Assert.Equal(enuDbRolle.None, CurrentUser.DbRolle);
                Assert.False(CurrentUser.IsAuthenticated);
            }
        }

        [Fact]
        public void Refusal_MissingDatabaseFileThrows()
        {
            // No SampleDatabase is created here, so the file is absent as long as earlier tests
            // deleted theirs. The shared collection keeps them from overlapping.
            var error = Assert.Throws<ArgumentException>(() => new DB_CurrentUser());

            Assert.Equal("Access_DB nicht gefunden", error.Message);
        }
    }
}
