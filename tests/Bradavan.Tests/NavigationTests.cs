/*
 * Tests the screen history that the Back, Forward and Home buttons and menu items walk through.
 * Each test starts with a photo loaded, which turns the menus on. It then opens screens from the
 * menus and compares the screen that is shown, the history list and the enabled state of the two
 * toolbar buttons. Dispose removes the photo and calls Reset, which puts the history back to just
 * the home panel. Tests that share the one running program therefore start from the same layout.
 */
using System;
using System.Linq;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>The screen history: Back, Forward and Home over the screens the menus open.</summary>
    [Collection("Program")]
    public class NavigationTests : IDisposable
    {
        private readonly ProgramFixture program;
        private readonly string photo;

        public NavigationTests(ProgramFixture program)
        {
            this.program = program;
            // A photo must be in the image list before the menus that open screens come on.
            photo = Screens.LoadPhoto(program);
        }

        public void Dispose()
        {
            Screens.RemovePhoto(program, photo);
            // Reset leaves the history as [LeftPanel] at index 0, which the history assertions
            // below start from.
            Screens.Reset(program);
        }

        private string[] History()
        {
            return program.Ui(() => CommonVariables.lstCurrentScreens.Select(s => s.Name).ToArray());
        }

        private string ToolScreen()
        {
            // Single throws unless exactly one screen other than the viewer and the layers window
            // is visible.
            return program.Ui(() => Screens.ShownNames().Single(n => n != "frmViewer" && n != "frmLayersAndImages"));
        }

        private bool[] BackForwardEnabled()
        {
            return program.Ui(() => new[] { CommonVariables.frmMain.tsbBack.Enabled, CommonVariables.frmMain.tsbForward.Enabled });
        }

        [Fact]
        public void BackAndForwardMoveThroughTheScreensShown()
        {
            program.Ui(() => Screens.Click("colorToolStripMenuItem"));
            program.Ui(() => Screens.Click("stylizeToolStripMenuItem"));
            // Each screen a menu opens is appended after the home panel.
            Assert.Equal(new[] { "LeftPanel", "frmColors", "frmStylize" }, History());
            // At the last entry of the history, Back is on and Forward is off.
            Assert.Equal(new[] { true, false }, BackForwardEnabled());

            program.Ui(() => Screens.Click("tsbBack"));
            Assert.Equal("frmColors", ToolScreen());
            // The Back menu item moves one step back, as the toolbar button does, so two steps
            // lead to index 0.
            program.Ui(() => Screens.Click("backToolStripMenuItem"));
            Assert.Equal("LeftPanel", ToolScreen());
            Assert.Equal(0, program.Ui(() => CommonVariables.CurrentFormIndex));
            Assert.Equal(new[] { false, true }, BackForwardEnabled());

            program.Ui(() => Screens.Click("tsbForward"));
            program.Ui(() => Screens.Click("nextToolStripMenuItem"));
            Assert.Equal("frmStylize", ToolScreen());
            // Moving back and forward changes only the index, never the list.
            Assert.Equal(new[] { "LeftPanel", "frmColors", "frmStylize" }, History());
            Assert.Equal(new[] { true, false }, BackForwardEnabled());
        }

        [Fact]
        public void AScreenOpenedAfterGoingBackDropsTheScreensAhead()
        {
            program.Ui(() => Screens.Click("colorToolStripMenuItem"));
            program.Ui(() => Screens.Click("stylizeToolStripMenuItem"));
            program.Ui(() => Screens.Click("tsbBack"));

            // Opening a screen from the middle of the history drops frmStylize, the entry ahead of
            // the index, and appends frmFabric.
            program.Ui(() => Screens.Click("fabricsToolStripMenuItem"));

            Assert.Equal("frmFabric", ToolScreen());
            Assert.Equal(new[] { "LeftPanel", "frmColors", "frmFabric" }, History());
            Assert.Equal(new[] { true, false }, BackForwardEnabled());
        }

        [Fact]
        public void HomeShowsTheHomePanelInPlaceOfTheScreen()
        {
            program.Ui(() => Screens.Click("colorToolStripMenuItem"));

            // Home puts the home panel in place of frmColors as the only tool screen shown.
            program.Ui(() => Screens.Click("tsbHome"));

            Assert.Equal("LeftPanel", ToolScreen());
        }
    }
}
