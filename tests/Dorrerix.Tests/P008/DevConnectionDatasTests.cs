/*
 * Round-trips device connection settings through ISerializable by hand: Save calls GetObjectData
 * into a fresh SerializationInfo, and Restore passes that info to the type's non-public
 * serialization constructor, the same pair of calls a formatter makes. Each test then checks every
 * field it set, so a key that differs between the save and restore sides shows up as a wrong or
 * missing value.
 */
using System.Runtime.Serialization;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.ComDrvS7;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.FluidSimOPCDA;
using Xunit;

namespace Dorrerix.Tests
{
    /// <summary>
    /// Device connection settings: saved through GetObjectData, restored through the
    /// serialization constructor, as a formatter does.
    /// </summary>
    public class DevConnectionDatasTests
    {
        /// <summary>
        /// Only non-public instance constructors taking a SerializationInfo and a StreamingContext
        /// are searched, so a public one would not be found with these flags.
        /// </summary>
        private static T Restore<T>(SerializationInfo info) =>
            (T)System.Activator.CreateInstance(typeof(T),
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                null, new object[] { info, new StreamingContext() }, null);

        private static SerializationInfo Save<T>(ISerializable data)
        {
            // The info is tagged with T as its type; FormatterConverter lets the restore side
            // convert stored values to the types it asks for.
            var info = new SerializationInfo(typeof(T), new FormatterConverter());
            data.GetObjectData(info, new StreamingContext());
            return info;
        }

        [Fact]
        public void ComDrvS7SettingsRoundTrip()
        {
            var data = new ComDrvS7DeviceConnectionDatas
            {
                ComDrvS7PlcType = ComDrvS7PlcType.S7400, ComDrvS7ConnectionType = ComDrvS7ConnectionType.NetLinkPro,
                MpiAddressPlc = 2, MpiAddressPg = 0, HighestMpiAddress = 31, IpAddressPlc = "192.168.0.106",
                IpAddressNetworkAdapter = "192.168.0.10", NetworkAdapterName = "eth0", PortAddress = 102,
                SlotNumber = 3, RackNumber = 1, UseSimaticNet = false, UseNetLinkPro = true,
                NetLinkProIsProfibus = true, SelectedBaudrateNetLinkPro = 4, NetLinkProAutoBaudIsSelected = true,
                ReadPollRateInMs = 50
            };

            var back = Restore<ComDrvS7DeviceConnectionDatas>(Save<ComDrvS7DeviceConnectionDatas>(data));

            Assert.Equal(ComDrvS7PlcType.S7400, back.ComDrvS7PlcType);
            Assert.Equal(ComDrvS7ConnectionType.NetLinkPro, back.ComDrvS7ConnectionType);
            // The byte values are boxed on both sides so one array comparison checks all three
            // address fields.
            Assert.Equal(new object[] { (byte)2, (byte)0, (byte)31 }, new object[] { back.MpiAddressPlc, back.MpiAddressPg, back.HighestMpiAddress });
            Assert.Equal(new[] { "192.168.0.106", "192.168.0.10", "eth0" }, new[] { back.IpAddressPlc, back.IpAddressNetworkAdapter, back.NetworkAdapterName });
            // Port, slot, rack and poll rate are all compared as ushort values.
            Assert.Equal(new ushort[] { 102, 3, 1, 50 }, new[] { back.PortAddress, back.SlotNumber, back.RackNumber, back.ReadPollRateInMs });
            Assert.Equal(new[] { false, true, true, true }, new[] { back.UseSimaticNet, back.UseNetLinkPro, back.NetLinkProIsProfibus, back.NetLinkProAutoBaudIsSelected });
            Assert.Equal(4, back.SelectedBaudrateNetLinkPro);
        }

        [Fact]
        public void FluidSimSettingsRoundTrip()
        {
            var data = new FluidSimConnectionDatas { MachineName = "localhost", ServerClass = "FluidSIM.FluidSIMOPCServer.1", ItemIdRoot = "FluidSIM/", ReadPollRateInMs = 20 };

            // The second settings class goes through the same save and restore pair.
            var back = Restore<FluidSimConnectionDatas>(Save<FluidSimConnectionDatas>(data));

            Assert.Equal(new[] { "localhost", "FluidSIM.FluidSIMOPCServer.1", "FluidSIM/" }, new[] { back.MachineName, back.ServerClass, back.ItemIdRoot });
            Assert.Equal(20, back.ReadPollRateInMs);
        }
    }
}
