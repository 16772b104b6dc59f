using System;

namespace RaldaVel.Class
{
    /// <summary>
    /// The user's settings, each read from and written to Setting.ini at the moment it is used, so
    /// every AppConfig object sees the same values. The file is the one PPMLang.SetLang reads.
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// Interface language ids, as stored in UILang.
        /// </summary>
        public enum LangID
        {
            Chinese_Tradtional = 1,
            Chinese_Simple = 2,
            English = 3
        }

        /// <summary>
        /// Setting.ini under the per-user roaming AppData folder, the file PPMLang.SetLang reads.
        /// </summary>
        public static string SettingPath
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Penpower\RaldaVel\Setting.ini"; }
        }

        /// <summary>
        /// 0 while unset, which makes SetLang take the system language.
        /// </summary>
        public int UILang
        {
            get { return ReadInt("UILang", "LangID", 0); }
            set { WriteInt("UILang", "LangID", value); }
        }

        public int FontSize
        {
            get { return ReadInt("FontSize", "Size", 18); }
            set { WriteInt("FontSize", "Size", value); }
        }

        public int AutoUpdate
        {
            get { return ReadInt("AutoUpdate", "Enable", 0); }
            set { WriteInt("AutoUpdate", "Enable", value); }
        }

        public int AutoTurnStringToSignal
        {
            get { return ReadInt("AutoTurnStringToSignal", "Enable", 0); }
            set { WriteInt("AutoTurnStringToSignal", "Enable", value); }
        }

        /// <summary>
        /// The translation target, a PPMLang.TranLangString value.
        /// </summary>
        public int TranLangID
        {
            get { return ReadInt("TranLangID", "LangID", (int)PPMLang.TranLangString.IDS_TRAN_ENGLISH); }
            set { WriteInt("TranLangID", "LangID", value); }
        }

        /// <summary>
        /// 1 once the user ticked "don't ask again" in the remove-hardware tip.
        /// </summary>
        public int TipWindowDontAsk
        {
            get { return ReadInt("TipWindow", "DontAsk", 0); }
            set { WriteInt("TipWindow", "DontAsk", value); }
        }

        /// <summary>
        /// A value that is missing or not a number reads as its default.
        /// </summary>
        private static int ReadInt(string section, string key, int defaultValue)
        {
            int value;
            if (int.TryParse(new INIFile(SettingPath).Read(section, key), out value))
            {
                return value;
            }
            return defaultValue;
        }

        private static void WriteInt(string section, string key, int value)
        {
            new INIFile(SettingPath).Write(section, key, value.ToString());
        }
    }
}
