/*
 * Checks that the forms read CurrentUser when shown. The start form fills its two labels from
 * Lastname and the role name. The pop-up enables its options button for Administration but not for
 * Sachbearbeitung.
 */
using Xunit;

namespace WFA_CurrentUser.Tests
{
    [Collection("CurrentUser")]
    public class FormTests
    {
        [Fact]
        public void FrmStart_ShowsLastnameAndRoleOnLoad()
        {
            CurrentUser.Clear();
            // These assignments only take effect because Clear reopened the write-once fields just
            // before.
            CurrentUser.Lastname = "Mustermann";
            CurrentUser.DbRolle = enuDbRolle.Administration;

            using (var frm = new FrmStart())
            {
                frm.Show();

                Assert.Equal("Mustermann", frm.Controls["lblName"].Text);
                Assert.Equal("Administration", frm.Controls["lblRolle"].Text);
            }
        }

        [Fact]
        public void FrmPopUp_EnablesOptionsForAdministrationOnly()
        {
            CurrentUser.Clear();
            CurrentUser.DbRolle = enuDbRolle.Administration;
            using (var frm = new FrmPopUp())
            {
                frm.Show();
                Assert.True(frm.Controls["cmdOptions"].Enabled);
            }

            // Without this second Clear, Administration would stay set and the Sachbearbeitung
            // assignment below would be ignored.
            CurrentUser.Clear();
            CurrentUser.DbRolle = enuDbRolle.Sachbearbeitung;
            using (var frm = new FrmPopUp())
            {
                frm.Show();
                Assert.False(frm.Controls["cmdOptions"].Enabled);
            }
        }
    }
}
