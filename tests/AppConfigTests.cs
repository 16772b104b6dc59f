/*
 * Checks AppConfig against Setting.ini at TestSetup.SettingPath: a value set comes back from the
 * file and from a new object, unset keys give their defaults, and rewriting a key replaces its
 * line.
 */
using System.IO;
using RaldaVel.Class;
using Xunit;

namespace RaldaVel.Tests
{
    public class AppConfigTests
    {
        public AppConfigTests()
        {
            // xUnit makes a new instance for each test, so each test starts without the file.
            File.Delete(TestSetup.SettingPath);
        }

        [Fact]
        public void UILangLandsWhereSetLangReadsIt()
        {
            new AppConfig().UILang = (int)AppConfig.LangID.Chinese_Simple;

            Assert.Equal("2", new INIFile(TestSetup.SettingPath).Read("UILang", "LangID"));
            Assert.Equal(2, new AppConfig().UILang);
        }

        [Fact]
        public void UnsetValuesGiveTheirDefaults()
        {
            AppConfig config = new AppConfig();
            // Read before any write, so no file exists yet.
            Assert.Equal(0, config.UILang);
            // The file now holds another section, but not this one.
            config.AutoTurnStringToSignal = 1;
            Assert.Equal(18, config.FontSize);
            Assert.Equal(0, config.AutoUpdate);
            Assert.Equal((int)PPMLang.TranLangString.IDS_TRAN_ENGLISH, config.TranLangID);
        }

        [Fact]
        public void WriteReplacesOnlyItsOwnKey()
        {
            AppConfig config = new AppConfig();
            config.FontSize = 14;
            config.AutoUpdate = 1;
            config.FontSize = 24;

            Assert.Equal(24, config.FontSize);
            Assert.Equal(1, config.AutoUpdate);
            // FontSize written twice, around another section's write, must leave one Size line.
            Assert.Single(File.ReadAllLines(TestSetup.SettingPath), line => line.StartsWith("Size="));
        }
    }
}
