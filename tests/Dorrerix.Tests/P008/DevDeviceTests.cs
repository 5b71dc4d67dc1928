/*
 * Checks the PLC device classes: each reports its own device type, and the connection-break and
 * read/write-error flags raise their events only on a change from false to true while a handler is
 * attached. The connection-break members are reached through reflection, so one test body serves
 * several classes that use the same property and event names.
 */
using System;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.ComDrvS7;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.FluidSimOPCDA;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.InternMemory;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.OPCUA;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PLCSimAdvanced;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim300;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AG;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AGDebug;
using Xunit;

namespace Dorrerix.Tests
{
    /// <summary>
    /// The PLC device classes: their own type, and the connection-break and read/write-error events.
    /// </summary>
    public class DevDeviceTests
    {
        [Theory]
        [InlineData(typeof(InternMemoryDeviceClass), PlcDeviceTypes.InternMemoryDevice)]
        [InlineData(typeof(PlcSimMemoryDeviceClass), PlcDeviceTypes.PlcSim1500Mem)]
        [InlineData(typeof(S7AgDeviceClass), PlcDeviceTypes.S7Ag)]
        [InlineData(typeof(S7AgDebugDeviceClass), PlcDeviceTypes.S7AgDebug)]
        [InlineData(typeof(ComDrvS7DeviceClass), PlcDeviceTypes.ComDrvS7)]
        [InlineData(typeof(PlcSim300DeviceClass), PlcDeviceTypes.PlcSim300)]
        [InlineData(typeof(PlcSimAdvDeviceClass), PlcDeviceTypes.PlcSimAdv)]
        [InlineData(typeof(OpcUaDeviceClass), PlcDeviceTypes.OpcUa)]
        [InlineData(typeof(FluidSimDeviceClass), PlcDeviceTypes.FluidSimOpcDa)]
        public void EachDeviceReportsItsOwnType(Type deviceClass, PlcDeviceTypes expected)
        {
            // Each class is built with its parameterless constructor and read through the shared
            // base type.
            var device = (PlcDeviceBase)Activator.CreateInstance(deviceClass);
            Assert.Equal(expected, device.PlcDeviceType);
        }

        [Theory]
        [InlineData(typeof(S7AgDeviceClass))]
        [InlineData(typeof(S7AgDebugDeviceClass))]
        [InlineData(typeof(PlcSim300DeviceClass))]
        [InlineData(typeof(PlcSimAdvDeviceClass))]
        public void ConnectionBreakRaisesOnceOnFalseToTrueWhileSubscribed(Type deviceClass)
        {
            // Property and event are looked up by name, so a class lacking either member fails
            // with a null reference here.
            var device = Activator.CreateInstance(deviceClass);
            var flag = deviceClass.GetProperty("ConnectionToDeviceBreaks");
            int events = 0;

            flag.SetValue(device, true); // no subscriber yet: stored silently
            deviceClass.GetEvent("ConnectionToDeviceBreaksEvent").AddEventHandler(device, new EventHandler((s, e) => events++));
            flag.SetValue(device, true); // already broken: no event
            Assert.Equal(0, events);
            // Clearing and then setting again is a fresh false-to-true edge and raises one event;
            // the repeated true after it raises none.
            flag.SetValue(device, false);
            flag.SetValue(device, true);
            flag.SetValue(device, true);

            Assert.Equal(1, events);
            // The flag itself keeps the last value written.
            Assert.True((bool)flag.GetValue(device));
        }

        [Fact]
        public void PlcSimAdvReadWriteErrorRaisesOnceWithTheErrorText()
        {
            // The error text is set before the flag, so the event argument carries it.
            var device = new PlcSimAdvDeviceClass { S7PlcSimAdvErrorStr = "read failed" };
            var texts = new System.Collections.Generic.List<string>();
            device.PlcSimAdvErrorEvent += (s, e) => texts.Add(e.ErrorStr);

            // The handler is attached from the start: the first true raises, the repeated true
            // does not, and true after false raises again, giving two texts.
            device.ShowPlcSimAdvReadWriteError = true;
            device.ShowPlcSimAdvReadWriteError = true;
            device.ShowPlcSimAdvReadWriteError = false;
            device.ShowPlcSimAdvReadWriteError = true;

            Assert.Equal(new[] { "read failed", "read failed" }, texts);
        }

        [Fact]
        public void PlcSim300ReadWriteErrorRaisesOnceWithTheErrorText()
        {
            var device = new PlcSim300DeviceClass { S7ProSimErrorStr = "write failed" };
            var texts = new System.Collections.Generic.List<string>();

            device.ShowPlcSim300ReadWriteError = true; // no subscriber: stored silently
            device.PlcSim300ErrorEvent += (s, e) => texts.Add(e.ErrorStr);
            // The flag was already true when the handler was attached, so this true is no edge,
            // and only the later false-to-true change is reported.
            device.ShowPlcSim300ReadWriteError = true;
            device.ShowPlcSim300ReadWriteError = false;
            device.ShowPlcSim300ReadWriteError = true;

            Assert.Equal(new[] { "write failed" }, texts);
        }
    }
}
