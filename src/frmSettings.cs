/*
 * Edits the user-scoped converter settings held in Settings.Default. On load, the stored values
 * are read into the radio buttons, check boxes and text box. Apply copies the controls back into
 * the same settings, saves them and closes the form with an OK result. Both handlers must use the
 * same values: the strings Spot, Channel, Unit and Dimmer, and the numeric sorting and
 * fixture-type codes. Each value is written in one handler and compared in the other.
 */
using System;
using System.Windows.Forms;
using WYG2GMA_Converter.Properties;

namespace WYG2GMA_Converter
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// The controls start with the designer defaults, and the stored settings replace them only
        /// when Load runs.
        /// </summary>
        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            // Reload drops any unsaved in-memory changes, so the form shows the persisted values,
            // for example after an earlier open that was closed without Apply.
            Settings.Default.Reload();


            // ChannelID Mapping
            if (Settings.Default.mapChannelID == "Spot")
            {
                // The comparisons are exact and case-sensitive, so a stored value matching none of
                // the four, such as "spot", leaves the designer's default button checked. Checking
                // one radio button in a group box clears the others.
                this.rbChannelSpot.Checked = true;
            }

            if (Settings.Default.mapChannelID == "Channel")
            {
                this.rbChannelChannel.Checked = true;
            }

            if (Settings.Default.mapChannelID == "Unit")
            {
                this.rbChannelUnit.Checked = true;
            }

            if (Settings.Default.mapChannelID == "Dimmer")
            {
                this.rbChannelDimmer.Checked = true;
            }


            // FixtureID Mapping
            if (Settings.Default.mapFixtureID == "Spot")
            {
                this.rbFixtureSpot.Checked = true;
            }

            if (Settings.Default.mapFixtureID == "Channel")
            {
                this.rbFixtureChannel.Checked = true;
            }

            if (Settings.Default.mapFixtureID == "Unit")
            {
                this.rbFixtureUnit.Checked = true;
            }

            if (Settings.Default.mapFixtureID == "Dimmer")
            {
                this.rbFixtureDimmer.Checked = true;
            }


            // Sorting
            if (Settings.Default.defaultSorting == 0)
            {
                // Sorting codes follow the button labels: 0 is none (as exported), 1 is ChannelID
                // first and 2 is FixtureID first. Any other value leaves ChannelID first checked
                // from the designer.
                this.rbSortNone.Checked = true;
            }

            if (Settings.Default.defaultSorting == 1)
            {
                this.rbSortChannel.Checked = true;
            }

            if (Settings.Default.defaultSorting == 2)
            {
                this.rbSortFixture.Checked = true;
            }


            // Default FixtureType
            if (Settings.Default.defaultFixtureType == 1)
            {
                // Only 1 and 2 are mapped; any other stored byte leaves type 2 checked from the
                // designer.
                this.rbDFT1.Checked = true;
            }

            if (Settings.Default.defaultFixtureType == 2)
            {
                this.rbDFT2.Checked = true;
            }


            // Single layer for channels
            this.chkUseSCL.Checked = Settings.Default.singleChannelLayerEnabled;

            // Ignore fixture without channel id on import
            this.chkIgnoreWithoutID.Checked = Settings.Default.ignoreWithoutID;


            // Single layer for channels - layer name
            this.txtSCLName.Text = Settings.Default.singleChannelLayerName;
        }

        /// <summary>
        /// Writes each control group back into Settings.Default. If a group has no checked button,
        /// its setting keeps its previous value, because every assignment sits under its own if.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // ChannelID Mapping
            if (this.rbChannelSpot.Checked)
            {
                Settings.Default.mapChannelID = "Spot";
            }

            if (this.rbChannelChannel.Checked)
            {
                Settings.Default.mapChannelID = "Channel";
            }

            if (this.rbChannelUnit.Checked)
            {
                Settings.Default.mapChannelID = "Unit";
            }

            if (this.rbChannelDimmer.Checked)
            {
                Settings.Default.mapChannelID = "Dimmer";
            }


            // FixtureID Mapping
            if (this.rbFixtureSpot.Checked)
            {
                Settings.Default.mapFixtureID = "Spot";
            }

            if (this.rbFixtureChannel.Checked)
            {
                Settings.Default.mapFixtureID = "Channel";
            }

            if (this.rbFixtureUnit.Checked)
            {
                Settings.Default.mapFixtureID = "Unit";
            }

            if (this.rbFixtureDimmer.Checked)
            {
                Settings.Default.mapFixtureID = "Dimmer";
            }



            // Sorting
            if (this.rbSortNone.Checked)
            {
                Settings.Default.defaultSorting = 0;
            }

            if (this.rbSortChannel.Checked)
            {
                Settings.Default.defaultSorting = 1;
            }

            if (this.rbSortFixture.Checked)
            {
                Settings.Default.defaultSorting = 2;
            }


            // Default FixtureType
            if (this.rbDFT1.Checked)
            {
                Settings.Default.defaultFixtureType = 1;
            }

            if (this.rbDFT2.Checked)
            {
                Settings.Default.defaultFixtureType = 2;
            }


            // Single layer for channels
            Settings.Default.singleChannelLayerEnabled = this.chkUseSCL.Checked;

            // Ignore fixture without channel id on import
            Settings.Default.ignoreWithoutID = this.chkIgnoreWithoutID.Checked;


            // Single layer for channels - layer name
            Settings.Default.singleChannelLayerName = this.txtSCLName.Text;



            // Save persists the user-scoped values. Without it, the change would live only in
            // memory, and the Reload in the next Load would discard it.
            Settings.Default.Save();
            // With ShowDialog the caller receives OK; Close also ends the form when it was shown
            // modelessly.
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
