/*
 * Checks that the static CurrentUser fields are write-once. After Clear, the first value given to
 * each field sticks and later assignments are ignored, until another Clear resets every field. The
 * shared collection keeps this class from running in parallel with the others that touch that
 * state.
 */
using Xunit;

namespace WFA_CurrentUser.Tests
{
    [Collection("CurrentUser")]
    public class CurrentUserTests
    {
        [Fact]
        public void Setters_WriteOnceUntilClearReopensEveryField()
        {
            // Clear comes first because an earlier test may already have locked these fields.
            CurrentUser.Clear();
            CurrentUser.Id = 1;
            CurrentUser.Id = 2;
            CurrentUser.DbRolle = enuDbRolle.Administration;
            CurrentUser.DbRolle = enuDbRolle.Controlling;
            CurrentUser.Abteilung = enuAbteilung.Team1;
            CurrentUser.Username = "MaxiM";
            CurrentUser.Firstname = "Max";
            CurrentUser.Email = "mmustermann@firma.example";
            // A whitespace-only last name must not lock the field, so the following non-blank
            // value is the one kept.
            CurrentUser.Lastname = "  ";
            CurrentUser.Lastname = "Mustermann";
            CurrentUser.Lastname = "Musterfrau";

            Assert.Equal(1, CurrentUser.Id);
            Assert.Equal(enuDbRolle.Administration, CurrentUser.DbRolle);
            Assert.Equal("Mustermann", CurrentUser.Lastname);

            CurrentUser.Clear();

            Assert.False(CurrentUser.IsAuthenticated);
            Assert.Equal(enuDbRolle.None, CurrentUser.DbRolle);
            Assert.Equal(enuAbteilung.None, CurrentUser.Abteilung);
            Assert.Null(CurrentUser.Username);
            Assert.Null(CurrentUser.Firstname);
            Assert.Null(CurrentUser.Lastname);
            Assert.Null(CurrentUser.Email);
            // Once cleared, Id takes a new value again.
            CurrentUser.Id = 2;
            Assert.Equal(2, CurrentUser.Id);
        }
    }
}
