namespace WYG2GMA_Converter
{
    partial class frmSettings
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
            this.gbxChannelID = new System.Windows.Forms.GroupBox();
            this.rbChannelDimmer = new System.Windows.Forms.RadioButton();
            this.rbChannelSpot = new System.Windows.Forms.RadioButton();
            this.rbChannelUnit = new System.Windows.Forms.RadioButton();
            this.rbChannelChannel = new System.Windows.Forms.RadioButton();
            this.btnApply = new System.Windows.Forms.Button();
            this.gbxFixtureID = new System.Windows.Forms.GroupBox();
            this.rbFixtureDimmer = new System.Windows.Forms.RadioButton();
            this.rbFixtureSpot = new System.Windows.Forms.RadioButton();
            this.rbFixtureUnit = new System.Windows.Forms.RadioButton();
            this.rbFixtureChannel = new System.Windows.Forms.RadioButton();
            this.gbxDFT = new System.Windows.Forms.GroupBox();
            this.rbDFT1 = new System.Windows.Forms.RadioButton();
            this.rbDFT2 = new System.Windows.Forms.RadioButton();
            this.gbxSCL = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSCLName = new System.Windows.Forms.TextBox();
            this.chkUseSCL = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbSortNone = new System.Windows.Forms.RadioButton();
            this.rbSortFixture = new System.Windows.Forms.RadioButton();
            this.rbSortChannel = new System.Windows.Forms.RadioButton();
            this.chkIgnoreWithoutID = new System.Windows.Forms.CheckBox();
            this.gbxChannelID.SuspendLayout();
            this.gbxFixtureID.SuspendLayout();
            this.gbxDFT.SuspendLayout();
            this.gbxSCL.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxChannelID
            // 
            this.gbxChannelID.Controls.Add(this.rbChannelDimmer);
            this.gbxChannelID.Controls.Add(this.rbChannelSpot);
            this.gbxChannelID.Controls.Add(this.rbChannelUnit);
            this.gbxChannelID.Controls.Add(this.rbChannelChannel);
            this.gbxChannelID.Location = new System.Drawing.Point(150, 12);
            this.gbxChannelID.Name = "gbxChannelID";
            this.gbxChannelID.Size = new System.Drawing.Size(131, 122);
            this.gbxChannelID.TabIndex = 1;
            this.gbxChannelID.TabStop = false;
            this.gbxChannelID.Text = "Channel ID";
            // 
            // rbChannelDimmer
            // 
            this.rbChannelDimmer.AutoSize = true;
            this.rbChannelDimmer.Location = new System.Drawing.Point(15, 90);
            this.rbChannelDimmer.Name = "rbChannelDimmer";
            this.rbChannelDimmer.Size = new System.Drawing.Size(60, 17);
            this.rbChannelDimmer.TabIndex = 3;
            this.rbChannelDimmer.Text = "Dimmer";
            this.rbChannelDimmer.UseVisualStyleBackColor = true;
            // 
            // rbChannelSpot
            // 
            this.rbChannelSpot.AutoSize = true;
            this.rbChannelSpot.Location = new System.Drawing.Point(15, 19);
            this.rbChannelSpot.Name = "rbChannelSpot";
            this.rbChannelSpot.Size = new System.Drawing.Size(47, 17);
            this.rbChannelSpot.TabIndex = 0;
            this.rbChannelSpot.Text = "Spot";
            this.rbChannelSpot.UseVisualStyleBackColor = true;
            // 
            // rbChannelUnit
            // 
            this.rbChannelUnit.AutoSize = true;
            this.rbChannelUnit.Location = new System.Drawing.Point(15, 67);
            this.rbChannelUnit.Name = "rbChannelUnit";
            this.rbChannelUnit.Size = new System.Drawing.Size(44, 17);
            this.rbChannelUnit.TabIndex = 2;
            this.rbChannelUnit.Text = "Unit";
            this.rbChannelUnit.UseVisualStyleBackColor = true;
            // 
            // rbChannelChannel
            // 
            this.rbChannelChannel.AutoSize = true;
            this.rbChannelChannel.Checked = true;
            this.rbChannelChannel.Location = new System.Drawing.Point(15, 42);
            this.rbChannelChannel.Name = "rbChannelChannel";
            this.rbChannelChannel.Size = new System.Drawing.Size(105, 17);
            this.rbChannelChannel.TabIndex = 1;
            this.rbChannelChannel.TabStop = true;
            this.rbChannelChannel.Text = "Channel (default)";
            this.rbChannelChannel.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(13, 268);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(412, 30);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // gbxFixtureID
            // 
            this.gbxFixtureID.Controls.Add(this.rbFixtureDimmer);
            this.gbxFixtureID.Controls.Add(this.rbFixtureSpot);
            this.gbxFixtureID.Controls.Add(this.rbFixtureUnit);
            this.gbxFixtureID.Controls.Add(this.rbFixtureChannel);
            this.gbxFixtureID.Location = new System.Drawing.Point(13, 12);
            this.gbxFixtureID.Name = "gbxFixtureID";
            this.gbxFixtureID.Size = new System.Drawing.Size(131, 122);
            this.gbxFixtureID.TabIndex = 0;
            this.gbxFixtureID.TabStop = false;
            this.gbxFixtureID.Text = "Fixture ID";
            // 
            // rbFixtureDimmer
            // 
            this.rbFixtureDimmer.AutoSize = true;
            this.rbFixtureDimmer.Location = new System.Drawing.Point(15, 90);
            this.rbFixtureDimmer.Name = "rbFixtureDimmer";
            this.rbFixtureDimmer.Size = new System.Drawing.Size(60, 17);
            this.rbFixtureDimmer.TabIndex = 3;
            this.rbFixtureDimmer.TabStop = true;
            this.rbFixtureDimmer.Text = "Dimmer";
            this.rbFixtureDimmer.UseVisualStyleBackColor = true;
            // 
            // rbFixtureSpot
            // 
            this.rbFixtureSpot.AutoSize = true;
            this.rbFixtureSpot.Checked = true;
            this.rbFixtureSpot.Location = new System.Drawing.Point(15, 19);
            this.rbFixtureSpot.Name = "rbFixtureSpot";
            this.rbFixtureSpot.Size = new System.Drawing.Size(88, 17);
            this.rbFixtureSpot.TabIndex = 0;
            this.rbFixtureSpot.TabStop = true;
            this.rbFixtureSpot.Text = "Spot (default)";
            this.rbFixtureSpot.UseVisualStyleBackColor = true;
            // 
            // rbFixtureUnit
            // 
            this.rbFixtureUnit.AutoSize = true;
            this.rbFixtureUnit.Location = new System.Drawing.Point(15, 67);
            this.rbFixtureUnit.Name = "rbFixtureUnit";
            this.rbFixtureUnit.Size = new System.Drawing.Size(44, 17);
            this.rbFixtureUnit.TabIndex = 2;
            this.rbFixtureUnit.Text = "Unit";
            this.rbFixtureUnit.UseVisualStyleBackColor = true;
            // 
            // rbFixtureChannel
            // 
            this.rbFixtureChannel.AutoSize = true;
            this.rbFixtureChannel.Location = new System.Drawing.Point(15, 42);
            this.rbFixtureChannel.Name = "rbFixtureChannel";
            this.rbFixtureChannel.Size = new System.Drawing.Size(64, 17);
            this.rbFixtureChannel.TabIndex = 1;
            this.rbFixtureChannel.Text = "Channel";
            this.rbFixtureChannel.UseVisualStyleBackColor = true;
            // 
            // gbxDFT
            // 
            this.gbxDFT.Controls.Add(this.rbDFT1);
            this.gbxDFT.Controls.Add(this.rbDFT2);
            this.gbxDFT.Location = new System.Drawing.Point(223, 140);
            this.gbxDFT.Name = "gbxDFT";
            this.gbxDFT.Size = new System.Drawing.Size(202, 78);
            this.gbxDFT.TabIndex = 2;
            this.gbxDFT.TabStop = false;
            this.gbxDFT.Text = "Default FixtureType";
            // 
            // rbDFT1
            // 
            this.rbDFT1.AutoSize = true;
            this.rbDFT1.Location = new System.Drawing.Point(15, 19);
            this.rbDFT1.Name = "rbDFT1";
            this.rbDFT1.Size = new System.Drawing.Size(170, 17);
            this.rbDFT1.TabIndex = 0;
            this.rbDFT1.Text = "1 (for grandMA 3.0 and before)";
            this.rbDFT1.UseVisualStyleBackColor = true;
            // 
            // rbDFT2
            // 
            this.rbDFT2.AutoSize = true;
            this.rbDFT2.Checked = true;
            this.rbDFT2.Location = new System.Drawing.Point(15, 42);
            this.rbDFT2.Name = "rbDFT2";
            this.rbDFT2.Size = new System.Drawing.Size(160, 17);
            this.rbDFT2.TabIndex = 1;
            this.rbDFT2.TabStop = true;
            this.rbDFT2.Text = "2 (for grandMA 3.1 and later)";
            this.rbDFT2.UseVisualStyleBackColor = true;
            // 
            // gbxSCL
            // 
            this.gbxSCL.Controls.Add(this.label2);
            this.gbxSCL.Controls.Add(this.label1);
            this.gbxSCL.Controls.Add(this.txtSCLName);
            this.gbxSCL.Controls.Add(this.chkUseSCL);
            this.gbxSCL.Location = new System.Drawing.Point(12, 140);
            this.gbxSCL.Name = "gbxSCL";
            this.gbxSCL.Size = new System.Drawing.Size(205, 122);
            this.gbxSCL.TabIndex = 3;
            this.gbxSCL.TabStop = false;
            this.gbxSCL.Text = "Single layer for channels";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 26);
            this.label2.TabIndex = 3;
            this.label2.Text = "* only for layers containing only\r\nChannel IDs and no Fixture ID.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Layer name:";
            // 
            // txtSCLName
            // 
            this.txtSCLName.Location = new System.Drawing.Point(10, 58);
            this.txtSCLName.Name = "txtSCLName";
            this.txtSCLName.Size = new System.Drawing.Size(159, 20);
            this.txtSCLName.TabIndex = 1;
            this.txtSCLName.Text = "Dimmer";
            // 
            // chkUseSCL
            // 
            this.chkUseSCL.AutoSize = true;
            this.chkUseSCL.Checked = true;
            this.chkUseSCL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseSCL.Location = new System.Drawing.Point(7, 19);
            this.chkUseSCL.Name = "chkUseSCL";
            this.chkUseSCL.Size = new System.Drawing.Size(161, 17);
            this.chkUseSCL.TabIndex = 0;
            this.chkUseSCL.Text = "Use single layer for channels";
            this.chkUseSCL.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbSortNone);
            this.groupBox1.Controls.Add(this.rbSortFixture);
            this.groupBox1.Controls.Add(this.rbSortChannel);
            this.groupBox1.Location = new System.Drawing.Point(287, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(138, 122);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sorting";
            // 
            // rbSortNone
            // 
            this.rbSortNone.AutoSize = true;
            this.rbSortNone.Location = new System.Drawing.Point(15, 19);
            this.rbSortNone.Name = "rbSortNone";
            this.rbSortNone.Size = new System.Drawing.Size(115, 17);
            this.rbSortNone.TabIndex = 0;
            this.rbSortNone.Text = "None (as exported)";
            this.rbSortNone.UseVisualStyleBackColor = true;
            // 
            // rbSortFixture
            // 
            this.rbSortFixture.AutoSize = true;
            this.rbSortFixture.Location = new System.Drawing.Point(15, 67);
            this.rbSortFixture.Name = "rbSortFixture";
            this.rbSortFixture.Size = new System.Drawing.Size(86, 17);
            this.rbSortFixture.TabIndex = 2;
            this.rbSortFixture.Text = "FixtureID first";
            this.rbSortFixture.UseVisualStyleBackColor = true;
            // 
            // rbSortChannel
            // 
            this.rbSortChannel.AutoSize = true;
            this.rbSortChannel.Checked = true;
            this.rbSortChannel.Location = new System.Drawing.Point(15, 42);
            this.rbSortChannel.Name = "rbSortChannel";
            this.rbSortChannel.Size = new System.Drawing.Size(94, 17);
            this.rbSortChannel.TabIndex = 1;
            this.rbSortChannel.TabStop = true;
            this.rbSortChannel.Text = "ChannelID first";
            this.rbSortChannel.UseVisualStyleBackColor = true;
            // 
            // chkIgnoreWithoutID
            // 
            this.chkIgnoreWithoutID.AutoSize = true;
            this.chkIgnoreWithoutID.Checked = true;
            this.chkIgnoreWithoutID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnoreWithoutID.Location = new System.Drawing.Point(223, 225);
            this.chkIgnoreWithoutID.Name = "chkIgnoreWithoutID";
            this.chkIgnoreWithoutID.Size = new System.Drawing.Size(206, 30);
            this.chkIgnoreWithoutID.TabIndex = 5;
            this.chkIgnoreWithoutID.Text = "Ignore fixtures without either Fixture ID\r\nnor Channel ID on import.";
            this.chkIgnoreWithoutID.UseVisualStyleBackColor = true;
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 310);
            this.Controls.Add(this.chkIgnoreWithoutID);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxSCL);
            this.Controls.Add(this.gbxDFT);
            this.Controls.Add(this.gbxFixtureID);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.gbxChannelID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.gbxChannelID.ResumeLayout(false);
            this.gbxChannelID.PerformLayout();
            this.gbxFixtureID.ResumeLayout(false);
            this.gbxFixtureID.PerformLayout();
            this.gbxDFT.ResumeLayout(false);
            this.gbxDFT.PerformLayout();
            this.gbxSCL.ResumeLayout(false);
            this.gbxSCL.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox gbxChannelID;
        private System.Windows.Forms.RadioButton rbChannelDimmer;
        private System.Windows.Forms.RadioButton rbChannelSpot;
        private System.Windows.Forms.RadioButton rbChannelUnit;
        private System.Windows.Forms.RadioButton rbChannelChannel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.GroupBox gbxFixtureID;
        private System.Windows.Forms.RadioButton rbFixtureDimmer;
        private System.Windows.Forms.RadioButton rbFixtureSpot;
        private System.Windows.Forms.RadioButton rbFixtureUnit;
        private System.Windows.Forms.RadioButton rbFixtureChannel;
        private System.Windows.Forms.GroupBox gbxDFT;
        private System.Windows.Forms.RadioButton rbDFT1;
        private System.Windows.Forms.RadioButton rbDFT2;
        private System.Windows.Forms.GroupBox gbxSCL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSCLName;
        private System.Windows.Forms.CheckBox chkUseSCL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbSortNone;
        private System.Windows.Forms.RadioButton rbSortFixture;
        private System.Windows.Forms.RadioButton rbSortChannel;
        private System.Windows.Forms.CheckBox chkIgnoreWithoutID;
    }
}
