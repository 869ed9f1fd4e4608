/*
 * Lets the user turn distortion effects on and off and tune their parameters. Every check box,
 * combo box and slider feeds into VariablesSetup. That handler writes the value into static fields
 * on CommonVariables, adds or removes the effect's named function through AddFunctionInList, and
 * then rebuilds the viewer's image. Slider drags are split in two: while the mouse is held, Scroll
 * only refreshes the value label, and MouseUp commits the value once. The mouseDown field is the
 * only state shared between the slider handlers.
 */
using System;
using System.Windows.Forms;
namespace Bradavan
{
    public partial class frmDistort : TransDialog
    {
        #region Variables
        /// <summary>
        /// True from a trackbar's MouseDown until its MouseUp. While it is set, trb_Scroll skips
        /// VariablesSetup, so the image is not rebuilt at every step of a drag. Scrolling with the
        /// keyboard leaves it false and commits each step at once.
        /// </summary>
        private bool mouseDown = false;
        #endregion
        #region Constructor
        public frmDistort()
        {
            InitializeComponent();
        
        }
        #endregion

        #region Methods 
        /// <summary>
        /// A single handler for every control, chosen by comparing sender against each field. Check
        /// box branches store the enable flag, register or unregister the effect by name, and
        /// enable or disable the group box or panel holding its parameters. Slider branches store
        /// the value and mirror it into the matching label. A sender that matches no branch still
        /// reaches the image rebuild at the end.
        /// </summary>
        private void VariablesSetup(object sender, EventArgs e)
        {
            bool status;
            if (sender == this.chkWave)
            {            
                CommonVariables.AddFunctionInList("WaveFunction", this.chkWave.Checked);
                status = this.chkWave.Checked;
                this.gbxWave.Enabled = status;
                CommonVariables.WaveEnable= status;                
            } 
            else if (sender == this.trbWaveLength)
            {
                this.lblWaveLength.Text = (CommonVariables.WaveLength = this.trbWaveLength.Value).ToString();      
            }
            else if (sender == this.trbWaveAmplitude)
            {
                this.lblWaveAmplitude.Text = (CommonVariables.WaveAmplitude = this.trbWaveAmplitude.Value).ToString();
            }
            else if (sender == this.chkWater)
            {
                CommonVariables.AddFunctionInList("WaterFunction", this.chkWater.Checked);
                // The combo's handler is detached before Text is set, so this programmatic
                // selection does not re-enter VariablesSetup and cause an extra rebuild. The
                // stored flag picks the item: false selects index 0 ("Normal"), true selects index
                // 1 ("Anti-Alias").
                cmbWater.SelectedIndexChanged -= new EventHandler(this.VariablesSetup);
                cmbWater.Text = cmbWater.Items[CommonVariables.waterAlgorithm == false ? 0 : 1].ToString();
                cmbWater.SelectedIndexChanged += new EventHandler(this.VariablesSetup);
                status = this.chkWater.Checked;
                gbxWater.Enabled = status;
                CommonVariables.waterEnable = status;
            }
            else if (sender == this.cmbWater)
            {
                // Only index 1 ("Anti-Alias") gives true. Index 0, or -1 when nothing is selected,
                // gives false.
                CommonVariables.waterAlgorithm = cmbWater.SelectedIndex == 1;
            }
            else if (sender == this.trbWater)
            {
                // The cast to short cannot overflow, because the slider's range is 0 to 100.
                this.lblWater.Text = (CommonVariables.waterValue = (short)this.trbWater.Value).ToString();
            }
            else if (sender == this.chkWaterDrops)
            {
                CommonVariables.AddFunctionInList("WaterDropsFunction", this.chkWaterDrops.Checked);
                status = this.chkWaterDrops.Checked;
                gbxWaterDrops.Enabled = status;
                CommonVariables.waterDropsEnable = status;
            }
            else if (sender == this.trbWaterDropsResize)
            {
                // The label gets a percent sign, for example 150 → "150%". The slider's range is
                // 20 to 300.
                this.lblWaterDropsResize.Text = (CommonVariables.waterDropsResize = this.trbWaterDropsResize.Value) + "%";
            }
            else if (sender == this.trbWaterDropsBrightness)
            {
                this.lblWaterDropsBrightness.Text = (CommonVariables.waterDropsBrightness = this.trbWaterDropsBrightness.Value).ToString();
            }
            else if (sender == this.trbWaterDropsContrast)
            {
                this.lblWaterDropsContrast.Text = (CommonVariables.waterDropsContrast = this.trbWaterDropsContrast.Value).ToString();
            }
            else if (sender == this.chkStripe)
            {
                CommonVariables.AddFunctionInList("StripeFunction", this.chkStripe.Checked);
                status = this.chkStripe.Checked;
                this.gbxStripe.Enabled = status;
                CommonVariables.StripeEnable = status;             
                
            }
            else if (sender == this.trbSwing)
            {
                this.lblSwing.Text = (CommonVariables.StripeSwing = this.trbSwing.Value).ToString();               
            }
            else if (sender == this.trbFrequency)
            {
                this.lblFrequency.Text = (CommonVariables.StripeFrequency = this.trbFrequency.Value).ToString();
            }            
            else if (sender == this.chkWhirlPinch)
            {
                CommonVariables.AddFunctionInList("WhirlePinchFunction", this.chkWhirlPinch.Checked);
                status = this.chkWhirlPinch.Checked;
                this.gbxWhirlPinch.Enabled = status;
                CommonVariables.WhirlePinchEnable = status;               
            }
            else if (sender == this.trbWhirl)
            {
                this.lblWhirl.Text = (CommonVariables.WhirleValue = this.trbWhirl.Value).ToString();
            }
            else if (sender == this.trbPinch)
            {
                this.lblPinch.Text = (CommonVariables.PinchValue = this.trbPinch.Value).ToString();                
            }                       
            else if (sender == this.chkFractalTrace)
            {
                CommonVariables.AddFunctionInList("FractaltraceFunction", chkFractalTrace.Checked);                
                status = this.chkFractalTrace.Checked;
                this.pnlFractalTrace.Enabled = status;
                CommonVariables.FractaltraceEnable = status;              
            } 
            else if (sender == this.hscFractaltraceDepth)
            {
                this.lblFractaltraceDepth.Text = (CommonVariables.FractaltraceDepth = this.hscFractaltraceDepth.Value).ToString();                
            }
            else if (sender == this.chkBathroom)
            {
                CommonVariables.AddFunctionInList("BathroomFunction", this.chkBathroom.Checked);                
                // Bathroom has no parameter panel, so only the flag and the function list change.
                CommonVariables.BathroomEnable = this.chkBathroom.Checked;               
            }
            else if (sender == this.chkSwirl)
            {
                CommonVariables.AddFunctionInList("SwirlFunction", this.chkSwirl.Checked);
                cmbSwirl.SelectedIndexChanged -= new EventHandler(this.VariablesSetup);
                cmbSwirl.Text = cmbSwirl.Items[CommonVariables.swirlAlgorithm == false ? 0 : 1].ToString();
                cmbSwirl.SelectedIndexChanged += new EventHandler(this.VariablesSetup);
                status = this.chkSwirl.Checked;
                gbxSwirl.Enabled = status;
                CommonVariables.swirlEnable = status;                
            }
            else if (sender == this.cmbSwirl)
            {
                CommonVariables.swirlAlgorithm = this.cmbSwirl.SelectedIndex == 1;
            }
            else if (sender == this.trbSwirl)
            {
                string value;               
                // The label shows the raw slider value, but the stored value is that value divided
                // by 1000. For example, 10 shows "10" and stores 0.01f.
                this.lblSwirl.Text = value = this.trbSwirl.Value.ToString();
                (CommonVariables.swirlValue = (float.Parse(value)) / 1000).ToString();
            }
            else if (sender == this.chkTimeWarp)
            {
                CommonVariables.AddFunctionInList("TimeWrapFunction", this.chkTimeWarp.Checked);
                cmbTimeWrap.SelectedIndexChanged -= new EventHandler(this.VariablesSetup);
                cmbTimeWrap.Text = cmbTimeWrap.Items[CommonVariables.timewrapAlgorithm == false ? 0 : 1].ToString();
                cmbTimeWrap.SelectedIndexChanged += new EventHandler(this.VariablesSetup);
                status = this.chkTimeWarp.Checked;
                gbxTimeWrap.Enabled = status;
                CommonVariables.timewrapEnable = status;  
                
            }
            else if (sender == this.cmbTimeWrap)
            {
                CommonVariables.timewrapAlgorithm = this.cmbTimeWrap.SelectedIndex == 1;
            }
            else if (sender == this.trbTimeWrap)
            {
                // The slider's range of 1 to 50 fits in a byte.
                this.lblTimeWrap.Text = (CommonVariables.timeWrapValue = (byte)this.trbTimeWrap.Value).ToString();
            }
            else if (sender == this.chkMoire)
            {
                CommonVariables.AddFunctionInList("MoireFunction", this.chkMoire.Checked);
                status = this.chkMoire.Checked;
                this.pnlMoire.Enabled = status;
                CommonVariables.moireEnable = status;
            }
            else if (sender == this.trbMoire)
            {
                string value;
                // Same scaling as swirl, but as a double: a slider at 15 stores 0.015.
                this.lblMoire.Text = value = this.trbMoire.Value.ToString();
                (CommonVariables.moireValue = (double.Parse(value)) / 1000).ToString();
            }
            
            // Runs after every branch, so every handled change regenerates the image through
            // ImageSetup(true) and hands it to the viewer form.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
       
        }
        private void frmDistort_Enter(object sender, EventArgs e)
        {
            // Passes this form to CommonVariables.AddScreen each time the form is entered.
            CommonVariables.AddScreen(this);
           
        }
        private void trb_Scroll(object sender, EventArgs e)
        {
            // The label is updated on every tick, even mid-drag, so the number the user sees
            // tracks the thumb while the image waits for MouseUp.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            // Finds the label by naming convention: a sibling in the same parent whose Name is the
            // trackbar's name with "trb" replaced by "lbl", for example trbWhirl → lblWhirl. The
            // search stops at the first match. VariablesSetup may overwrite this raw text later,
            // as with the "%" suffix.
            for (int count = 0; count < parent.Controls.Count; count++)
                if (parent.Controls[count].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[count].Text = value;
                    return;
                }
        }
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Commits the final slider value, so a whole drag causes one image rebuild. The flag
            // is then cleared so later Scroll events, such as from the keyboard, commit
            // immediately again.
            VariablesSetup(sender, null);
            mouseDown = false;                        
        }
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            this.mouseDown = true;
        }       
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            // The form is hidden, not closed, so its controls keep their state for the next time
            // it is shown. The left panel form is brought back with nothing selected.
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }
        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help topic for distortion effects by its page name.
            CommonVariables.OpenHelp("distortion_effects.htm");
        }
        #endregion
    }
}
