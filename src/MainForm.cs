/*
 * Connects the window's buttons to a channel-coding pipeline in which each button reads text boxes
 * filled by the one before it. Generator rows become bit arrays that configure the Controller,
 * whose state-transition table is then shown. Text becomes information bits, and those become
 * encoded bits with their quantized levels. The channel corrupts both the bits and the levels, or
 * only the levels, and decoding reads bits or levels according to the flag saved at the last Set
 * up. Simulate writes a results file and opens AnalysisForm on the same path.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ChannelCodingFormApp
{
    /// <summary>
    /// Main window: joins each job of the Controller and the ErrorsAndNoise channel to a control.
    /// </summary>
    public partial class MainForm : Form
    {
        private Controller controller;
        // Set by the last set up; decoding then reads the received levels instead of the bits.
        private bool quantization;

        public MainForm()
        {
            InitializeComponent();
            // Built from the designer's default rows "111" and "101", so a table shows before Set
            // up is ever pressed.
            controller = new Controller(getGenerator());
            showStateTable();
        }

        /// <summary>
        /// One row of G per line of textBoxGenerator.
        /// </summary>
        private BitArray[] getGenerator()
        {
            // Splitting on both CR and LF with empty entries removed turns "111\r\n101" into two
            // rows instead of leaving an empty row between the two characters; blank lines are
            // dropped too.
            String[] rows = textBoxGenerator.Text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            BitArray[] G = new BitArray[rows.Length];
            for (int i = 0; i < rows.Length; i++)
            {
                G[i] = BitArrayUtil.stringToBitArray(rows[i]);
            }
            return G;
        }

        private void showStateTable()
        {
            // The table's lines end in a bare '\n', which a multiline TextBox does not show as a
            // line break.
            textBoxStateTable.Text = controller.getStateTransitionTable().getStateTransitionString().ToString().Replace("\n", Environment.NewLine);
        }

        private void buttonSetUp_Click(object sender, EventArgs e)
        {
            // Toggling the check box has no effect on decoding until Set up is pressed again.
            quantization = checkBoxQuantization.Checked;
            controller.setUpConvolutionalCode(getGenerator(), checkBoxTermination.Checked, quantization);
            // setUpConvolutionalCode does not store the termination flag.
            controller.setTermination(checkBoxTermination.Checked);
            showStateTable();
        }

        private void buttonToBinary_Click(object sender, EventArgs e)
        {
            textBoxInformation.Text = controller.getCharSequenceToBinary(textBoxText.Text);
        }

        private void buttonEncode_Click(object sender, EventArgs e)
        {
            textBoxEncoded.Text = controller.encode(textBoxInformation.Text);
            textBoxQuantized.Text = controller.quantizationString(BitArrayUtil.stringToBitArray(textBoxEncoded.Text));
        }

        private void buttonAddErrors_Click(object sender, EventArgs e)
        {
            String[] received = ErrorsAndNoise.addRandomErrorsToBoth(textBoxEncoded.Text, textBoxQuantized.Text, (int)numericUpDownErrors.Value);
            textBoxReceived.Text = received[0];
            textBoxReceivedQuantized.Text = received[1];
            showErrors();
        }

        private void buttonAddNoise_Click(object sender, EventArgs e)
        {
            textBoxReceivedQuantized.Text = ErrorsAndNoise.addRandomNoiseToQuantization(textBoxQuantized.Text, (int)numericUpDownErrors.Value);
            // Noise leaves the bits as sent, so the received bits are a plain copy.
            textBoxReceived.Text = textBoxEncoded.Text;
            showErrors();
        }

        private void showErrors()
        {
            labelErrors.Text = "Errors: " + controller.calculateDiff2Bit(textBoxQuantized.Text, textBoxReceivedQuantized.Text);
        }

        private void buttonDecode_Click(object sender, EventArgs e)
        {
            textBoxDecoded.Text = controller.decode(quantization ? textBoxReceivedQuantized.Text : textBoxReceived.Text);
            textBoxDecodedText.Text = controller.getBinaryToChar(textBoxDecoded.Text);
        }

        private void buttonSimulate_Click(object sender, EventArgs e)
        {
            // The file must be fully written before AnalysisForm reads the same path.
            controller.simulate(textBoxSimulationPath.Text);
            new AnalysisForm(textBoxSimulationPath.Text).Show();
        }
    }
}
