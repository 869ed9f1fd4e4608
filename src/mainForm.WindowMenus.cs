/*
 * Handles the main form's window and help menu commands, and the startup work that runs once the
 * form is shown. On show, it raises a launch counter kept in the registry, shows a trial screen
 * and an optional welcome screen, and then opens any path handed in through pathParam. The menu
 * handlers do one of three things: dock a tool form held in CommonVariables onto BasicDockPanel at
 * lastDockState while hiding the previous entry of lstCurrentScreens, rearrange every visible dock
 * content, or hide every visible dock content. The "add layer" handlers first run the matching
 * show handler and then call that form's VariablesSetup with its add button as sender. A timer
 * polls a registry flag so that another process can hand this window a path to open, and it also
 * trims the screen list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using WeifenLuo.WinFormsUI.Docking;
using Common;


namespace Bradavan
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Opens pathParam at most once per setting of openFromPath, skipping it when the text
        /// after the last '.' is "exe". Examples: "C:\pics\a.jpg" gives "jpg" and is opened. A path
        /// with no '.' makes LastIndexOf return -1, so Substring(0) compares the whole path with
        /// "exe". Any exception, including one from a null pathParam, is swallowed.
        /// </summary>
        public void OpenPath()
        {
            try
            {
                if (openFromPath && pathParam.Substring(pathParam.LastIndexOf('.') + 1) != "exe")
                {
                    // The flag is cleared before the open is attempted, so a path whose open
                    // throws is not tried again on later calls from mainForm_Shown or timer2_Tick.
                    openFromPath = false;
                    OpenFromPath(pathParam);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs when the form is first displayed; every dialog here is modal, so the steps run
        /// strictly one after another.
        /// </summary>
        private void mainForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // CreateSubKey opens the key under the current user, creating it on first launch.
                Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\ststst\12ho34mb");
                // A missing value reads as 0; the int cast needs the stored value to be a DWORD,
                // otherwise it throws and the rest of startup is skipped by the catch.
                CommonVariables.BradavanOpenedTimes = (int)regkey.GetValue("kokake", 0);
                // Pre-increment stores the count including this launch, so the very first launch
                // writes 1.
                regkey.SetValue("kokake", ++CommonVariables.BradavanOpenedTimes);
                Bradavan.frmTrailScreen frmScr = new frmTrailScreen();
                // With 15 earlier launches stored, this launch reads 15 and increments to 16,
                // which takes this branch; launches 1 through 15 take the else branch.
                if (CommonVariables.BradavanOpenedTimes > 15)
                {
                    // Only the in-memory copy is capped at 16; the registry keeps the incremented
                    // value.
                    CommonVariables.BradavanOpenedTimes = 16;
                    frmScr.lblTrysNo.Text = "0 uses remaining, to continue you have to purchase Bradavan";
                    frmScr.btnContinue.Enabled = false;
                    frmScr.ShowDialog();
                    // Close is requested only after the blocking dialog returns.
                    this.Close();
                }
                else
                {                    
                    frmScr.ShowDialog();
                }
                // The result is unboxed to bool, so the query must yield a boolean; any other
                // result throws and the catch skips OpenPath as well.
                if ((bool)DBAL.ExecuteScaler("Select ShowWelcomeScreen From properties"))
                {
                    frmWelcomeScreen welcomeScreen = new frmWelcomeScreen();
                    welcomeScreen.ShowDialog();
                }

                // The path is opened last, after the trial and welcome dialogs have closed.
                OpenPath();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Docks the borders form at the last used dock state and hides the previously current
        /// screen. It then re-applies the current layer's selection to that form.
        /// </summary>
        private void frameBorderToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                CommonVariables.framesBordersFrom.Show(BasicDockPanel, CommonVariables.lastDockState);
                // The hide uses CurrentFormIndex - 1 as the list index and runs only when the list
                // holds more than one screen.
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[(CommonVariables.CurrentFormIndex) - 1].Hide();

                // getSelectedIndex returns -1 when no layer is selected, in which case the form is
                // only shown.
                int index = CommonVariables.framesBordersFrom.getSelectedIndex(CommonVariables.framesBordersFrom.TableID);
                if (index != -1)
                {
                    // Invokes the form's layer-click handler directly with the layer at that index
                    // from the layer manager's panel, passing null as the event args.
                    // SetSelectedLayer is then called with 7, the value this form uses; the masks
                    // and combinations handlers below pass 6 and 5.
                    CommonVariables.framesBordersFrom.BordersLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(index), null);
                    CommonVariables.framesBordersFrom.SetSelectedLayer(7,index);
                }
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Same sequence as the borders handler, applied to the masks form.
        /// </summary>
        private void framesMaskToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                CommonVariables.framesMasksFrom.Show(BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[(CommonVariables.CurrentFormIndex) - 1].Hide();

                int index = CommonVariables.framesMasksFrom.getSelectedIndex(CommonVariables.framesMasksFrom.TableID);
                if (index != -1)
                {
                    CommonVariables.framesMasksFrom.MasksLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(index), null);
                    CommonVariables.framesMasksFrom.SetSelectedLayer(6, index);
                }
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Same sequence again for the combinations form.
        /// </summary>
        private void artisticCombinationsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                CommonVariables.framesCombinationsFrom.Show(BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[(CommonVariables.CurrentFormIndex) - 1].Hide();

                int index = CommonVariables.framesCombinationsFrom.getSelectedIndex(CommonVariables.framesCombinationsFrom.TableID);
                if (index != -1)
                {
                    CommonVariables.framesCombinationsFrom.CombinationsLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(index), null);
                    CommonVariables.framesCombinationsFrom.SetSelectedLayer(5, index);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Rebuilds the default dock arrangement through CreateBasicLayout; being public, it can be
        /// called from outside this form.
        /// </summary>
        public void restoreDefaultsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                CreateBasicLayout();
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Sets every visible dock content to floating; hidden contents are left as they are.
        /// </summary>
        private void cascadeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < BasicDockPanel.Panes.Count; i++)
                {
                    for (int j = 0; j < BasicDockPanel.Panes[i].Contents.Count; j++)
                    {
                        if (!BasicDockPanel.Panes[i].Contents[j].DockHandler.IsHidden)
                        {
                            BasicDockPanel.Panes[i].Contents[j].DockHandler.DockState = WeifenLuo.WinFormsUI.Docking.DockState.Float;
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Gathers the distinct visible forms and splits them between a right-docked group and a
        /// left-docked group, each about half the form's width.
        /// </summary>
        private void tileVirticalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                List<TransDialog> toRearrange = new List<TransDialog>();

                for (int i = 0; i < BasicDockPanel.Panes.Count; i++)
                {
                    for (int j = 0; j < BasicDockPanel.Panes[i].Contents.Count; j++)
                    {
                        // A form can be reached through more than one pane's Contents, so Contains
                        // keeps each form in the list once. Every content must be a TransDialog or
                        // the cast throws and the layout is abandoned.
                        if (!BasicDockPanel.Panes[i].Contents[j].DockHandler.IsHidden)
                            if (!toRearrange.Contains((TransDialog)BasicDockPanel.Panes[i].Contents[j].DockHandler.Form))
                                toRearrange.Add((TransDialog)BasicDockPanel.Panes[i].Contents[j].DockHandler.Form);
                    }
                }
                // Moves the form named "LeftPanel" to the end of the list, because the last entry
                // is the one docked left below.
                for (int i = 0; i < toRearrange.Count; i++)
                {
                    if (toRearrange[i].Name == "LeftPanel")
                    {
                        TransDialog temp = toRearrange[i];
                        toRearrange.RemoveAt(i);
                        toRearrange.Add(temp);
                        break;
                    }
                }
                if (toRearrange.Count == 0)
                    return;

                // Entry 0 anchors the right side at half the window width; for example, a
                // 1200-pixel-wide window gives it 600. Entries 1 through Count/2 are stacked into
                // entry 0's pane, each with proportion 1/(Count/2).
                toRearrange[0].Hide();
                toRearrange[0].Show(BasicDockPanel, WeifenLuo.WinFormsUI.Docking.DockState.DockRight);
                toRearrange[0].Width = this.Width / 2;
                for (int i = 1; i <= toRearrange.Count / 2; i++)
                {
                    toRearrange[i].Hide();
                    toRearrange[i].Show(toRearrange[0].Pane, WeifenLuo.WinFormsUI.Docking.DockAlignment.Left, 1.0 / (toRearrange.Count / 2.0));
                }
                // With a single form, entry 0 and the last entry are the same form, so it ends up
                // docked left.
                toRearrange[toRearrange.Count - 1].Hide();
                toRearrange[toRearrange.Count - 1].Show(BasicDockPanel, WeifenLuo.WinFormsUI.Docking.DockState.DockLeft);
                toRearrange[toRearrange.Count - 1].Width = this.Width / 2;
                // Entries from Count/2 + 1 to Count - 2 are placed into the pane of entry Count/2
                // with proportion 1/(Count - Count/2).
                for (int i = (toRearrange.Count / 2) + 1; i <= toRearrange.Count - 2; i++)
                {
                    toRearrange[i].Hide();
                    toRearrange[i].Show(toRearrange[toRearrange.Count / 2].Pane, WeifenLuo.WinFormsUI.Docking.DockAlignment.Left, 1.0 / (toRearrange.Count - (toRearrange.Count / 2.0)));
                }

            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Collects the visible forms in the same way as tileVerticalToolStripMenuItem_Click,
        /// including moving "LeftPanel" to the end.
        /// </summary>
        private void tileHorizontalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                List<TransDialog> toRearrange = new List<TransDialog>();

                for (int i = 0; i < BasicDockPanel.Panes.Count; i++)
                {
                    for (int j = 0; j < BasicDockPanel.Panes[i].Contents.Count; j++)
                    {
                        if (!BasicDockPanel.Panes[i].Contents[j].DockHandler.IsHidden)
                            if (!toRearrange.Contains((TransDialog)BasicDockPanel.Panes[i].Contents[j].DockHandler.Form))
                                toRearrange.Add((TransDialog)BasicDockPanel.Panes[i].Contents[j].DockHandler.Form);
                    }
                }
                for (int i = 0; i < toRearrange.Count; i++)
                {
                    if (toRearrange[i].Name == "LeftPanel")
                    {
                        TransDialog temp = toRearrange[i];
                        toRearrange.RemoveAt(i);
                        toRearrange.Add(temp);
                        break;
                    }
                }
                if (toRearrange.Count == 0)
                    return;

                // This follows the same layout as the vertical tile, with bottom in place of
                // right and top in place of left; each side takes half the dock panel's height.
                toRearrange[0].Hide();
                toRearrange[0].Show(BasicDockPanel, WeifenLuo.WinFormsUI.Docking.DockState.DockBottom);
                // DockPanel treats a portion of 1 or less as a fraction of its size, so 0.5 gives
                // the bottom dock area half the panel's height.
                BasicDockPanel.DockBottomPortion = 0.5;
                for (int i = 1; i <= toRearrange.Count / 2; i++)
                {
                    toRearrange[i].Hide();
                    toRearrange[i].Show(toRearrange[0].Pane, WeifenLuo.WinFormsUI.Docking.DockAlignment.Top, 1.0 / (toRearrange.Count / 2.0));
                }
                toRearrange[toRearrange.Count - 1].Hide();
                toRearrange[toRearrange.Count - 1].Show(BasicDockPanel, WeifenLuo.WinFormsUI.Docking.DockState.DockTop);
                BasicDockPanel.DockTopPortion = 0.5;
                for (int i = (toRearrange.Count / 2) + 1; i <= toRearrange.Count - 2; i++)
                {
                    toRearrange[i].Hide();
                    toRearrange[i].Show(toRearrange[toRearrange.Count / 2].Pane, WeifenLuo.WinFormsUI.Docking.DockAlignment.Top, 1.0 / (toRearrange.Count - (toRearrange.Count / 2.0)));
                }

            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Toggles the viewer form and keeps the menu item's check mark in step with whether the
        /// form is visible.
        /// </summary>
        private void viewerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (CommonVariables.viewerForm.DockState == WeifenLuo.WinFormsUI.Docking.DockState.Hidden)
                {
                    // Show() with no arguments brings the form back to the dock place it had
                    // before it was hidden.
                    CommonVariables.viewerForm.Show();
                    viewerToolStripMenuItem.Checked = true;
                }
                else
                {
                    CommonVariables.viewerForm.DockState = WeifenLuo.WinFormsUI.Docking.DockState.Hidden;
                    viewerToolStripMenuItem.Checked = false;
                }
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Toggles the layer manager form in the same way as the viewer toggle above.
        /// </summary>
        private void layerManagerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (CommonVariables.layersAndImagesForm.DockState == WeifenLuo.WinFormsUI.Docking.DockState.Hidden)
                {
                    CommonVariables.layersAndImagesForm.Show();
                    layerManagerToolStripMenuItem.Checked = true;
                }
                else
                {
                    CommonVariables.layersAndImagesForm.DockState = WeifenLuo.WinFormsUI.Docking.DockState.Hidden;
                    layerManagerToolStripMenuItem.Checked = false;
                }
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Toggles CommonVariables.lastForm. Unlike the toggles above, it restores the form by
        /// assigning lastDockState directly rather than calling Show().
        /// </summary>
        private void homePanelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (CommonVariables.lastForm.DockState == WeifenLuo.WinFormsUI.Docking.DockState.Hidden)
                {
                    CommonVariables.lastForm.DockState = CommonVariables.lastDockState;
                    homePanelToolStripMenuItem.Checked = true;
                }
                else
                {
                    CommonVariables.lastForm.DockState = WeifenLuo.WinFormsUI.Docking.DockState.Hidden;
                    homePanelToolStripMenuItem.Checked = false;
                }
            }
            catch (Exception)
            {
            }            
        }
        /// <summary>
        /// Docks the overlay form and hides the previous screen, like the frame handlers. It then
        /// runs VariablesSetup with the watermark add button as sender, so the form prepares to add
        /// a watermark layer.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, System.EventArgs e)
        {
            try
            {                
                CommonVariables.imageoverlayForm.Show(BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[(CommonVariables.CurrentFormIndex) - 1].Hide();
                CommonVariables.imageoverlayForm.VariablesSetup(CommonVariables.imageoverlayForm.btnAddWatermarkLayer, null);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Reuses the show handler for the cliparts form; passing null is acceptable because that
        /// handler does not read its arguments. VariablesSetup then runs with the form's clipart
        /// add button as sender.
        /// </summary>
        private void toolStripMenuItem17_Click(object sender, System.EventArgs e)
        {
            try
            {                
                clipartsToolStripMenuItem_Click(null, null);
                CommonVariables.clipartsForm.VariablesSetup(CommonVariables.clipartsForm.btnAddClipartLayer, null);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Same two-step sequence for the shapes form.
        /// </summary>
        private void toolStripMenuItem18_Click(object sender, System.EventArgs e)
        {
            try
            {                
                basicShapesAndImageMaskToolStripMenuItem_Click(null, null);
                CommonVariables.clipartsShapesForm.VariablesSetup(CommonVariables.clipartsShapesForm.btnAddClipartLayer, null);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Same two-step sequence for the stars form.
        /// </summary>
        private void toolStripMenuItem19_Click(object sender, System.EventArgs e)
        {
            try
            {                
                starsAndBannersToolStripMenuItem_Click(null, null);
                CommonVariables.clipartsStarsForm.VariablesSetup(CommonVariables.clipartsStarsForm.btnAddClipartLayer, null);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Same two-step sequence for the cartoons form.
        /// </summary>
        private void cartoonsToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            try
            {                
                cartoonsToolStripMenuItem_Click_1(null, null);
                CommonVariables.clipartsCartoonsForm.VariablesSetup(CommonVariables.clipartsCartoonsForm.btnAddClipartLayer, null);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Same two-step sequence for the signs form.
        /// </summary>
        private void toolStripMenuItem20_Click(object sender, System.EventArgs e)
        {
            try
            {                
                signsAndTitlesToolStripMenuItem_Click(null, null);
                CommonVariables.clipartsSignsForm.VariablesSetup(CommonVariables.clipartsSignsForm.btnAddClipartLayer, null);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Same two-step sequence for the frames form, using its frame add button.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, System.EventArgs e)
        {
            try
            {                
                imageFrameToolStripMenuItem_Click(null, null);
                CommonVariables.framesFrom.VariablesSetup(CommonVariables.framesFrom.btnAddFrameLayer, null);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// The borders show handler also re-applies the current layer's selection, so
        /// VariablesSetup runs after that selection is in place.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, System.EventArgs e)
        {
            try
            {                
                frameBorderToolStripMenuItem_Click(null, null);
                CommonVariables.framesBordersFrom.VariablesSetup(CommonVariables.framesBordersFrom.btnAddFrameLayer, null);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Same ordering for the masks form: its selection is re-applied first, then the add setup
        /// runs.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, System.EventArgs e)
        {
            try
            {                
                framesMaskToolStripMenuItem_Click(null, null);
                CommonVariables.framesMasksFrom.VariablesSetup(CommonVariables.framesMasksFrom.btnAddFrameLayer, null);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Same ordering for the combinations form.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, System.EventArgs e)
        {
            try
            {                
                artisticCombinationsToolStripMenuItem_Click(null, null);
                CommonVariables.framesCombinationsFrom.VariablesSetup(CommonVariables.framesCombinationsFrom.btnAddFrameLayer, null);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Hides, rather than closes, every visible content, so the forms held in CommonVariables
        /// stay available to be shown again.
        /// </summary>
        private void closeAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (BasicDockPanel.Panes.Count == 0)
                    return;
                for (int i = 0; i < BasicDockPanel.Panes.Count; i++)
                {
                    for (int j = 0; j < BasicDockPanel.Panes[i].Contents.Count; j++)
                    {
                        if (!BasicDockPanel.Panes[i].Contents[j].DockHandler.IsHidden)
                            BasicDockPanel.Panes[i].Contents[j].DockHandler.Hide();
                    }
                }

            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Shows a new About dialog modally each time the item is chosen.
        /// </summary>
        private void coToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            frmBradavanAbout la = new frmBradavanAbout();
            la.ShowDialog();
        }
        /// <summary>
        /// The link handlers below pass a fixed page address to CommonVariables.OpenLink and add no
        /// error handling of their own.
        /// </summary>
        private void orderingInformationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CommonVariables.OpenLink("http://photoapp-site.example/purchase.html");
        }
        private void downloadFreeContentsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CommonVariables.OpenLink("http://photoapp-site.example/downloads/index.html");
        }
        private void onlineSupportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CommonVariables.OpenLink("http://photoapp-site.example/support.html");
        }
        /// <summary>
        /// Resets the viewer's image through its own RestoreDefaults; the dock layout is not
        /// touched.
        /// </summary>
        private void revertToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.RestoreDefaults();
        }
        /// <summary>
        /// Opens the introduction topic through CommonVariables.OpenHelp.
        /// </summary>
        private void helpTopicsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CommonVariables.OpenHelp("introduction.htm");
        }
        private void frequentlyAskQuestionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CommonVariables.OpenLink("http://photoapp-site.example/faq.html");
        }
        private void licenseAgreementToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CommonVariables.OpenLink("http://photoapp-site.example/licenseagreement.html");
        }
        private void homePageToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CommonVariables.OpenLink("http://photoapp-site.example");
        }
        /// <summary>
        /// Runs on each tick. It first trims the screen history when more than five tool panels are
        /// visible, then checks a registry flag through which another process can request a path to
        /// open.
        /// </summary>
        private void timer2_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // With no screens recorded there is nothing to trim, and the registry check below
                // is skipped too.
                if (CommonVariables.lstCurrentScreens.Count == 0)
                    return;
                // Counts visible contents, leaving out the viewer and the layers form, which stay
                // on screen permanently.
                int nopanel = 0;
                for (int i = 0; i < BasicDockPanel.Panes.Count; i++)
                {
                    for (int j = 0; j < BasicDockPanel.Panes[i].Contents.Count; j++)
                    {
                        if (!BasicDockPanel.Panes[i].Contents[j].DockHandler.IsHidden)
                            if (BasicDockPanel.Panes[i].Contents[j].DockHandler.Form.Name != "frmViewer" && BasicDockPanel.Panes[i].Contents[j].DockHandler.Form.Name != "frmLayersAndImages")
                                nopanel++;
                    }
                }
                // Trace: 6 panels counted and 10 screens listed. The loop removes 5 entries from
                // the end, hiding each one. That leaves 4 entries, CurrentFormIndex becomes 3, and
                // entry 3 is shown.
                if (nopanel > 5 && CommonVariables.lstCurrentScreens.Count > nopanel)
                {
                    for (int i = 1; i < nopanel; i++)
                    {
                        CommonVariables.lstCurrentScreens[CommonVariables.lstCurrentScreens.Count - 1].Hide();
                        CommonVariables.lstCurrentScreens.RemoveAt(CommonVariables.lstCurrentScreens.Count - 1);
                    }
                    CommonVariables.CurrentFormIndex = CommonVariables.lstCurrentScreens.Count - 1;
                    CommonVariables.lstCurrentScreens[CommonVariables.lstCurrentScreens.Count - 1].Show();
                }

                Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Bradavan\SwitchScreen");
                // Comparing the lowercased text accepts a stored boolean or the string "true" in
                // any casing.
                if (regkey.GetValue("run", false).ToString().ToLower() == "true")
                {
                    // The flag is reset before opening, so each request is handled on a single
                    // tick. SetValue stores the boolean false as its text, which this comparison
                    // reads as not set.
                    regkey.SetValue("run", false);
                    // A requester must write "param" whenever "run" is set; a missing value makes
                    // ToString throw, and the message box below reports it.
                    string param = regkey.GetValue("param").ToString();
                    pathParam = param;
                    openFromPath = true;
                    // Going through OpenPath applies the same "exe" check and the same
                    // clear-before-open rule as a startup path.
                    OpenPath();
                }
                regkey.Close();
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, errors here are reported to the user in a message
                // box.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens the same help topic as the Help Topics menu item.
        /// </summary>
        private void helpToolStripButton_Click(object sender, System.EventArgs e)
        {
            CommonVariables.OpenHelp("introduction.htm");
        }
    }
}
