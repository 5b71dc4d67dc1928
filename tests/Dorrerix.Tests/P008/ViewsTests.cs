/*
 * Tests drive view models and settings helpers directly. They cover app settings written to a
 * settings file under a temporary app folder and read back, the password entry and check models,
 * and the recent-files limit. They also check the action tree icon size and debug output collected
 * by the script manager.
 */
using System.IO;
using Dorrerix.Plc_Lab.Scripting;
using Dorrerix.SpsVisu.Ui;
using Dorrerix.SpsVisu.Ui.Views.ActionsTree;
using Dorrerix.SpsVisu.Ui.Views.AppSettingData;
using Dorrerix.SpsVisu.Ui.Views.CSharpScript;
using Dorrerix.SpsVisu.Ui.Views.Dialogs;
using Xunit;

namespace Dorrerix.Tests
{
    public class ViewsTests
    {
        [Fact]
        public void AppSettings_WrittenAtClose_ReadAtNextStart_DamagedFileGivesDefaults()
        {
            // The settings file goes into a new temporary folder, so the real user settings are
            // not touched.
            SpsVisuAppGlobalData.SetAppFolders(Path.Combine(Path.GetTempPath(), "views-appdata-" + Path.GetRandomFileName()));
            var settings = new PlcLabAppSettings
            {
                RecentFilesCollection = new RecentFilesCollection { @"C:\a.plclab", @"C:\b.plclab" },
                SelectedLanguage = "English",
                TiaVersionForPlcSim = TiaVersionForPlcSim.TiaV17
            };

            Assert.True(SpsVisuAppGlobalData.WriteAppSettings(settings));
            var back = SpsVisuAppGlobalData.ReadAppSettings();

            // The enum is stored in the file by its name.
            Assert.Contains("TiaV17", File.ReadAllText(SpsVisuAppGlobalData.ApplicationSettingsFile));
            Assert.Equal(settings.RecentFilesCollection, back.RecentFilesCollection);
            Assert.Equal(("English", TiaVersionForPlcSim.TiaV17), (back.SelectedLanguage, back.TiaVersionForPlcSim));

            // Cutting the XML off mid-element makes the read fail. ReadAppSettings then returns
            // default settings: no language and an empty recent list.
            File.WriteAllText(SpsVisuAppGlobalData.ApplicationSettingsFile, "<PlcLabAppSettings><Selected");
            back = SpsVisuAppGlobalData.ReadAppSettings();

            Assert.Null(back.SelectedLanguage);
            Assert.Empty(back.RecentFilesCollection);
        }

        [Fact]
        public void Passwords_DifferentEntriesRefused_WrongCheckKeepsLock()
        {
            // NewPassword stays null until both entries match.
            Assert.Null(new SetPasswordVm { PasswordFirstEnter = "abc", VerifiedPassword = "abd" }.NewPassword);
            Assert.Equal("abc", new SetPasswordVm { PasswordFirstEnter = "abc", VerifiedPassword = "abc" }.NewPassword);

            var check = new CheckPasswordVm { CurrentPassword = "abc", PasswordEnter = "abd" };
            Assert.False(check.IsPasswordRight);
            // IsPasswordRight is re-evaluated after PasswordEnter changes.
            check.PasswordEnter = "abc";
            Assert.True(check.IsPasswordRight);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RecentFiles_KeepAtMostTwenty_NewestStay(bool insertAtTop)
        {
            var recent = new RecentFilesCollection();
            // 25 entries go in. Whichever end they are added at, f1 to f5 are dropped and f6 to
            // f25 remain.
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

            // Each message is appended to Output followed by CRLF, in call order.
            host.DebugMessage("FIRST LOOP!");
            host.DebugMessage("second");

            Assert.Equal("FIRST LOOP!\r\nsecond\r\n", manager.Output);
        }
    }
}
