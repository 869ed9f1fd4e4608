using System.Linq;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Bradavan.Tests
{
    [Collection("Program")]
    public class MainWindowTests
    {
        private readonly ProgramFixture program;

        public MainWindowTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void StartShowsTheHomePanelTheViewerAndTheLayersWindow()
        {
            string[] shown = program.Ui(() => CommonVariables.frmMain.Controls.OfType<DockPanel>().Single()
                .Contents.Where(c => !c.DockHandler.IsHidden).Select(c => c.DockHandler.Form.Name).ToArray());

            Assert.Contains("frmViewer", shown);
            Assert.Contains("frmLayersAndImages", shown);
            Assert.Contains("LeftPanel", shown);
        }
    }
}
