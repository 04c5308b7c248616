/*
 * Reads a fixture list CSV, summarises it by fixture type in an editable grid, and turns it into
 * grandMA2 XML: one fixture-layer file per layer name plus one file holding four macros. Loading
 * runs btnLoadCSV_Click, then LoadData, which builds a fresh CsvDataMap and calls getDataFromCSV
 * to parse, validate and sort rows into the "CSV" table of dsMain. LoadData then groups those rows
 * into the "Settings" table behind the grid. Both export handlers group the Settings rows by
 * _LayerName and call getXmlLayer for each group and getXmlMacro once. Each query joins CSV rows
 * to Settings rows on the fixture type, so LoadData must have run first. The handlers also read
 * csvMapping, the option checkboxes and Properties.Settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;

using RenvaNex.GrandmaTools;
namespace WYG2GMA_Converter
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Full path of the last CSV the user picked; it stays null until a file is chosen, and
        /// btnSettings_Click reloads only when it is set.
        /// </summary>
        private string fileCSV;
        /// <summary>
        /// Created once in the constructor and recreated on demand if it has been disposed.
        /// </summary>
        private frmSettings winSettings;
        /// <summary>
        /// The help window is shown modeless, so closing it disposes it; btnHelp_Click then builds
        /// a new one.
        /// </summary>
        private frmHelp winHelpTutorial;
        /// <summary>
        /// Gives the CSV column names that every query and validation reads. LoadData replaces it
        /// on each load, so it is null until the first load.
        /// </summary>
        private CsvDataMap csvMapping;
      
        /// <summary>
        /// InitializeComponent must run first, because it creates dsMain, the grid and the
        /// checkboxes that every other method touches.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            winSettings = new frmSettings();
            winHelpTutorial = new frmHelp();
        }
        /// <summary>
        /// Runs settingsLoad before comparing versions. settingsLoad does not change appVersion, so
        /// on a new release the upgraded value still holds the old version and the disclaimer
        /// appears once.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Application.ProductVersion comes from the assembly, so the designer placeholder text
            // is always replaced.
            toolStripStatusLabelVersion.Text = "Version " + Application.ProductVersion;
            // Load Settings
            settingsLoad();

            // Disclaimer
            if (Properties.Settings.Default.appVersion != Application.ProductVersion)
            {
                // After the user confirms, the running version is stored and saved, so the
                // disclaimer does not return until the version changes again.
                MessageBox.Show("THE SOFTWARE IS PROVIDED \"AS IS\" AND THE AUTHOR DISCLAIMS ALL WARRANTIES WITH REGARD TO THIS SOFTWARE INCLUDING ALL IMPLIED WARRANTIES OF MERCHANTABILITY AND FITNESS. IN NO EVENT SHALL THE AUTHOR BE LIABLE FOR ANY SPECIAL, DIRECT, INDIRECT, OR CONSEQUENTIAL DAMAGES OR ANY DAMAGES WHATSOEVER RESULTING FROM LOSS OF USE, DATA OR PROFITS, WHETHER IN AN ACTION OF CONTRACT, NEGLIGENCE OR OTHER TORTIOUS ACTION, ARISING OUT OF OR IN CONNECTION WITH THE USE OR PERFORMANCE OF THIS SOFTWARE. BY USING THIS SOFTWARE YOU ALSO AGREE TO THE PRIVACY POLICY.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                Properties.Settings.Default.appVersion = Application.ProductVersion;
                Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Calls Upgrade only when the stored version differs, which pulls values saved by an
        /// earlier release into the current settings. Reload then re-reads the persisted values and
        /// drops anything unsaved.
        /// </summary>
        private void settingsLoad()
        {
            if (Properties.Settings.Default.appVersion != Application.ProductVersion)
                Properties.Settings.Default.Upgrade();
            Properties.Settings.Default.Reload();
        }
        /// <summary>
        /// Stamps the current version before saving, so the next settingsLoad skips Upgrade. It
        /// then reloads so the in-memory values match what was written.
        /// </summary>
        private void settingsSave()
        {
            Properties.Settings.Default.appVersion = Application.ProductVersion;
            Properties.Settings.Default.Save();
            settingsLoad();
        }
        private void btnLoadCSV_Click(object sender, EventArgs e)
        {
            // The filter shows only .csv files, and RestoreDirectory puts the working directory
            // back after the dialog closes.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "CSV file (*.csv)|*.csv";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            
            if (ofd.ShowDialog() == DialogResult.OK) // Test result.
            {
                // The path is stored before LoadData, because LoadData reads fileCSV rather than
                // taking a parameter.
                fileCSV = ofd.FileName;
                LoadData();
				
				// Track User Statistics
				Microsoft.AppCenter.Analytics.Analytics.TrackEvent("LoadData", new Dictionary<string, string> {
				    { "FixtureID", Properties.Settings.Default.mapFixtureID },
				    { "ChannelID", Properties.Settings.Default.mapChannelID },
				    { "Sorting", Properties.Settings.Default.defaultSorting.ToString() },
				    { "SingeChannelLayer", Properties.Settings.Default.singleChannelLayerEnabled.ToString() },
				    { "FixtureType", Properties.Settings.Default.defaultFixtureType.ToString() },
				});
            }
        }

        #region CSV Helper

        /// <summary>
        /// Rebuilds everything from fileCSV. The mapping is renewed first because getDataFromCSV
        /// checks columns against it. The old "CSV" table is dropped so the new one can take that
        /// name. The Settings rows are cleared, which resets any per-type choices the user made in
        /// the grid. Any exception is shown to the user instead of being thrown.
        /// </summary>
        public void LoadData()
        {
            try
            {
                // refresh mapping
                csvMapping = new CsvDataMap();
                
                // remove CSV table
                if (dsMain.Tables.Contains("CSV"))
                    dsMain.Tables.Remove("CSV");

                // get data from CSV file
                dsMain.Tables.Add(getDataFromCSV(fileCSV));

                // The grid is bound to Settings, so clearing it empties the grid even when the new
                // file yields no data.
                dsMain.Tables["Settings"].Clear();
                // If getDataFromCSV fails, it returns an unnamed empty table, so the "CSV" check
                // fails and the warning below is shown.
                if (dsMain.Tables.Contains("CSV") && dsMain.Tables["CSV"].Rows.Count > 0)
                {
                    // Skips rows with an empty fixture type and groups the rest by type. The ID
                    // parsing prefixes "0" so that an empty ID counts as 0, for example "" becomes
                    // "0" = 0 and "12" becomes "012" = 12. cmin/cmax and smin/smax are the channel
                    // and fixture ID ranges within each type.
                    var q = dsMain.Tables["CSV"].AsEnumerable().Where(csv => csv.Field<string>(csvMapping.FixtureType) != "") // remove missing fixture type
                                 .GroupBy(csv => csv.Field<string>(csvMapping.FixtureType))
                                 .Select(g => new
                                 {
                                     fixture = g.Key,
                                     count = g.Count(),
                                     cmin = g.Min(x => int.Parse(string.Format("0{0}", x.Field<string>(csvMapping.ChannelID).ToString()))),
                                     cmax = g.Max(x => int.Parse(string.Format("0{0}", x.Field<string>(csvMapping.ChannelID).ToString()))),
                                     smin = g.Min(x => int.Parse(string.Format("0{0}", x.Field<string>(csvMapping.FixtureID).ToString()))),
                                     smax = g.Max(x => int.Parse(string.Format("0{0}", x.Field<string>(csvMapping.FixtureID).ToString()))),
                                 });

                    // Each type gives one Settings row. Types are unique here because of the
                    // grouping, which the unique constraint on Fixture needs.
                    foreach (var row in q) // load distinct data from query
                    {
                        // The array is positional and must follow the Settings column order:
                        // Fixture, Count, ChaIDs, FixIDs, DoPatch, DoImport, FixtureType,
                        // DoGroups, DoMove, _LayerName. The ranges read like "5..9", or "-" when
                        // all IDs are 0. _LayerName becomes the shared single-channel layer name
                        // only when that option is on and the type has channel IDs but no fixture
                        // IDs. Otherwise each type gets its own layer named after itself.
                        dsMain.Tables["Settings"].LoadDataRow(
                            new object[] {
                                row.fixture,                                                                                // Fixture       
                                row.count,                                                                                  // Count      
                                (row.cmin + row.cmax > 0) ? row.cmin.ToString() + ".." + row.cmax.ToString() : "-",         // Channels
                                (row.smin + row.smax > 0) ? row.smin.ToString() + ".." + row.smax.ToString() : "-",         // Spots
                                true,                                                                                       // DoPatch
                                true,                                                                                       // DoImport
                                Properties.Settings.Default.defaultFixtureType,                                             // FixtureType
                                true,
                                true,
                                (Properties.Settings.Default.singleChannelLayerEnabled && (row.cmin + row.cmax) > 0 && (row.smin + row.smax) == 0) ? Properties.Settings.Default.singleChannelLayerName : row.fixture  // _LayerName
                            },
                            true);
                    }
                }
                else
                {
                    MessageBox.Show("No data found. Check Channel/Fixture ID and settings.", "Error - LoadData", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                // Shows exceptions from the query and row loading, such as an ID that int.Parse
                // rejects.
                MessageBox.Show(e.Message, "Error - LoadData", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Parses the file into a table named "CSV". It checks that the mapped columns exist, fills
        /// in defaults, validates units and patch notation per row, adds the sort keys
        /// sort_c/sort_f, and returns a sorted and optionally filtered copy. A missing column or a
        /// failed row check aborts the whole load with a message and returns an empty table.
        /// </summary>
        public DataTable getDataFromCSV(string file)
        {
            DataTable lines = new DataTable();
            
            try
            {
                var da = new GenericParsing.GenericParserAdapter();
                // The file is read with the system default code page. Column delimiter and header
                // handling are set before GetDataTable, which reads them.
                da.SetDataSource(file, Encoding.Default);
                da.FirstRowHasHeader = true;
                da.ColumnDelimiter = ',';
                da.TrimResults = true;
                // Only the first line is checked. A semicolon anywhere in it, even inside a header
                // name, switches the whole file to ';' parsing.
                if (File.ReadAllLines(file, Encoding.Default).First().Contains(';'))
                {
                    da.ColumnDelimiter = ';';
                }

                // The name "CSV" set below carries through DefaultView.ToTable(), which keeps the
                // source table name. LoadData and every export look the table up by that name.
                lines = da.GetDataTable();
                lines.TableName = "CSV";
                
                // add additional special columns --------------------
                lines.Columns.Add("sort_c", typeof(int));
                // sort_c and sort_f hold integer sort keys filled per row below, since the ID
                // columns arrive as text.
                lines.Columns.Add("sort_f", typeof(int));

                // check if mapped columns are missing ---------------
                if (!lines.Columns.Contains(csvMapping.FixtureID))
                    throw new DataException("Missing CSV field: " + csvMapping.FixtureID);
                // Every mapped column except the three rotations is required, and a missing one
                // aborts the load with its name in the message.
                if (!lines.Columns.Contains(csvMapping.ChannelID))
                    throw new DataException("Missing CSV field: " + csvMapping.ChannelID);
                if (!lines.Columns.Contains(csvMapping.FixtureType))
                    throw new DataException("Missing CSV field: " + csvMapping.FixtureType);
                if (!lines.Columns.Contains(csvMapping.Patch))
                    throw new DataException("Missing CSV field: " + csvMapping.Patch);
                if (!lines.Columns.Contains(csvMapping.PosX))
                    throw new DataException("Missing CSV field: " + csvMapping.PosX);
                if (!lines.Columns.Contains(csvMapping.PosY))
                    throw new DataException("Missing CSV field: " + csvMapping.PosY);
                if (!lines.Columns.Contains(csvMapping.PosZ))
                    throw new DataException("Missing CSV field: " + csvMapping.PosZ);
                // A missing rotation column is added as an expression column with the constant
                // expression "0", so every row reads "0" and the later Replace calls on rotations
                // never see null.
                if (!lines.Columns.Contains(csvMapping.RotX))
                    lines.Columns.Add(csvMapping.RotX, typeof(string), "0");
                if (!lines.Columns.Contains(csvMapping.RotY))
                    lines.Columns.Add(csvMapping.RotY, typeof(string), "0");
                if (!lines.Columns.Contains(csvMapping.RotZ))
                    lines.Columns.Add(csvMapping.RotZ, typeof(string), "0");
                if (!lines.Columns.Contains(csvMapping.GroupType))
                    throw new DataException("Missing CSV field: " + csvMapping.GroupType);
                if (!lines.Columns.Contains(csvMapping.GroupPosition))
                    throw new DataException("Missing CSV field: " + csvMapping.GroupPosition);
                if (!lines.Columns.Contains(csvMapping.GroupLayer))
                    throw new DataException("Missing CSV field: " + csvMapping.GroupLayer);
                if (!lines.Columns.Contains(csvMapping.GroupPurpose))
                    throw new DataException("Missing CSV field: " + csvMapping.GroupPurpose);
                if (!lines.Columns.Contains(csvMapping.GroupFocus))
                    throw new DataException("Missing CSV field: " + csvMapping.GroupFocus);
                if (!lines.Columns.Contains(csvMapping.GroupColor))
                    throw new DataException("Missing CSV field: " + csvMapping.GroupColor);
                if (!lines.Columns.Contains(csvMapping.GroupGobo))
                    throw new DataException("Missing CSV field: " + csvMapping.GroupGobo);


                // Counts rows that threw during normalisation. Such a row skips the unit and patch
                // checks but stays in the table.
                int totalError = 0;
                foreach (DataRow r in lines.Rows)
                {
					// set default positions
                    try
                    {
                        // Empty positions become "0m" so that they pass the metric check below and
                        // export as 0.
                        if (r.Field<string>(csvMapping.PosX) == "")
                            r.SetField<string>(csvMapping.PosX, "0m");
                        if (r.Field<string>(csvMapping.PosY) == "")
                            r.SetField<string>(csvMapping.PosY, "0m");
                        if (r.Field<string>(csvMapping.PosZ) == "")
                            r.SetField<string>(csvMapping.PosZ, "0m");

                        // trim some fields for better handling
                        r[csvMapping.FixtureType] = r.Field<string>(csvMapping.FixtureType).Trim();
                        // Trim on a null field throws. That sends the row to the catch, which is
                        // how rows with missing cells are counted.
                        r[csvMapping.GroupType] = r.Field<string>(csvMapping.GroupType).Trim();
                        r[csvMapping.GroupPosition] = r.Field<string>(csvMapping.GroupPosition).Trim();
                        r[csvMapping.GroupLayer] = r.Field<string>(csvMapping.GroupLayer).Trim();
                        r[csvMapping.GroupPurpose] = r.Field<string>(csvMapping.GroupPurpose).Trim();
                        r[csvMapping.GroupFocus] = r.Field<string>(csvMapping.GroupFocus).Trim();
                        r[csvMapping.GroupColor] = r.Field<string>(csvMapping.GroupColor).Trim();
                        r[csvMapping.GroupGobo] = r.Field<string>(csvMapping.GroupGobo).Trim();


                        int cid = 0;
                        int fid = 0;
                        int.TryParse(r.Field<string>(csvMapping.ChannelID), out cid);
                        int.TryParse(r.Field<string>(csvMapping.FixtureID), out fid);
                        // IDs that are missing, non-numeric or not positive sort last. For
                        // example, channel "" and fixture "101" give sort_c = int.MaxValue and
                        // sort_f = 101.
                        r.SetField<int>("sort_c", cid > 0 ? cid : int.MaxValue);
                        r.SetField<int>("sort_f", fid > 0 ? fid : int.MaxValue);
                    }
                    catch (Exception)
                    {
                        // continue skips this row's metric and patch checks, so only rows that
                        // normalised are validated.
                        totalError++;
                        continue;
                    }
                                           

                    // check for non-metric units -------------------
                    if (!r.Field<string>(csvMapping.PosX).Contains('m') ||
                        !r.Field<string>(csvMapping.PosY).Contains('m') ||
                        !r.Field<string>(csvMapping.PosZ).Contains('m'))
                        throw new DataException("Input data contains non-metric position data: " + r.Field<string>(csvMapping.PosX) + "," + r.Field<string>(csvMapping.PosY) + "," + r.Field<string>(csvMapping.PosZ));


                    // validate patch notation ----------------------
                    if ((r.Field<string>(csvMapping.Patch) != "" && r.Field<string>(csvMapping.Patch) != "0") &&
                        !Regex.IsMatch(r.Field<string>(csvMapping.Patch), "^[a-zA-Z0-9]{1,3}[.][0-9]{1,3}$"))
                        throw new DataException("Input data contains invalid patch data: " + r.Field<string>(csvMapping.Patch));


                } // foreach:lines

                // The warning appears only after the whole loop has finished, and the import still
                // goes ahead with all rows.
                if (totalError > 0)
                    MessageBox.Show(totalError.ToString() + " lines clould not be imported." + Environment.NewLine + "Check your CSV file." + Environment.NewLine + "Maybe there were multi-line notes (see FAQ).", "Warning - getDataFromCSV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            catch (Exception e)
            {
                // Any DataException from the checks above ends up here. The returned table is
                // empty and not named "CSV", which LoadData treats as no data.
                MessageBox.Show(e.Message, "Error - getDataFromCSV", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new DataTable();
            }

            // apply sorting
            if (Properties.Settings.Default.defaultSorting == 1)
                lines.DefaultView.Sort = "sort_c ASC, sort_f ASC";
            // Setting 1 sorts by channel then fixture, and setting 2 by fixture then channel. Any
            // other value keeps file order.
            if (Properties.Settings.Default.defaultSorting == 2)
                lines.DefaultView.Sort = "sort_f ASC, sort_c ASC";

            // Keeps a row only if it has at least one positive ID, meaning one of its sort keys is
            // below int.MaxValue.
            if (Properties.Settings.Default.ignoreWithoutID)
                lines.DefaultView.RowFilter = "sort_c < " + int.MaxValue + " OR sort_f < " + int.MaxValue;

            // return sorted table
            return lines.DefaultView.ToTable();
        }

        #endregion


        #region Export

        /// <summary>
        /// Writes the layer files and the macro file under a "gma2" folder at the chosen root.
        /// Layer files are numbered from 1 in the order the layer groups are enumerated, and
        /// getXmlMacro gets the final count so its import lines name the same files.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dsMain.Tables.Contains("CSV") && dsMain.Tables["CSV"].Rows.Count > 0)
            {
                // A deferred query that yields each distinct _LayerName among rows marked for
                // import. Rows not marked for import contribute no layer.
                var layers = dsMain.Tables["Settings"].AsEnumerable().Where(settings => settings.Field<bool>("DoImport") == true).GroupBy(settings => settings.Field<string>("_LayerName")).Select(sgroup => new { layername = sgroup.Key });


                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = "Select ROOT of your grandMA2 device (USB memory device) where the 'gma2' folder is located.";
                // The dialog result is not read; the empty SelectedPath check below is what stops
                // the export when nothing was chosen.
                fbd.ShowDialog();

                if (fbd.SelectedPath != "")
                {
                    // CreateDirectory does nothing if the folder already exists, so repeated
                    // exports overwrite files in place.
                    Directory.CreateDirectory(fbd.SelectedPath + "\\gma2\\");
                    Directory.CreateDirectory(fbd.SelectedPath + "\\gma2\\macros\\");
                    Directory.CreateDirectory(fbd.SelectedPath + "\\gma2\\fixture_layers\\");

                    int i = 0;
                    foreach (var layer in layers)
                    {
                        // Incremented before use, so the first file is WYG2GMA-LAYER-1.xml. With
                        // no layers marked for import, i stays 0 and the macro contains no import
                        // lines.
                        i++;
                        string strXMLLayer = getXmlLayer(layer.layername);
                        File.WriteAllText(fbd.SelectedPath + "\\gma2\\fixture_layers\\WYG2GMA-LAYER-" + i.ToString() + ".xml", strXMLLayer);
                    }
                    // Passing true keeps the macro line that asks which drive to import from,
                    // because the files are meant to be copied to removable media.
                    string strXMLMacro = getXmlMacro(i, true);
                    System.IO.File.WriteAllText(fbd.SelectedPath + "\\gma2\\macros\\WYG2GMA.xml", strXMLMacro);

                    // show feedback to the user
                    MessageBox.Show("Export finished!" + Environment.NewLine + "Copy/Merge the exported 'gma2' folder into your USB memory device. Make sure that every used FixtureType ID exists. Then import the 'WYG2GMA.xml' macros into your console.", "Export finished", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Track User Statistics
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Export", new Dictionary<string, string> {
                        { "Destination", "Folder" },
                        { "IgnorePatchCollisions", chkIgnorePatchCollisions.Checked.ToString() },
                        { "PrefixNameWithPosition", chkPrefixNameWithPosition.Checked.ToString() },
                    });
                }
            }
            else
            {
                MessageBox.Show("Load CSV data first!", "Error - No data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Closing a modeless form disposes it, so a fresh instance is needed before showing it
            // again.
            if (winHelpTutorial.IsDisposed)
            {
                winHelpTutorial = new frmHelp();
            }
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("OpenHelp");
            winHelpTutorial.Show();
            winHelpTutorial.BringToFront();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            if (winSettings.IsDisposed)
            {
                winSettings = new frmSettings();
            }
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("OpenSettings");
            // ShowDialog blocks until the settings window closes, so DialogResult is final when it
            // is checked below.
            winSettings.ShowDialog();
            // LoadData is the only way changed mappings or defaults reach the tables. It also
            // resets the per-type choices in the grid.
            winSettings.BringToFront();

            // reload data if needed
            if (winSettings.DialogResult == DialogResult.OK && fileCSV != null) LoadData();
        }
        #endregion

        /// <summary>
        /// Shows the message first, then opens the page in the default browser and records the
        /// click.
        /// </summary>
        private void toolStripStatusLabelDonate_Click(object sender, EventArgs e)
        {
            MessageBox.Show("I’ve received a lot of amazing feedback regarding the WYG2GMA Converter tool. Most people writing me also suggested that I charge for this piece of software. The simple answer is:\n\nNO - I WILL NOT SELL WYG2GMA CONVERTER.\nIT'S FREE - AND WILL REMAIN SO IN THE FUTURE!\n\nHowever, it took a lot of time to develop and still takes time to maintain. So, if the software saves you time, you can use the PayPal link below and send me a donation if you want. You can choose the amount: buy me a beer, a meal, a candle-light dinner for me and my girl :-) - whatever you want to spend.\n\nThanks! Enjoy using the WYG2GMA Converter tool.\nAlex", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Process.Start("http://www.vendor.example/tools/buy-me-a-beer/?utm_source=wyg2gma-converter&utm_medium=in-app&utm_campaign=footer");
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("LinkClick", new Dictionary<string, string> {
               { "Button", "Donate" },
            });
        }

        /// <summary>
        /// Opens the page in the default browser and records the click as an analytics event.
        /// </summary>
        private void toolStripStatusLabelMS_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/?utm_source=wyg2gma-converter&utm_medium=in-app&utm_campaign=footer");
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("LinkClick", new Dictionary<string, string> {
               { "Button", "vendor.example" },
            });
        }
        /// <summary>
        /// Opens the privacy page in the default browser and records the click.
        /// </summary>
        private void toolStripStatusLabelPP_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/legal/app-privacy/?utm_source=wyg2gma-converter&utm_medium=in-app&utm_campaign=footer");
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent("LinkClick", new Dictionary<string, string> {
               { "Button", "privacy" },
            });
        }

        #region Private Methods
        /// <summary>
        /// Builds one MA XML document holding four macros: index 0 imports layers, 1 patches, 2
        /// moves, 3 creates groups. Each macro restarts its line numbering at 0. layerCount must
        /// equal the number of layer files written, because the import lines name WYG2GMA-LAYER-1
        /// to -layerCount.
        /// </summary>
        private string getXmlMacro(int layerCount, bool driveSelection = true)
        {
            int line = 0;
            string xmlText;

            // XML 3.1 Header with macro definitions
            xmlText = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            // The root element and schema reference declare stream version 3.1. getXmlLayer uses
            // the same header.
            xmlText = xmlText + "<MA xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://schemas.malighting.de/grandma2/xml/MA\" xsi:schemaLocation=\"http://schemas.malighting.de/grandma2/xml/MA http://schemas.malighting.de/grandma2/xml/3.1.0/MA.xsd\" major_vers=\"3\" minor_vers=\"1\" stream_vers=\"0\">";

            // Macro for import layers ------------------- 
            line = 0;
            // Command-line feedback is turned on for the run and off again after the imports.
            xmlText = xmlText + "<Macro index=\"0\" name=\"WYG2GMA import layers\">";
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Menu On \"CommandlineResponse\"</text></Macroline>", line); line++;
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>SelectDrive</text></Macroline>", line); line++;
            // When true, an extra SelectDrive line with a prompt is added. The console upload
            // passes false.
            if (driveSelection)
            {
                xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>SelectDrive (Import from drive? Int=1, USB=4)</text></Macroline>", line); line++;
            }
            
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>ChangeDest \"EditSetup\"</text></Macroline>", line); line++;
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>ChangeDest \"Layers\"</text></Macroline>", line); line++;
            // Counts down, so with 3 layers the lines import LAYER-3, then LAYER-2, then LAYER-1,
            // each "At 1".
            for (int layer = layerCount; layer > 0; layer--)
            {
                xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Import \"WYG2GMA-LAYER-{1}\" At 1</text></Macroline>", line, layer); line++;
            }
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Menu Off \"CommandlineResponse\"</text></Macroline>", line); line++;
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>ChangeDest /</text></Macroline>", line); line++;
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Menu \"FixtureSchedule\"</text></Macroline>", line); line++;
            xmlText = xmlText + "</Macro>";

            // Macro for patch fixtures -------------------
            var _dtFixtures = dsMain.Tables["CSV"].AsEnumerable()
                .Join(dsMain.Tables["Settings"].AsEnumerable(), csv => csv.Field<string>(csvMapping.FixtureType), settings => settings.Field<string>("Fixture"), (csv, settings) => new { csv = csv, settings = settings })
                .Where(e => (e.csv.Field<string>(csvMapping.Patch) != null 
                && e.csv.Field<string>(csvMapping.Patch) != "" 
                && e.settings.Field<bool>("DoPatch")))
                .Select(e => new { cid = e.csv.Field<string>(csvMapping.ChannelID), fid = e.csv.Field<string>(csvMapping.FixtureID), patch = e.csv.Field<string>(csvMapping.Patch) });

            // Only rows with a non-empty patch whose type is marked DoPatch are included. Rows
            // whose type has no Settings row drop out at the join.
            line = 0;
            xmlText = xmlText + "<Macro index=\"1\" name=\"WYG2GMA patch fixtures\">";
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Menu On \"CommandlineResponse\"</text></Macroline>", line);line++;
            foreach (var pr in _dtFixtures)
            {
                int cid = 0;
                int fid = 0;
                int.TryParse(pr.cid, out cid);
                int.TryParse(pr.fid, out fid);
                var patch = convertPatch(pr.patch);
                // For example, channel 5 with patch "B.101" and collisions ignored gives "Assign
                // Channel 5 At Dmx 2.101  /noconfirm". A row with both IDs produces one line for
                // each.
                var patchCommand = (chkIgnorePatchCollisions.Checked) ? " /noconfirm" : "";

                // convertPatch returns "" for an unusable patch, so that row gets no assign line.
                if (cid > 0 && patch != "")
                {
                    xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Assign Channel {1} At Dmx {2} {3}</text></Macroline>", line, cid, patch, patchCommand); line++;
                }
                if (fid > 0 && patch != "")
                {
                    xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Assign Fixture {1} At Dmx {2} {3}</text></Macroline>", line, fid, patch, patchCommand); line++;
                }
            }
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Menu Off \"CommandlineResponse\"</text></Macroline>", line); line++;
            xmlText = xmlText + "</Macro>";

            // Macro for move fixtures -------------------
            var _dtMoveFixtures = dsMain.Tables["CSV"].AsEnumerable()
                .Join(dsMain.Tables["Settings"].AsEnumerable(), csv => csv.Field<string>(csvMapping.FixtureType), settings => settings.Field<string>("Fixture"), (csv, settings) => new { csv = csv, settings = settings })
                .Where(e => (e.settings.Field<bool>("DoMove")))
                .Select(e => new
                {
                    cid = e.csv.Field<string>(csvMapping.ChannelID),
                    fid = e.csv.Field<string>(csvMapping.FixtureID),
                    posx = e.csv.Field<string>(csvMapping.PosX),
                    posy = e.csv.Field<string>(csvMapping.PosY),
                    posz = e.csv.Field<string>(csvMapping.PosZ),
                    rotx = e.csv.Field<string>(csvMapping.RotX),
                    roty = e.csv.Field<string>(csvMapping.RotY),
                    rotz = e.csv.Field<string>(csvMapping.RotZ),
                    type = e.settings.Field<short>("FixtureType")
                });

            // ClearAll comes before the feedback line, and again after each fixture and at the
            // end, so no selection carries from one line into the next.
            line = 0;
            xmlText = xmlText + "<Macro index=\"2\" name=\"WYG2GMA move fixtures\">";
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>ClearAll</text></Macroline>", line); line++;
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Menu On \"CommandlineResponse\"</text></Macroline>", line); line++;
            foreach (var pr in _dtMoveFixtures)
            {
                int cid = 0;
                int fid = 0;
                int.TryParse(pr.cid, out cid);
                int.TryParse(pr.fid, out fid);
                // Metre marks are stripped and decimal commas become points, so "1,5m" becomes
                // "1.5". Rotations only get the comma fix.
                var x = pr.posx.Replace("m", "").Replace(",", ".");
                var y = pr.posy.Replace("m", "").Replace(",", ".");
                var z = pr.posz.Replace("m", "").Replace(",", ".");
                var rx = pr.rotx.Replace(",", ".");
                var ry = pr.roty.Replace(",", ".");
                var rz = pr.rotz.Replace(",", ".");

                if (cid > 0)
                {
                    // An ID of 0 or one that fails to parse is skipped. A row with both IDs is
                    // moved twice, once as channel and once as fixture.
                    xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Channel {1} ; Move3D At {2} {3} {4} ; Rotate3D At {5} {6} {7} ; ClearAll</text></Macroline>", line, cid, xmlEscape(x), xmlEscape(y), xmlEscape(z), xmlEscape(rx), xmlEscape(ry), xmlEscape(rz)); line++;
                }
                if (fid > 0)
                {
                    xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Fixture {1} ; Move3D At {2} {3} {4} ; Rotate3D At {5} {6} {7} ; ClearAll</text></Macroline>", line, fid, xmlEscape(x), xmlEscape(y), xmlEscape(z), xmlEscape(rx), xmlEscape(ry), xmlEscape(rz)); line++;
                }
            }
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Menu Off \"CommandlineResponse\"</text></Macroline>", line); line++;
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>ClearAll</text></Macroline>", line); line++;
            xmlText = xmlText + "</Macro>";


            // Macro for group fixtures ------------------- 

            line = 0;
            // Each checked category appends its lines. Prefixes keep group names apart across
            // categories: none for types, then "@ ", "/ ", "= ", ". ", "# ", "* ".
            xmlText = xmlText + "<Macro index=\"3\" name=\"WYG2GMA create groups\">";
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Menu On \"CommandlineResponse\"</text></Macroline>", line); line++;
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>ClearAll</text></Macroline>", line); line++;
            // xmlText and line are passed by ref so that each category keeps appending and
            // numbering continues within macro 3.
            if (chkTypes.Checked) getXMLMacroGroups(ref xmlText, ref line, csvMapping.GroupType,"");
            if (chkPositions.Checked) getXMLMacroGroups(ref xmlText, ref line, csvMapping.GroupPosition, "@ ");
            if (chkLayers.Checked) getXMLMacroGroups(ref xmlText, ref line, csvMapping.GroupLayer, "/ ");
            if (chkPurpose.Checked) getXMLMacroGroups(ref xmlText, ref line, csvMapping.GroupPurpose, "= ");
            if (chkFocus.Checked) getXMLMacroGroups(ref xmlText, ref line, csvMapping.GroupFocus, ". ");
            if (chkColors.Checked) getXMLMacroGroups(ref xmlText, ref line, csvMapping.GroupColor, "# ");
            if (chkGobos.Checked) getXMLMacroGroups(ref xmlText, ref line, csvMapping.GroupGobo, "* ");
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Menu Off \"CommandlineResponse\"</text></Macroline>", line); line++;
            xmlText = xmlText + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>ClearAll</text></Macroline>", line); line++;
            xmlText = xmlText + "</Macro>";
            
            // The MA root stays open until all four macros are written.
            xmlText = xmlText + "</MA>";

            return (xmlText);
        }

        /// <summary>
        /// Builds one layer file for layerName. It holds a Fixture element for each imported CSV
        /// row of the types mapped to that layer and having at least one usable ID. Positions and
        /// rotations come from the CSV, and the fixture type number comes from the Settings row.
        /// </summary>
        private string getXmlLayer(string layerName)
        {
            int line = 0;
            string xmlText;

            // XML 3.1 Header with subfixture layer definition --------------
            xmlText = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            xmlText = xmlText + "<MA xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://schemas.malighting.de/grandma2/xml/MA\" xsi:schemaLocation=\"http://schemas.malighting.de/grandma2/xml/MA http://schemas.malighting.de/grandma2/xml/3.1.0/MA.xsd\" major_vers=\"3\" minor_vers=\"1\" stream_vers=\"0\">";


            line = 0;
            // layerName may be the fixture type text, so it is escaped before going into the
            // attribute.
            xmlText = xmlText + string.Format("<Layer index=\"0\" name=\"{0}\">", xmlEscape(layerName));
         
            // A usable ID here means not empty and not "0". Rows with text IDs such as "x" still
            // pass this filter and export with ID 0.
            foreach (var fixture in dsMain.Tables["CSV"].AsEnumerable()
                .Join(dsMain.Tables["Settings"].AsEnumerable(), csv => csv.Field<string>(csvMapping.FixtureType), settings => settings.Field<string>("Fixture"), (csv, settings) => new { csv = csv, settings = settings })
                .Where(e => 
                    (e.settings.Field<string>("_LayerName") == layerName) && 
                    ((e.csv.Field<string>(csvMapping.ChannelID) != "" && e.csv.Field<string>(csvMapping.ChannelID) != "0") ||
                     (e.csv.Field<string>(csvMapping.FixtureID) != "" && e.csv.Field<string>(csvMapping.FixtureID) != "0")) &&
                    (e.settings.Field<bool>("DoImport")))
                 .Select(e => new 
                 { 
                     name = e.csv.Field<string>(csvMapping.FixtureType),
                     cid = e.csv.Field<string>(csvMapping.ChannelID), 
                     fid = e.csv.Field<string>(csvMapping.FixtureID),
                     position = e.csv.Field<string>(csvMapping.GroupPosition),
                     posx = e.csv.Field<string>(csvMapping.PosX),
                     posy = e.csv.Field<string>(csvMapping.PosY),
                     posz = e.csv.Field<string>(csvMapping.PosZ),
                     rotx = e.csv.Field<string>(csvMapping.RotX),
                     roty = e.csv.Field<string>(csvMapping.RotY),
                     rotz = e.csv.Field<string>(csvMapping.RotZ),
                     type = e.settings.Field<short>("FixtureType")
                 }))
            {
                int cid = 0;
                int fid = 0;
                int.TryParse(fixture.cid, out cid);
                int.TryParse(fixture.fid, out fid);
                string name = fixture.name.ToString();
                string type = fixture.type.ToString();
                string position = fixture.position.ToString();
                var x = fixture.posx.Replace("m", "").Replace(",", ".");
                var y = fixture.posy.Replace("m", "").Replace(",", ".");
                var z = fixture.posz.Replace("m", "").Replace(",", ".");
                var rx = fixture.rotx.Replace(",", ".");
                var ry = fixture.roty.Replace(",", ".");
                var rz = fixture.rotz.Replace(",", ".");
                
                // With the option on and a position such as "Truss 1", the name "PAR" becomes
                // "Truss 1 PAR".
                if(chkPrefixNameWithPosition.Checked && !string.IsNullOrEmpty(position))
                    name = string.Format("{1} {0}", name, position);
               
                // The fixture name gets a 1-based running number, so the third fixture reads
                // "Truss 1 PAR 3" while its index is 2. IDs that failed to parse are written as 0.
                xmlText = xmlText + string.Format("<Fixture index=\"{0}\" name=\"{1} {2}\" channel_id=\"{3}\" fixture_id=\"{4}\">", line, xmlEscape(name), line + 1, cid, fid);
                // The type number from the grid is used both as the type name and as its No.
                xmlText = xmlText + string.Format("<FixtureType name=\"{0}\"><No>{0}</No></FixtureType>", type);
                xmlText = xmlText + string.Format("<SubFixture index=\"0\" react_to_grandmaster=\"true\" color=\"ffffff\">");
                // Every address is written as 0 and the layer carries no patch. Patching is done
                // only by the patch macro.
                xmlText = xmlText + string.Format("<Patch><Address>{0}</Address></Patch>", 0);
                xmlText = xmlText + string.Format("<AbsolutePosition><Location x=\"{0}\" y=\"{1}\" z=\"{2}\" /><Rotation x=\"{3}\" y=\"{4}\" z=\"{5}\" /><Scaling x=\"1\" y=\"1\" z=\"1\" /></AbsolutePosition>", xmlEscape(x), xmlEscape(y), xmlEscape(z), xmlEscape(rx), xmlEscape(ry), xmlEscape(rz));
                xmlText = xmlText + string.Format("</SubFixture>");
                xmlText = xmlText + string.Format("</Fixture>");
                // Counts only fixtures written to this layer, so each layer's index and name
                // numbering starts again at 0 and 1.
                line++;
            }
            xmlText = xmlText + "</Layer>";

            xmlText = xmlText + "</MA>";

            return (xmlText);
        }

        /// <summary>
        /// Appends one Store Group /merge line for each positive ID of each qualifying row. Rows
        /// sharing a group value therefore build up the same group one fixture at a time. A row
        /// qualifies when its type is marked DoGroups, it has a usable ID, and its groupby field is
        /// non-empty.
        /// </summary>
        private void getXMLMacroGroups(ref string macroXML, ref int line, string groupby, string prefix)
        {
            foreach (var gr in dsMain.Tables["CSV"].AsEnumerable()
                .Join(dsMain.Tables["Settings"].AsEnumerable(), csv => csv.Field<string>(csvMapping.FixtureType), settings => settings.Field<string>("Fixture"), (csv, settings) => new { csv = csv, settings = settings })
                .Where(e => e.settings.Field<bool>("DoGroups") && 
                    (((e.csv.Field<string>(csvMapping.ChannelID) != "" && e.csv.Field<string>(csvMapping.ChannelID) != "0") ||
                     (e.csv.Field<string>(csvMapping.FixtureID) != "" && e.csv.Field<string>(csvMapping.FixtureID) != "0")) && 
                     e.csv.Field<string>(groupby) != ""))
                 .Select(e => new { cid = e.csv.Field<string>(csvMapping.ChannelID), fid = e.csv.Field<string>(csvMapping.FixtureID), groupname = e.csv.Field<string>(groupby) }))
            {
                int cid = 0;
                int fid = 0;
                int.TryParse(gr.cid, out cid);
                int.TryParse(gr.fid, out fid);
                // Double quotes become single quotes so the name cannot end the quoted group name
                // in the command. The result is escaped for XML. For example, prefix "@ " and
                // position "Truss 1" give "@ Truss 1".
                string name = xmlEscape(prefix + gr.groupname.Replace('\"','\''));
                
                // create merge commands
                if (cid > 0)
                {
                    // /merge adds to a group that already exists instead of replacing it, which is
                    // what lets several rows build one group.
                    macroXML = macroXML + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Channel {1} ; Store Group \"{2}\" /merge</text></Macroline>", line, cid, name); line++;
                }
                if (fid > 0)
                {
                    macroXML = macroXML + string.Format("<Macroline index=\"{0}\" delay=\"0.01\"><text>Fixture {1} ; Store Group \"{2}\" /merge</text></Macroline>", line, fid, name); line++;
                }
            }
        }

        /// <summary>
        /// Turns null into an empty string, then replaces the XML-special characters &lt; &gt;
        /// &amp; " ' with entities.
        /// </summary>
        private static string xmlEscape(string value)
        {
            return System.Security.SecurityElement.Escape(value ?? "");
        }

        /// <summary>
        /// Checks only the Fixture Type column. A number different from the default is accepted
        /// after an advisory message. A non-number cancels the edit and keeps the cell in edit
        /// mode.
        /// </summary>
        private void dgvSettings_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // check "Fixture Type" column as single value
            if (e.ColumnIndex == FixtureType.Index)
            {
                decimal d;
                if (decimal.TryParse(e.FormattedValue.ToString(), out d)) // is decimal
                {
                    // The comparison is on text, so "2" and "02" count as different even though
                    // they are the same number.
                    if (e.FormattedValue.ToString() != Properties.Settings.Default.defaultFixtureType.ToString()) // is not default
                    {
                        MessageBox.Show("It is recommended to use \"Dimmer\" as default FixtureType for import." + Environment.NewLine + "Assign correct FixtureTypes in grandMA2 after importing the layers.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else // is not decimal
                {
                    MessageBox.Show("Only numbers allowed in field 'Fixture Type'.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Turns a patch into numeric "universe.address" form, or "" when there is nothing to patch
        /// or conversion fails. Numeric patches pass through unchanged. One or two letters map to a
        /// number, with the letters counting from 1.
        /// </summary>
        private string convertPatch(string patch)
        {
            if (patch == "" || patch == "0")
                return "";
            // For example, "3.101" is returned as is. The load-time regex accepts up to three
            // letters or digits before the dot, so anything else continues below.
            if (Regex.IsMatch(patch, "^[0-9]{1,3}[.][0-9]{1,3}$")) // patch is already in DMX universe notation
                return patch;

            try
            {
                // AAA.BBB -> CCC.BBB
                string universe = patch.Split('.').GetValue(0).ToString().ToUpper();
                // Split by itself never throws; a patch without a dot makes GetValue(1) throw,
                // which reaches the catch below.
                string address = patch.Split('.').GetValue(1).ToString().ToUpper();

                // Only one or two letters are accepted. A mix such as "A1", or three letters,
                // throws and ends in the warning below.
                if (!Regex.IsMatch(universe, "^[A-Z]{1,2}$")) // pattern must be "AA.123"
                    throw new DataException("Use only numbers OR characters for patch universe: " + universe);

                double u = 0;
                if (universe.Length == 1)
                {
                    // The alphabet string starts with a space, so the letters count from 1: "A.12"
                    // gives u = 1, which is "1.12", and "Z" gives 26.
                    u = " ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(universe[0]);
                }
                if (universe.Length == 2)
                {
                    // Two letters work like a base-26 number: "AB.5" gives 1*26 + 2 = 28, so
                    // "28.5"; "BA" gives 2*26 + 1 = 53.
                    u = " ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(universe[0]) * 26 + " ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(universe[1]);
                }

                return u.ToString() + "." + address;
            }
            catch (Exception e)
            {
                // The user is warned for each bad patch, and the empty return makes the macro skip
                // that row.
                MessageBox.Show("Patch data error: " + patch + Environment.NewLine + e.Message, "Error - convertPatch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return "";
        }
        
        /// <summary>
        /// Sends the same files as the folder export straight to a console. It asks for console IP
        /// and mode, then a macro start number, and stores and saves them. It passes each layer XML
        /// and the macro XML to MsGrandmaUpload, then runs remote commands that import the macro
        /// file at the chosen number. Cancelling either prompt stops before anything is sent.
        /// </summary>
        private void btnToConsole_Click(object sender, EventArgs e)
        {
            if (dsMain.Tables.Contains("CSV") && dsMain.Tables["CSV"].Rows.Count > 0)
            {
                // Deferred: the grouping runs at the foreach below, over the Settings rows as they
                // are then.
                var layers = dsMain.Tables["Settings"].AsEnumerable().Where(settings => settings.Field<bool>("DoImport") == true).GroupBy(settings => settings.Field<string>("_LayerName")).Select(sgroup => new { layername = sgroup.Key });

                // get console ip
                string ip = Properties.Settings.Default.mainConsoleIp;
                int mode = Properties.Settings.Default.mainConsoleMode;
                // ip and mode are passed by ref, so the dialog starts with the last saved values
                // and returns the user's choice.
                if (MsGrandmaUpload.ConsoleInputDialog(ref ip, ref mode, "Console IP? (OnPC not supported!)") == System.Windows.Forms.DialogResult.Cancel)
                    return;
                Properties.Settings.Default.mainConsoleIp = ip;
                Properties.Settings.Default.mainConsoleMode = mode;
                
                string macroNumber = Properties.Settings.Default.mainConsoleMacro;
                if (RenvaNex.Tools.ShowTextInputDialog("Macro start number?", ref macroNumber) == DialogResult.Cancel)
                    return;
                // Only digits are accepted, because the number is put straight into the remote
                // Import command. A null result counts as empty and is rejected.
                if (!Regex.IsMatch(macroNumber ?? "", "^[0-9]+$"))
                {
                    MessageBox.Show("Macro start number must be a number.", "Error - Macro number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Properties.Settings.Default.mainConsoleMacro = macroNumber;
                // Saving before upload keeps the IP, mode and macro number even if a later call
                // throws.
                settingsSave();


                // File names and numbering match the folder export, so the macro's import lines
                // find the uploaded layers.
                int i = 0;
                foreach (var layer in layers)
                {
                    i++;
                    var fname = "WYG2GMA-LAYER-" + i.ToString() + ".xml";
                    string strXMLLayer = getXmlLayer(layer.layername);

                    MsGrandmaUpload.UploadFileToConsole(ip, "fixture_layers", fname, strXMLLayer, mode);
                }
                var macroFname = "WYG2GMA.xml";
                // false leaves out the prompting SelectDrive line; the remote commands below pick
                // the drive with SelectDrive 1 instead.
                string strXMLMacro = getXmlMacro(i, false);
                MsGrandmaUpload.UploadFileToConsole(ip, "macros", macroFname, strXMLMacro, mode);

                // The commands turn command-line feedback on, select drive 1, and import
                // WYG2GMA.xml at the chosen macro number.
                MsGrandmaUpload.ExecuteRemoteMacro(ip, new string[] { "Menu On \"commandlineresponse\" ; SelectDrive 1", "SelectDrive 1", "Import \"WYG2GMA.xml\" At Macro " + macroNumber }, mode);
                // show feedback to the user
                MessageBox.Show("Export finished!", "Export finished", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Track User Statistics
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Export", new Dictionary<string, string> {
                    { "Destination", "Console" },
                    { "IgnorePatchCollisions", chkIgnorePatchCollisions.Checked.ToString() },
                    { "PrefixNameWithPosition", chkPrefixNameWithPosition.Checked.ToString() },
                });
            }
            else
            {
                MessageBox.Show("Load CSV data first!", "Error - No data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves on every close, which also stamps the current version so the next start skips
        /// Upgrade.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            settingsSave();
        }
        #endregion
    }
}
