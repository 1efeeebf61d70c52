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
    }
}
