using System.Windows.Forms;

namespace DRAVERIX.View
{
    public class FormModulation : Form
    {
        /// <summary>
        /// Lowest tunable FM broadcast frequency in MHz. At 64, minFMFreq*100 equals the 6400
        /// default of ModulationData, and RWDataOperation stores FM frequencies unscaled.
        /// </summary>
        public static int minFMFreq = 64;
    }
}
