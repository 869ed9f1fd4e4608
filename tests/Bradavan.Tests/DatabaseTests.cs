/*
 * Checks three things that the callers of DBAL rely on: the ShowWelcomeScreen flag comes back as a
 * bool that the welcome screen's check box changes, a count comes back as an int, and the values
 * passed to a statement fill its @ parameters.
 */
using System.Windows.Forms;
using Xunit;

namespace Bradavan.Tests
{
    [Collection("Program")]
    public class DatabaseTests
    {
        private readonly ProgramFixture program;

        public DatabaseTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void WelcomeScreenFlagIsABooleanThatTheWelcomeScreensCheckBoxTurnsOff()
        {
            Assert.True((bool)DBAL.ExecuteScaler("Select ShowWelcomeScreen From properties"));

            program.Ui(() =>
            {
                using (frmWelcomeScreen welcome = new frmWelcomeScreen())
                    TestImages.Field<CheckBox>(welcome, "chkShow").Checked = true;
            });
            Assert.False((bool)DBAL.ExecuteScaler("Select ShowWelcomeScreen From properties"));

            // true concatenates as "True", which restores the flag for later tests.
            DBAL.ExecuteNonQuery("update properties set showwelcomescreen = " + true + "");
        }

        [Fact]
        public void GalleryCountsComeBackAsWholeNumbers()
        {
            object count = DBAL.ExecuteScaler("select count (*) from Frames");
            Assert.IsType<int>(count);
            // Expects the Frames table of the test database to be empty.
            Assert.Equal(0, (int)count);
        }

        [Fact]
        public void AStatementsValuesFillItsParametersInOrder()
        {
            object folder = DBAL.ExecuteScaler("Select folder from destinationfolder");
            System.Data.DataTable table = DBAL.ExecuteDatatable(
                "Select folder from destinationfolder where folder = @Folder", new object[] { folder });
            Assert.Equal(1, table.Rows.Count);
        }
    }
}
