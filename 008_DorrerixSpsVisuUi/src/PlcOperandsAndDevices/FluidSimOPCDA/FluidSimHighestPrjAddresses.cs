/*
 * Min and max ints for digital input and output addresses and for analog input and output
 * channels; all start at 0, so an unfilled instance reads as 0 to 0.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.FluidSimOPCDA
{
    public class FluidSimHighestPrjAddresses
    {
        public int MaxDigitalInputAddressInProject;
        public int MinDigitalInputAddressInProject;
        public int MaxDigitalOutputAddressInProject;
        public int MinDigitalOutputAddressInProject;

        public int MaxAnalogInputChannelInProject;
        public int MinAnalogInputChannelInProject;
        public int MaxAnalogOutputChannelInProject;
        public int MinAnalogOutputChannelInProject;
    }
}
