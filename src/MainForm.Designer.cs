namespace ChannelCodingFormApp
{
    partial class MainForm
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
            this.labelGenerator = new System.Windows.Forms.Label();
            this.textBoxGenerator = new System.Windows.Forms.TextBox();
            this.checkBoxTermination = new System.Windows.Forms.CheckBox();
            this.checkBoxQuantization = new System.Windows.Forms.CheckBox();
            this.buttonSetUp = new System.Windows.Forms.Button();
            this.labelStateTable = new System.Windows.Forms.Label();
            this.textBoxStateTable = new System.Windows.Forms.TextBox();
            this.labelText = new System.Windows.Forms.Label();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.buttonToBinary = new System.Windows.Forms.Button();
            this.labelInformation = new System.Windows.Forms.Label();
            this.textBoxInformation = new System.Windows.Forms.TextBox();
            this.buttonEncode = new System.Windows.Forms.Button();
            this.labelEncoded = new System.Windows.Forms.Label();
            this.textBoxEncoded = new System.Windows.Forms.TextBox();
            this.labelQuantized = new System.Windows.Forms.Label();
            this.textBoxQuantized = new System.Windows.Forms.TextBox();
            this.labelNumberOfErrors = new System.Windows.Forms.Label();
            this.numericUpDownErrors = new System.Windows.Forms.NumericUpDown();
            this.buttonAddErrors = new System.Windows.Forms.Button();
            this.buttonAddNoise = new System.Windows.Forms.Button();
            this.labelErrors = new System.Windows.Forms.Label();
            this.labelReceived = new System.Windows.Forms.Label();
            this.textBoxReceived = new System.Windows.Forms.TextBox();
            this.labelReceivedQuantized = new System.Windows.Forms.Label();
            this.textBoxReceivedQuantized = new System.Windows.Forms.TextBox();
            this.buttonDecode = new System.Windows.Forms.Button();
            this.labelDecoded = new System.Windows.Forms.Label();
            this.textBoxDecoded = new System.Windows.Forms.TextBox();
            this.labelDecodedText = new System.Windows.Forms.Label();
            this.textBoxDecodedText = new System.Windows.Forms.TextBox();
            this.labelSimulationPath = new System.Windows.Forms.Label();
            this.textBoxSimulationPath = new System.Windows.Forms.TextBox();
            this.buttonSimulate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownErrors)).BeginInit();
            this.SuspendLayout();
            // 
            // labelGenerator
            // 
            this.labelGenerator.AutoSize = true;
            this.labelGenerator.Location = new System.Drawing.Point(12, 15);
            this.labelGenerator.Name = "labelGenerator";
            this.labelGenerator.TabIndex = 0;
            this.labelGenerator.Text = "Generator rows";
            // 
            // textBoxGenerator
            // 
            this.textBoxGenerator.Location = new System.Drawing.Point(140, 12);
            this.textBoxGenerator.AcceptsReturn = true;
            this.textBoxGenerator.Multiline = true;
            this.textBoxGenerator.Name = "textBoxGenerator";
            this.textBoxGenerator.Size = new System.Drawing.Size(100, 60);
            this.textBoxGenerator.TabIndex = 1;
            this.textBoxGenerator.Text = "111\r\n101";
            // 
            // checkBoxTermination
            // 
            this.checkBoxTermination.Location = new System.Drawing.Point(260, 12);
            this.checkBoxTermination.Checked = true;
            this.checkBoxTermination.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTermination.Name = "checkBoxTermination";
            this.checkBoxTermination.Size = new System.Drawing.Size(120, 24);
            this.checkBoxTermination.TabIndex = 2;
            this.checkBoxTermination.Text = "Termination";
            this.checkBoxTermination.UseVisualStyleBackColor = true;
            // 
            // checkBoxQuantization
            // 
            this.checkBoxQuantization.Location = new System.Drawing.Point(260, 40);
            this.checkBoxQuantization.Name = "checkBoxQuantization";
            this.checkBoxQuantization.Size = new System.Drawing.Size(120, 24);
            this.checkBoxQuantization.TabIndex = 3;
            this.checkBoxQuantization.Text = "Soft input";
            this.checkBoxQuantization.UseVisualStyleBackColor = true;
            // 
            // buttonSetUp
            // 
            this.buttonSetUp.Location = new System.Drawing.Point(400, 12);
            this.buttonSetUp.Name = "buttonSetUp";
            this.buttonSetUp.Size = new System.Drawing.Size(100, 25);
            this.buttonSetUp.TabIndex = 4;
            this.buttonSetUp.Text = "Set up";
            this.buttonSetUp.UseVisualStyleBackColor = true;
            this.buttonSetUp.Click += new System.EventHandler(this.buttonSetUp_Click);
            // 
            // labelStateTable
            // 
            this.labelStateTable.AutoSize = true;
            this.labelStateTable.Location = new System.Drawing.Point(12, 83);
            this.labelStateTable.Name = "labelStateTable";
            this.labelStateTable.TabIndex = 5;
            this.labelStateTable.Text = "State transitions";
            // 
            // textBoxStateTable
            // 
            this.textBoxStateTable.Location = new System.Drawing.Point(140, 80);
            this.textBoxStateTable.Multiline = true;
            this.textBoxStateTable.ReadOnly = true;
            this.textBoxStateTable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxStateTable.Name = "textBoxStateTable";
            this.textBoxStateTable.Size = new System.Drawing.Size(640, 100);
            this.textBoxStateTable.TabIndex = 6;
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(12, 193);
            this.labelText.Name = "labelText";
            this.labelText.TabIndex = 7;
            this.labelText.Text = "Text";
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(140, 190);
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(420, 20);
            this.textBoxText.TabIndex = 8;
            // 
            // buttonToBinary
            // 
            this.buttonToBinary.Location = new System.Drawing.Point(570, 188);
            this.buttonToBinary.Name = "buttonToBinary";
            this.buttonToBinary.Size = new System.Drawing.Size(100, 25);
            this.buttonToBinary.TabIndex = 9;
            this.buttonToBinary.Text = "To binary";
            this.buttonToBinary.UseVisualStyleBackColor = true;
            this.buttonToBinary.Click += new System.EventHandler(this.buttonToBinary_Click);
            // 
            // labelInformation
            // 
            this.labelInformation.AutoSize = true;
            this.labelInformation.Location = new System.Drawing.Point(12, 223);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.TabIndex = 10;
            this.labelInformation.Text = "Information bits";
            // 
            // textBoxInformation
            // 
            this.textBoxInformation.Location = new System.Drawing.Point(140, 220);
            this.textBoxInformation.Name = "textBoxInformation";
            this.textBoxInformation.Size = new System.Drawing.Size(420, 20);
            this.textBoxInformation.TabIndex = 11;
            // 
            // buttonEncode
            // 
            this.buttonEncode.Location = new System.Drawing.Point(570, 218);
            this.buttonEncode.Name = "buttonEncode";
            this.buttonEncode.Size = new System.Drawing.Size(100, 25);
            this.buttonEncode.TabIndex = 12;
            this.buttonEncode.Text = "Encode";
            this.buttonEncode.UseVisualStyleBackColor = true;
            this.buttonEncode.Click += new System.EventHandler(this.buttonEncode_Click);
            // 
            // labelEncoded
            // 
            this.labelEncoded.AutoSize = true;
            this.labelEncoded.Location = new System.Drawing.Point(12, 253);
            this.labelEncoded.Name = "labelEncoded";
            this.labelEncoded.TabIndex = 13;
            this.labelEncoded.Text = "Encoded bits";
            // 
            // textBoxEncoded
            // 
            this.textBoxEncoded.Location = new System.Drawing.Point(140, 250);
            this.textBoxEncoded.Multiline = true;
            this.textBoxEncoded.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEncoded.Name = "textBoxEncoded";
            this.textBoxEncoded.Size = new System.Drawing.Size(640, 40);
            this.textBoxEncoded.TabIndex = 14;
            // 
            // labelQuantized
            // 
            this.labelQuantized.AutoSize = true;
            this.labelQuantized.Location = new System.Drawing.Point(12, 303);
            this.labelQuantized.Name = "labelQuantized";
            this.labelQuantized.TabIndex = 15;
            this.labelQuantized.Text = "Quantized levels";
            // 
            // textBoxQuantized
            // 
            this.textBoxQuantized.Location = new System.Drawing.Point(140, 300);
            this.textBoxQuantized.Multiline = true;
            this.textBoxQuantized.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxQuantized.Name = "textBoxQuantized";
            this.textBoxQuantized.Size = new System.Drawing.Size(640, 60);
            this.textBoxQuantized.TabIndex = 16;
            // 
            // labelNumberOfErrors
            // 
            this.labelNumberOfErrors.AutoSize = true;
            this.labelNumberOfErrors.Location = new System.Drawing.Point(12, 373);
            this.labelNumberOfErrors.Name = "labelNumberOfErrors";
            this.labelNumberOfErrors.TabIndex = 17;
            this.labelNumberOfErrors.Text = "Errors or noise";
            // 
            // numericUpDownErrors
            // 
            this.numericUpDownErrors.Location = new System.Drawing.Point(140, 370);
            this.numericUpDownErrors.Name = "numericUpDownErrors";
            this.numericUpDownErrors.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownErrors.TabIndex = 18;
            // 
            // buttonAddErrors
            // 
            this.buttonAddErrors.Location = new System.Drawing.Point(210, 368);
            this.buttonAddErrors.Name = "buttonAddErrors";
            this.buttonAddErrors.Size = new System.Drawing.Size(100, 25);
            this.buttonAddErrors.TabIndex = 19;
            this.buttonAddErrors.Text = "Add errors";
            this.buttonAddErrors.UseVisualStyleBackColor = true;
            this.buttonAddErrors.Click += new System.EventHandler(this.buttonAddErrors_Click);
            // 
            // buttonAddNoise
            // 
            this.buttonAddNoise.Location = new System.Drawing.Point(320, 368);
            this.buttonAddNoise.Name = "buttonAddNoise";
            this.buttonAddNoise.Size = new System.Drawing.Size(100, 25);
            this.buttonAddNoise.TabIndex = 20;
            this.buttonAddNoise.Text = "Add noise";
            this.buttonAddNoise.UseVisualStyleBackColor = true;
            this.buttonAddNoise.Click += new System.EventHandler(this.buttonAddNoise_Click);
            // 
            // labelErrors
            // 
            this.labelErrors.AutoSize = true;
            this.labelErrors.Location = new System.Drawing.Point(440, 373);
            this.labelErrors.Name = "labelErrors";
            this.labelErrors.TabIndex = 21;
            this.labelErrors.Text = "Errors:";
            // 
            // labelReceived
            // 
            this.labelReceived.AutoSize = true;
            this.labelReceived.Location = new System.Drawing.Point(12, 403);
            this.labelReceived.Name = "labelReceived";
            this.labelReceived.TabIndex = 22;
            this.labelReceived.Text = "Received bits";
            // 
            // textBoxReceived
            // 
            this.textBoxReceived.Location = new System.Drawing.Point(140, 400);
            this.textBoxReceived.Multiline = true;
            this.textBoxReceived.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxReceived.Name = "textBoxReceived";
            this.textBoxReceived.Size = new System.Drawing.Size(640, 40);
            this.textBoxReceived.TabIndex = 23;
            // 
            // labelReceivedQuantized
            // 
            this.labelReceivedQuantized.AutoSize = true;
            this.labelReceivedQuantized.Location = new System.Drawing.Point(12, 453);
            this.labelReceivedQuantized.Name = "labelReceivedQuantized";
            this.labelReceivedQuantized.TabIndex = 24;
            this.labelReceivedQuantized.Text = "Received levels";
            // 
            // textBoxReceivedQuantized
            // 
            this.textBoxReceivedQuantized.Location = new System.Drawing.Point(140, 450);
            this.textBoxReceivedQuantized.Multiline = true;
            this.textBoxReceivedQuantized.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxReceivedQuantized.Name = "textBoxReceivedQuantized";
            this.textBoxReceivedQuantized.Size = new System.Drawing.Size(640, 60);
            this.textBoxReceivedQuantized.TabIndex = 25;
            // 
            // buttonDecode
            // 
            this.buttonDecode.Location = new System.Drawing.Point(140, 518);
            this.buttonDecode.Name = "buttonDecode";
            this.buttonDecode.Size = new System.Drawing.Size(100, 25);
            this.buttonDecode.TabIndex = 26;
            this.buttonDecode.Text = "Decode";
            this.buttonDecode.UseVisualStyleBackColor = true;
            this.buttonDecode.Click += new System.EventHandler(this.buttonDecode_Click);
            // 
            // labelDecoded
            // 
            this.labelDecoded.AutoSize = true;
            this.labelDecoded.Location = new System.Drawing.Point(12, 553);
            this.labelDecoded.Name = "labelDecoded";
            this.labelDecoded.TabIndex = 27;
            this.labelDecoded.Text = "Decoded bits";
            // 
            // textBoxDecoded
            // 
            this.textBoxDecoded.Location = new System.Drawing.Point(140, 550);
            this.textBoxDecoded.Multiline = true;
            this.textBoxDecoded.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDecoded.Name = "textBoxDecoded";
            this.textBoxDecoded.Size = new System.Drawing.Size(640, 40);
            this.textBoxDecoded.TabIndex = 28;
            // 
            // labelDecodedText
            // 
            this.labelDecodedText.AutoSize = true;
            this.labelDecodedText.Location = new System.Drawing.Point(12, 603);
            this.labelDecodedText.Name = "labelDecodedText";
            this.labelDecodedText.TabIndex = 29;
            this.labelDecodedText.Text = "Decoded text";
            // 
            // textBoxDecodedText
            // 
            this.textBoxDecodedText.Location = new System.Drawing.Point(140, 600);
            this.textBoxDecodedText.Name = "textBoxDecodedText";
            this.textBoxDecodedText.Size = new System.Drawing.Size(420, 20);
            this.textBoxDecodedText.TabIndex = 30;
            // 
            // labelSimulationPath
            // 
            this.labelSimulationPath.AutoSize = true;
            this.labelSimulationPath.Location = new System.Drawing.Point(12, 633);
            this.labelSimulationPath.Name = "labelSimulationPath";
            this.labelSimulationPath.TabIndex = 31;
            this.labelSimulationPath.Text = "Simulation file";
            // 
            // textBoxSimulationPath
            // 
            this.textBoxSimulationPath.Location = new System.Drawing.Point(140, 630);
            this.textBoxSimulationPath.Name = "textBoxSimulationPath";
            this.textBoxSimulationPath.Size = new System.Drawing.Size(420, 20);
            this.textBoxSimulationPath.TabIndex = 32;
            this.textBoxSimulationPath.Text = "simulation.txt";
            // 
            // buttonSimulate
            // 
            this.buttonSimulate.Location = new System.Drawing.Point(570, 628);
            this.buttonSimulate.Name = "buttonSimulate";
            this.buttonSimulate.Size = new System.Drawing.Size(100, 25);
            this.buttonSimulate.TabIndex = 33;
            this.buttonSimulate.Text = "Simulate";
            this.buttonSimulate.UseVisualStyleBackColor = true;
            this.buttonSimulate.Click += new System.EventHandler(this.buttonSimulate_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 662);
            this.Controls.Add(this.labelGenerator);
            this.Controls.Add(this.textBoxGenerator);
            this.Controls.Add(this.checkBoxTermination);
            this.Controls.Add(this.checkBoxQuantization);
            this.Controls.Add(this.buttonSetUp);
            this.Controls.Add(this.labelStateTable);
            this.Controls.Add(this.textBoxStateTable);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.textBoxText);
            this.Controls.Add(this.buttonToBinary);
            this.Controls.Add(this.labelInformation);
            this.Controls.Add(this.textBoxInformation);
            this.Controls.Add(this.buttonEncode);
            this.Controls.Add(this.labelEncoded);
            this.Controls.Add(this.textBoxEncoded);
            this.Controls.Add(this.labelQuantized);
            this.Controls.Add(this.textBoxQuantized);
            this.Controls.Add(this.labelNumberOfErrors);
            this.Controls.Add(this.numericUpDownErrors);
            this.Controls.Add(this.buttonAddErrors);
            this.Controls.Add(this.buttonAddNoise);
            this.Controls.Add(this.labelErrors);
            this.Controls.Add(this.labelReceived);
            this.Controls.Add(this.textBoxReceived);
            this.Controls.Add(this.labelReceivedQuantized);
            this.Controls.Add(this.textBoxReceivedQuantized);
            this.Controls.Add(this.buttonDecode);
            this.Controls.Add(this.labelDecoded);
            this.Controls.Add(this.textBoxDecoded);
            this.Controls.Add(this.labelDecodedText);
            this.Controls.Add(this.textBoxDecodedText);
            this.Controls.Add(this.labelSimulationPath);
            this.Controls.Add(this.textBoxSimulationPath);
            this.Controls.Add(this.buttonSimulate);
            this.Name = "MainForm";
            this.Text = "Channel coding";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownErrors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelGenerator;
        private System.Windows.Forms.TextBox textBoxGenerator;
        private System.Windows.Forms.CheckBox checkBoxTermination;
        private System.Windows.Forms.CheckBox checkBoxQuantization;
        private System.Windows.Forms.Button buttonSetUp;
        private System.Windows.Forms.Label labelStateTable;
        private System.Windows.Forms.TextBox textBoxStateTable;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.TextBox textBoxText;
        private System.Windows.Forms.Button buttonToBinary;
        private System.Windows.Forms.Label labelInformation;
        private System.Windows.Forms.TextBox textBoxInformation;
        private System.Windows.Forms.Button buttonEncode;
        private System.Windows.Forms.Label labelEncoded;
        private System.Windows.Forms.TextBox textBoxEncoded;
        private System.Windows.Forms.Label labelQuantized;
        private System.Windows.Forms.TextBox textBoxQuantized;
        private System.Windows.Forms.Label labelNumberOfErrors;
        private System.Windows.Forms.NumericUpDown numericUpDownErrors;
        private System.Windows.Forms.Button buttonAddErrors;
        private System.Windows.Forms.Button buttonAddNoise;
        private System.Windows.Forms.Label labelErrors;
        private System.Windows.Forms.Label labelReceived;
        private System.Windows.Forms.TextBox textBoxReceived;
        private System.Windows.Forms.Label labelReceivedQuantized;
        private System.Windows.Forms.TextBox textBoxReceivedQuantized;
        private System.Windows.Forms.Button buttonDecode;
        private System.Windows.Forms.Label labelDecoded;
        private System.Windows.Forms.TextBox textBoxDecoded;
        private System.Windows.Forms.Label labelDecodedText;
        private System.Windows.Forms.TextBox textBoxDecodedText;
        private System.Windows.Forms.Label labelSimulationPath;
        private System.Windows.Forms.TextBox textBoxSimulationPath;
        private System.Windows.Forms.Button buttonSimulate;
    }
}
