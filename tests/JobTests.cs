/*
 * End-to-end xUnit tests that drive frmMain the way a user would. Each test loads a small CSV rig
 * through Ui.Load, then changes grid rows or settings dialogs and checks the grid, the exported
 * layer and macro XML, the message boxes and the saved user settings. Ui.Run records and closes
 * message boxes, and its answer callbacks fill in dialogs. ProgramStart starts the whole program
 * in a fresh application domain, and StandIn runs local scripts that answer as the console or the
 * update server. Settings.Default is shared state: every test starts and ends with it reset, and
 * Stored reads what was actually written to disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using RenvaNex;
using WYG2GMA_Converter.Properties;
using Xunit;

namespace WYG2GMA_Converter.Tests
{
    public class JobTests : IDisposable
    {
        // Two movers with fixture IDs, three dimmers with channel IDs (one without any ID).
        private const string Rig =
            "Spot,Channel,Unit,Dimmer,Type,Patch,X,Y,Z,RotX,RotY,RotZ,Position,Layer,Purpose,Focus,Color,Gobo\n" +
            "1,,11,,MAC Aura,A.1,1m,2m,3m,0,0,90,FOH,Movers,Wash,DS,R02,\n" +
            "2,,12,,MAC Aura,AB.12,\"1,5m\",2m,3m,0,0,0,FOH,Movers,Wash,US,,\n" +
            ",102,,22,PAR 64,3.101,0m,0m,5m,0,0,0,Truss 1,Conventionals,Front,,L201,G1\n" +
            ",101,,21,PAR 64,,,0m,5m,0,0,0,Truss 1,Conventionals,Front,,,\n" +
            ",,,,PAR 64,,0m,0m,5m,0,0,0,Truss 1,Conventionals,,,,\n";

        /// <summary>
        /// The program's informational version, taken from frmMain's assembly. It is expected in
        /// the status bar, as the stored appVersion, and as the update server's "same version"
        /// answer.
        /// </summary>
        private static readonly string version = typeof(frmMain).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

        public JobTests()
        {
            // xUnit builds a new instance for every test, so this reset and the one in Dispose
            // bracket each test. Changes a test saves to the settings never reach the next test.
            Settings.Default.Reset();
        }

        public void Dispose()
        {
            Settings.Default.Reset();
        }

        /// <summary>Where the settings are stored for the user (here the tests' own file).</summary>
        private static IEnumerable<string> SettingsFiles()
        {
            // Only user.config files under a folder whose name starts with this test assembly's
            // name and an underscore count. A missing LocalApplicationData folder gives an empty
            // sequence instead of an exception.
            string root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            return !Directory.Exists(root) ? new string[0] : Directory.GetFiles(root, "user.config", SearchOption.AllDirectories)
                .Where(f => f.Contains(Path.DirectorySeparatorChar + typeof(JobTests).Assembly.GetName().Name + "_"));
        }

        /// <summary>The settings as the next start of the program reads them.</summary>
        private static string[] Stored(params string[] names)
        {
            // Single fails the test if there are no settings files or several, rather than reading
            // the wrong one.
            XDocument stored = XDocument.Load(SettingsFiles().Single());
            // Each name must match exactly one setting element, and the values come back in the
            // order the names were given.
            return names.Select(name => stored.Descendants("setting").Single(s => (string)s.Attribute("name") == name).Element("value").Value).ToArray();
        }

        private static string[] Grid(frmMain main)
        {
            // One string per row of the Settings table, in table order, with the fields joined by
            // "|": fixture, count, channel ID range, fixture ID range, fixture type, layer name.
            DataSet ds = Ui.Get<DataSet>(main, "dsMain");
            return ds.Tables["Settings"].AsEnumerable()
                .Select(r => string.Join("|", r["Fixture"], r["Count"], r["ChaIDs"], r["FixIDs"], r["FixtureType"], r["_LayerName"]))
                .ToArray();
        }

        private static DataRow GridRow(frmMain main, string fixture)
        {
            // Single throws when the fixture type is missing from the grid or appears twice.
            return Ui.Get<DataSet>(main, "dsMain").Tables["Settings"].AsEnumerable().Single(r => r.Field<string>("Fixture") == fixture);
        }

        /// <summary>Clicks Export Files and answers the folder dialog with a new folder.</summary>
        private static List<string> ExportFiles(frmMain main, out string folder)
        {
            // The out parameter cannot be captured by the lambda below, so the path is copied into
            // a local first.
            string path = folder = Temp.Folder();
            // Every window that is not a message box is taken to be the folder dialog. Its
            // FolderBrowserDialog is reached through the dialog form's owner field, given the new
            // folder, and confirmed with OK.
            return Ui.Run(() => Ui.Call(main, "btnExport_Click", null, EventArgs.Empty), dialog =>
            {
                ((FolderBrowserDialog)Ui.Get<CommonDialog>(dialog, "owner")).SelectedPath = path;
                Ui.Click(dialog, "OK");
                return true;
            });
        }

        private static string[] MacroLines(XElement ma, int index)
        {
            // Picks the macro whose index attribute equals index and returns the text of all its
            // descendant elements named text, whatever their namespace, in document order. In
            // these tests index 0 imports the layers, 1 patches, 2 moves and 3 stores the groups.
            return ma.Elements().Single(m => (string)m.Attribute("index") == index.ToString())
                .Descendants().Where(e => e.Name.LocalName == "text").Select(e => e.Value).ToArray();
        }

        [Fact]
        public void StartShowsVersionAndTheDisclaimerOncePerVersion()
        {
            // Without a user.config the next start behaves as the first start of a new user.
            foreach (string file in SettingsFiles())
                File.Delete(file); // a new user

            // Each Run uses its own application domain, so the second start reads the settings the
            // first one saved.
            string[] first = ProgramStart.Run();
            string[] second = ProgramStart.Run();

            // The first start gives the status bar version, console output with the launch line,
            // and exactly one message box, the disclaimer. The second start of the same version
            // shows no message box at all.
            Assert.Equal("Version " + version, first[0]);
            Assert.Contains("Analytics: AppLaunch", first[1]);
            Assert.Contains("THE SOFTWARE IS PROVIDED \"AS IS\"", Assert.Single(first.Skip(2)));
            Assert.Empty(second.Skip(2));
            // After the first start the stored version is the current one and the ID mappings hold
            // their defaults.
            Assert.Equal(new[] { version, "Channel", "Dimmer" }, Stored("appVersion", "mapChannelID", "singleChannelLayerName"));
        }

        [Fact]
        public void LoadListsOneRowPerFixtureTypeFromCommaOrSemicolonCsv()
        {
            // Rows come out PAR 64 first although the file lists the movers first. The PAR row
            // without any ID is left out, so its count is 2 and its channel range is 101..102 from
            // the file's 102 and 101. "-" marks the ID kind a type does not have.
            string[] expected = { "PAR 64|2|101..102|-|2|Dimmer", "MAC Aura|2|-|1..2|2|MAC Aura" };

            frmMain comma = Ui.Load(Rig, out List<string> commaMessages);
            // Swapping every comma also turns the quoted "1,5m" into "1;5m". The second Replace
            // restores the decimal comma unquoted, which a semicolon file allows.
            frmMain semicolon = Ui.Load(Rig.Replace(",", ";").Replace("\"1;5m\"", "1,5m"), out List<string> semicolonMessages);

            Assert.Empty(commaMessages);
            Assert.Equal(expected, Grid(comma));
            Assert.Empty(semicolonMessages);
            Assert.Equal(expected, Grid(semicolon));
        }

        [Fact]
        public void LoadReportsMissingColumnsBadPositionsBadPatchesAndBrokenLines()
        {
            // The header line including its newline, reused so each load below differs from a good
            // file in one point only.
            string header = Rig.Substring(0, Rig.IndexOf('\n') + 1);
            string mover = "1,,11,,MAC Aura,A.1,1m,2m,3m,0,0,90,FOH,Movers,Wash,DS,R02,\n";

            // The Patch column is removed from both the header and the row so that they still line
            // up. That gives two errors: first the missing field, then no data at all.
            Ui.Load(header.Replace("Patch,", "") + mover.Replace("A.1,", ""), out List<string> missing);
            // Only the X value contains "1m,", so the row reads 3ft,2m,3m.
            Ui.Load(header + mover.Replace("1m,", "3ft,"), out List<string> imperial);
            Ui.Load(header + mover.Replace("A.1", "A.1000"), out List<string> patch);
            // The second row has five fields instead of eighteen. It is skipped with a single
            // warning, and the grid keeps only the complete mover: count 1, fixture IDs 1..1.
            frmMain broken = Ui.Load(header + mover + "2,,12,,MAC Aura\n", out List<string> shortLine);

            Assert.Equal(new[] { "Error - getDataFromCSV: Missing CSV field: Patch", "Error - LoadData: No data found. Check Channel/Fixture ID and settings." }, missing);
            Assert.StartsWith("Error - getDataFromCSV: Input data contains non-metric position data: 3ft,2m,3m", imperial[0]);
            Assert.StartsWith("Error - getDataFromCSV: Input data contains invalid patch data: A.1000", patch[0]);
            Assert.StartsWith("Warning - getDataFromCSV: 1 lines clould not be imported.", Assert.Single(shortLine));
            Assert.Equal(new[] { "MAC Aura|1|-|1..1|2|MAC Aura" }, Grid(broken));
        }

        [Fact]
        public void GridOptionsSteerTheExportAndFixtureTypeTakesNumbersOnly()
        {
            frmMain main = Ui.Load(Rig, out _);
            // These flags are written straight into the bound table. The export reads them: no
            // patch and no groups for the movers, no move for the PARs, and fixture type 7 for the
            // PARs.
            GridRow(main, "MAC Aura")["DoPatch"] = false;
            GridRow(main, "MAC Aura")["DoGroups"] = false;
            GridRow(main, "PAR 64")["DoMove"] = false;
            GridRow(main, "PAR 64")["FixtureType"] = 7;
            // The event args constructor is not public, so it is invoked through reflection with
            // column index 8, row index 0 and the proposed value "Dimmer".
            var refused = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { 8, 0, "Dimmer" }, null);
            // The handler refuses the text and reports it in a message box that Run records.
            List<string> validation = Ui.Run(() => Ui.Call(main, "dgvSettings_CellValidating", null, refused));

            ExportFiles(main, out string folder);
            XElement layer = XElement.Load(Path.Combine(folder, "gma2", "fixture_layers", "WYG2GMA-LAYER-1.xml"));
            XElement macros = XElement.Load(Path.Combine(folder, "gma2", "macros", "WYG2GMA.xml"));
            GridRow(main, "MAC Aura")["DoImport"] = false;
            // The second export, after import was turned off for the movers, must write only the
            // PAR layer.
            ExportFiles(main, out string withoutMovers);

            Assert.True(refused.Cancel);
            Assert.Equal("WYG2GMA Converter: Only numbers allowed in field 'Fixture Type'.", Assert.Single(validation));
            // Both PARs in layer 1 carry the fixture type 7 set in the grid.
            Assert.Equal(new[] { "7", "7" }, layer.Descendants().Where(e => e.Name.LocalName == "No").Select(e => e.Value));
            // Only channel 102 has a patch. The movers are left out because DoPatch is off, so the
            // patch macro holds one Assign between the two Menu lines.
            Assert.Equal(new[] { "Menu On \"CommandlineResponse\"", "Assign Channel 102 At Dmx 3.101  /noconfirm", "Menu Off \"CommandlineResponse\"" }, MacroLines(macros, 1));
            Assert.DoesNotContain(MacroLines(macros, 2), l => l.StartsWith("Channel"));
            Assert.DoesNotContain(MacroLines(macros, 3), l => l.StartsWith("Fixture"));
            Assert.Equal(new[] { "WYG2GMA-LAYER-1.xml" }, Directory.GetFiles(Path.Combine(withoutMovers, "gma2", "fixture_layers")).Select(Path.GetFileName));
        }

        /// <summary>
        /// The settings dialog changes the ID mappings, and Apply both saves them and reloads the
        /// already loaded CSV.
        /// </summary>
        [Fact]
        public void SettingsApplySavesAndReloadsTheLoadedCsv()
        {
            frmMain main = Ui.Load(Rig, out _);

            List<string> messages = Ui.Run(() => Ui.Call(main, "btnSettings_Click", null, EventArgs.Empty), form =>
            {
                // Message boxes never reach this callback; any window other than frmSettings is
                // left alone for the next tick.
                if (!(form is frmSettings))
                    return false;
                Ui.Get<RadioButton>(form, "rbChannelDimmer").Checked = true;
                Ui.Get<RadioButton>(form, "rbFixtureUnit").Checked = true;
                Ui.Get<RadioButton>(form, "rbSortNone").Checked = true;
                Ui.Get<RadioButton>(form, "rbDFT1").Checked = true;
                Ui.Get<CheckBox>(form, "chkUseSCL").Checked = false;
                Ui.Get<CheckBox>(form, "chkIgnoreWithoutID").Checked = false;
                Ui.Get<Button>(form, "btnApply").PerformClick();
                return true;
            });

            Assert.Empty(messages);
            // Dimmer is now the channel ID: the PARs have 22, 21 and none, and the empty one
            // counts as 0, giving 0..22 over 3 fixtures. Unit is now the fixture ID, giving 11..12
            // for the movers. With no sorting the file order holds, and without the single channel
            // layer the PARs get their own type name as their layer.
            Assert.Equal(new[] { "MAC Aura|2|-|11..12|1|MAC Aura", "PAR 64|3|0..22|-|1|PAR 64" }, Grid(main));
            // The CSV table keeps the raw Unit values, with empty strings where the file has none.
            Assert.Equal(new[] { "11", "12", "", "", "" }, Ui.Get<DataSet>(main, "dsMain").Tables["CSV"].AsEnumerable().Select(r => r.Field<string>("Unit")));
            // The saved values show the radio choices as numbers: no sorting as 0 and default
            // fixture type 1 as 1.
            Assert.Equal(new[] { "Dimmer", "Unit", "0", "1", "False", "False" }, Stored("mapChannelID", "mapFixtureID", "defaultSorting", "defaultFixtureType", "singleChannelLayerEnabled", "ignoreWithoutID"));
        }

        [Fact]
        public void ExportFilesWritesLayersAndMacrosIntoTheGma2Folder()
        {
            frmMain main = Ui.Load(Rig, out _);

            List<string> messages = ExportFiles(main, out string folder);

            Assert.StartsWith("Export finished: Export finished!", Assert.Single(messages));
            XElement dimmers = XElement.Load(Path.Combine(folder, "gma2", "fixture_layers", "WYG2GMA-LAYER-1.xml"));
            XElement movers = XElement.Load(Path.Combine(folder, "gma2", "fixture_layers", "WYG2GMA-LAYER-2.xml"));
            XElement macros = XElement.Load(Path.Combine(folder, "gma2", "macros", "WYG2GMA.xml"));
            XElement[] fixtures = movers.Descendants().Where(e => e.Name.LocalName == "Fixture").ToArray();
            // Only the in-memory setting changes; the reset in Dispose restores it.
            Settings.Default.ignoreWithoutID = false; // the row without any ID stays in the grid
            ExportFiles(Ui.Load(Rig, out _), out string withoutIDs);
            XElement allDimmers = XElement.Load(Path.Combine(withoutIDs, "gma2", "fixture_layers", "WYG2GMA-LAYER-1.xml"));

            // With the default single channel layer, all channel fixtures land in one layer
            // element named Dimmer.
            Assert.Equal("Dimmer", dimmers.Elements().Single().Attribute("name").Value);
            Assert.Equal(new[] { "MAC Aura 1", "MAC Aura 2" }, fixtures.Select(f => f.Attribute("name").Value));
            // Layers carry address 0; the DMX addresses are set only by the patch macro.
            Assert.Equal(new[] { "0", "0" }, movers.Descendants().Where(e => e.Name.LocalName == "Address").Select(e => e.Value));
            // The channel IDs come out ascending, 101 then 102, although the file lists 102 first.
            Assert.Equal(new[] { "101", "102" }, allDimmers.Descendants().Where(e => e.Name.LocalName == "Fixture").Select(f => f.Attribute("channel_id").Value));
            // The decimal comma of "1,5m" is written with a point and without the unit.
            Assert.Equal("1.5", fixtures[1].Descendants().Single(e => e.Name.LocalName == "Location").Attribute("x").Value);
            // Four macros in one file: import layers, patch, move and groups.
            Assert.Equal(new[] { "0", "1", "2", "3" }, macros.Elements().Select(m => m.Attribute("index").Value));
            // The file written for a USB stick asks which drive to import from. The copy sent to a
            // console leaves this out.
            Assert.Contains("SelectDrive (Import from drive? Int=1, USB=4)", MacroLines(macros, 0));
            // The mover layer 2 is imported before the dimmer layer 1.
            Assert.Equal(new[] { "Import \"WYG2GMA-LAYER-2\" At 1", "Import \"WYG2GMA-LAYER-1\" At 1" }, MacroLines(macros, 0).Where(l => l.StartsWith("Import")));
            // The patches A.1 and AB.12 come out as 1.1 and 28.12, and 3.101 is kept as it is.
            Assert.Equal(new[] { "Assign Channel 102 At Dmx 3.101  /noconfirm", "Assign Fixture 1 At Dmx 1.1  /noconfirm", "Assign Fixture 2 At Dmx 28.12  /noconfirm" }, MacroLines(macros, 1).Where(l => l.StartsWith("Assign")));
            // Channel 101 has no X in the file, so it moves to 0 0 5.
            Assert.Contains("Channel 101 ; Move3D At 0 0 5 ; Rotate3D At 0 0 0 ; ClearAll", MacroLines(macros, 2));
            Assert.Contains("Fixture 2 ; Move3D At 1.5 2 3 ; Rotate3D At 0 0 0 ; ClearAll", MacroLines(macros, 2));
            // Groups are named from the Position column with "@ " and from the Gobo column with "*
            // "; channel 102's gobo is G1.
            Assert.Contains("Fixture 1 ; Store Group \"@ FOH\" /merge", MacroLines(macros, 3));
            Assert.Contains("Channel 102 ; Store Group \"* G1\" /merge", MacroLines(macros, 3));
        }

        [Fact]
        public void SendToConsoleUploadsTheFilesAndImportsTheMacros()
        {
            frmMain main = Ui.Load(Rig, out _);
            string macro = "x1";
            // A window with a text box and a combo box is the console dialog: it gets the local
            // address and mode index 1. A window with a text box only is the macro number prompt
            // and gets the current macro value.
            Func<Form, bool> answer = form =>
            {
                TextBox text = form.Controls.OfType<TextBox>().FirstOrDefault();
                if (text == null)
                    return false;
                ComboBox mode = form.Controls.OfType<ComboBox>().SingleOrDefault();
                text.Text = mode != null ? "127.0.0.1" : macro;
                if (mode != null)
                    mode.SelectedIndex = 1;
                Ui.Click(form, "OK");
                return true;
            };
            Action send = () => Ui.Call(main, "btnToConsole_Click", null, EventArgs.Empty);

            // "x1" is refused as a macro number before any connection is tried.
            List<string> refused = Ui.Run(send, answer);
            macro = "21";
            // With a valid number but nothing listening, both the upload and the remote macro
            // import report errors, and the test goes on.
            List<string> offline = Ui.Run(send, answer);
            string drive = Temp.Folder();
            List<string> sent, commands;
            // console_standin.py answers as the console and writes the uploaded files into drive.
            using (var console = new StandIn("console_standin.py", drive))
            {
                sent = Ui.Run(send, answer);
                // Gives the script time to print its last command before Output is read.
                Thread.Sleep(500);
                commands = console.Output;
            }

            Assert.Equal(new[] { "Error - Macro number: Macro start number must be a number." }, refused);
            Assert.Contains(offline, m => m.StartsWith("Error - UploadFileToConsole: "));
            Assert.Contains(offline, m => m.StartsWith("Error - ExecuteRemoteMacro: "));
            Assert.Equal(new[] { "Export finished: Export finished!" }, sent);
            Assert.Equal(new[] { "WYG2GMA-LAYER-1.xml", "WYG2GMA-LAYER-2.xml" }, Directory.GetFiles(Path.Combine(drive, "gma2", "fixture_layers")).Select(Path.GetFileName).OrderBy(f => f));
            Assert.DoesNotContain("SelectDrive (", File.ReadAllText(Path.Combine(drive, "gma2", "macros", "WYG2GMA.xml")));
            // The commands the script received, in order: login, command line response with drive
            // 1, drive selection, and the macro import at number 21.
            Assert.Equal(new[] { "command: Login \"administrator\" \"admin\"", "command: Menu On \"commandlineresponse\" ; SelectDrive 1", "command: SelectDrive 1", "command: Import \"WYG2GMA.xml\" At Macro 21" }, commands);
            // All three answers are saved for the next start, the mode as its index.
            Assert.Equal(new[] { "127.0.0.1", "1", "21" }, Stored("mainConsoleIp", "mainConsoleMode", "mainConsoleMacro"));
        }

        [Fact]
        public void HelpOpensAndOpensAgainAfterItWasClosed()
        {
            var main = new frmMain();
            // Only a visible help window counts, so a closed one is not found again.
            Func<frmHelp> help = () => Application.OpenForms.OfType<frmHelp>().SingleOrDefault(f => f.Visible);

            Ui.Call(main, "btnHelp_Click", null, EventArgs.Empty);
            frmHelp first = help();
            first.Close();
            // Processes the close, so the first window is disposed before the button is clicked
            // again.
            Application.DoEvents();
            Ui.Call(main, "btnHelp_Click", null, EventArgs.Empty);
            frmHelp second = help();

            Assert.Equal("Help / Tutorial", first.Text);
            // Closing disposes the form, so the second click must create a new window rather than
            // show the old one.
            Assert.True(first.IsDisposed);
            Assert.NotNull(second);
            second.Close();
        }

        [Fact]
        public void UpdateCheckAsksOnlyWhenTheServerHasANewerVersion()
        {
            List<string> newer, same;
            // The two servers answer with different versions on different ports. The default proxy
            // sends the update request to the one that is running.
            using (new StandIn("update_server.py", "99.0", "18080"))
            {
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:18080");
                newer = Ui.Run(() => MsUpdateCheckApi.UpdateCheck(""));
            }
            using (new StandIn("update_server.py", version, "18081"))
            {
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:18081");
                same = Ui.Run(() => MsUpdateCheckApi.UpdateCheck(""));
            }

            Assert.Equal("WYG2GMA Converter: Version 99.0 is available." + Environment.NewLine + "Open the download page?", Assert.Single(newer));
            // A server with the same version leads to no question at all.
            Assert.Empty(same);
        }
    }
}
