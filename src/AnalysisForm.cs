using System;
using System.IO;
using System.Windows.Forms;

namespace ChannelCodingFormApp
{
    public partial class AnalysisForm : Form
    {
        public AnalysisForm()
        {
            // Builds the chart from the designer code.
            InitializeComponent();
        }

        /// <summary>
        /// Shows a simulation file, one point a line "errors;bitErrors".
        /// </summary>
        /// <param name="simulationPath">File written by Controller.simulate.</param>
        public AnalysisForm(String simulationPath) : this()
        {
            foreach (String line in File.ReadAllLines(simulationPath))
            {
                String[] values = line.Split(';');
                chart1.Series[0].Points.AddXY(int.Parse(values[0]), int.Parse(values[1]));
            }
        }
    }
}
