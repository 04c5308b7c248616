namespace WYG2GMA_Converter
{
    partial class frmHelp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.Location = new System.Drawing.Point(0, 0);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(584, 461);
            this.txtHelp.TabIndex = 0;
            this.txtHelp.TabStop = false;
            this.txtHelp.Text = "1. Export the CSV from WYSIWYG\r\n" +
    "Open the Data view of your plot in WYSIWYG and show at least the columns listed below. " +
    "Export the view as CSV file (comma or semicolon separated). Positions must be metric.\r\n\r\n" +
    "2. Load the CSV\r\n" +
    "Click \"Load WYSIWYG CSV\" and choose the file. The grid lists one row per fixture type " +
    "with its count and its Channel ID and Fixture ID ranges.\r\n\r\n" +
    "3. Check the grid\r\n" +
    "Import: create the fixtures of this type in the fixture layers.\r\n" +
    "Patch: assign their DMX addresses.\r\n" +
    "Move: set their 3D positions and rotations.\r\n" +
    "Groups: store them into groups.\r\n" +
    "Fixture Type: number of the fixture type in grandMA2 (Dimmer by default). Assign the " +
    "correct fixture types in grandMA2 after importing the layers.\r\n\r\n" +
    "4. Settings\r\n" +
    "Choose which CSV columns give the Channel ID and the Fixture ID, the sorting, the default " +
    "fixture type, a single layer for channels and whether fixtures without IDs are ignored. " +
    "Apply reloads the loaded CSV.\r\n\r\n" +
    "5a. Export Files\r\n" +
    "Choose the root of your USB memory device. The 'gma2' folder with the fixture layers and " +
    "the macro file WYG2GMA.xml is written there. Plug the stick into the console, import " +
    "WYG2GMA.xml as macros and run the macro \"WYG2GMA import layers\". Then run the macros " +
    "\"WYG2GMA patch fixtures\", \"WYG2GMA move fixtures\" and \"WYG2GMA create groups\".\r\n\r\n" +
    "5b. Send To Console\r\n" +
    "Enter the IP address of the console (onPC is not supported), the FTP mode and the first " +
    "free macro number. The files are uploaded and the macros are imported at that number. " +
    "Run them in the order given above.\r\n\r\n" +
    "CSV columns\r\n" +
    "Spot, Channel, Unit, Dimmer (the ID columns chosen in Settings), Type, Patch, X, Y, Z, " +
    "RotX, RotY, RotZ (optional), Position, Layer, Purpose, Focus, Color, Gobo.";
            // 
            // frmHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.txtHelp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHelp";
            this.Text = "Help / Tutorial";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox txtHelp;
    }
}
