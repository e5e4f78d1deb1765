using System.Windows.Forms;

namespace ModbusSerial
{
    /// <summary>
    /// The register range dialog of "Add Register": a start and a length for each of DO, DI, AI
    /// and AO. A length of 0 leaves that type out.
    /// </summary>
    public partial class SetRegister : Form
    {
        public SetRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Four pairs in DO, DI, AI, AO order: element 2i is the start and 2i+1 the length.
        /// </summary>
        public int[] ModbusMemoryRange
        {
            get
            {
                return new int[] { ( int )nudDOStart.Value, ( int )nudDOLength.Value,
                                   ( int )nudDIStart.Value, ( int )nudDILength.Value,
                                   ( int )nudAIStart.Value, ( int )nudAILength.Value,
                                   ( int )nudAOStart.Value, ( int )nudAOLength.Value };
            }
        }
    }
}
