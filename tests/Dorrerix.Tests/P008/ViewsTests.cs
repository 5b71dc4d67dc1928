using System.Collections.ObjectModel;
using Dorrerix.Plc_Lab.Scripting;
using Dorrerix.SpsVisu.Ui.Views.ActionsTree;
using Dorrerix.SpsVisu.Ui.Views.AppSettingData;
using Dorrerix.SpsVisu.Ui.Views.CSharpScript;
using Dorrerix.Utils;
using Xunit;

namespace Dorrerix.Tests
{
    public class ViewsTests
    {
        [Fact]
        public void AppSettings_XmlRoundTrip_KeepsValues()
        {
            var settings = new PlcLabAppSettings
            {
                RecentFilesCollection = new RecentFilesCollection { @"C:\a.plclab", @"C:\b.plclab" },
                RecentFile = @"C:\a.plclab",
                AvailableLanguages = new ObservableCollection<string> { "Deutsch", "English" },
                SelectedLanguage = "English",
                TiaVersionForPlcSim = TiaVersionForPlcSim.TiaV17,
                PlcSimMemoryFindIoAddressesTimeOutMsValue = 3000,
                PlcSimMemoryFindIoAddressesSpeedUpLevelV19 = 2
            };

            var xml = Serialize.XmlSerializeToString(settings);
            var back = Serialize.XmlDeserializeFromString<PlcLabAppSettings>(xml);

            Assert.Contains("TiaV17", xml);
            Assert.Equal(settings.RecentFilesCollection, back.RecentFilesCollection);
            Assert.Equal(settings.AvailableLanguages, back.AvailableLanguages);
            Assert.Equal(("English", @"C:\a.plclab", TiaVersionForPlcSim.TiaV17, 3000u, 2u),
                (back.SelectedLanguage, back.RecentFile, back.TiaVersionForPlcSim, back.PlcSimMemoryFindIoAddressesTimeOutMsValue, back.PlcSimMemoryFindIoAddressesSpeedUpLevelV19));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RecentFiles_KeepAtMostTwenty_NewestStay(bool insertAtTop)
        {
            var recent = new RecentFilesCollection();
            for (int i = 1; i <= 25; i++)
            {
                if (insertAtTop) recent.Insert(0, "f" + i);
                else recent.Add("f" + i);
            }

            Assert.Equal(20, recent.Count);
            Assert.Contains("f25", recent);
            Assert.DoesNotContain("f5", recent);
            Assert.Contains("f6", recent);
        }

        [Fact]
        public void ActionTree_IconSize_IsTheDocumentedFourteen()
        {
            var vm = new ActionTreeViewModel();

            Assert.Equal((14.0, 14.0), (vm.IconHeight, vm.IconWidth));
        }

        [Fact]
        public void ScriptHost_DebugMessage_GoesToManagerOutput()
        {
            var manager = new CSharpScriptManager();
            var host = new PlcLabScriptHost(manager);

            host.DebugMessage("FIRST LOOP!");
            host.DebugMessage("second");

            Assert.Equal("FIRST LOOP!\r\nsecond\r\n", manager.Output);
        }
    }
}
