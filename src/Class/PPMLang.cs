/*
 * Picks the UI language, loads localized captions into a shared binding object, and builds two
 * tables that turn language names into numbers. SetLang must run first: it reads the saved
 * language from the settings INI file, falls back to the system UI language when that is empty,
 * creates the VKLang string source, assigns a fixed set of captions through GetString, and refills
 * both tables. The Get*String methods and both GetIntegerByID overloads only read that state, so
 * they return an empty string or -1 until SetLang has run. Every lookup is keyed on the enum
 * member's name from ToString(), not its number, so member names are what tie the enums to the
 * string source and the tables.
 */
namespace RaldaVel.Class
{
using System;
using System.Collections.Generic;
using System.Windows;

/// <summary>
/// Holds the language state for the session. Construct it only while a WPF Application is running,
/// because both resource fields are read from Application.Current in field initializers, and
/// FindResource throws when the key is missing.
/// </summary>
public class PPMLang
{
    /// <summary>
    /// Shared AppConfig from the application resources. SetLang writes UILang here only on the
    /// system-language fallback path, so a language ID read from the INI file is not copied into
    /// it.
    /// </summary>
    private AppConfig g_config = (AppConfig) Application.Current.FindResource("AppConfig");
    /// <summary>
    /// Shared binding object from the application resources; SetLang fills its caption and tooltip
    /// properties.
    /// </summary>
    private BindingProperty bProperty = (BindingProperty) Application.Current.FindResource("BProperty");
    /// <summary>
    /// String source for the chosen UI language, created in SetLang. While it is null, every
    /// Get*String method returns an empty string instead of throwing.
    /// </summary>
    private VKLang multiLang;
    /// <summary>
    /// Maps TranLangString member names to speech-voice numbers, with -1 for a language that has no
    /// voice. Null until SetLang runs.
    /// </summary>
    private Dictionary<string, int> m_SpeakVoiceLangID;
    /// <summary>
    /// Maps SrcLangString member names to the number of the TranLangString member for the same
    /// language; for example, IDS_SRC_CHS maps to 7, which is IDS_TRAN_CHINESE_SIMPLIFIED. Null
    /// until SetLang runs.
    /// </summary>
    private Dictionary<string, int> m_TranslateLangID;

    /// <summary>
    /// Resolves the language ID string, builds multiLang from it, then assigns captions and
    /// rebuilds both ID tables. Calling it again after the saved language changes replaces
    /// multiLang and reassigns each caption set here.
    /// </summary>
    public void SetLang()
    {
        DebugWriter.WriteLog("[SetLang]Function Begin");
        INIFile file = new INIFile(AppConfig.SettingPath);
        // Only an empty result triggers the system-language fallback. Any other text, even one
        // other than "1", "2" or "3", goes to VKLang unchanged.
        string langIDStr = file.Read("UILang", "LangID");
        DebugWriter.WriteLog("Read Setting.ini by UILang, LangID, Result:" + langIDStr);
        if (langIDStr == "")
        {
            DebugWriter.WriteLog("GetSystemDefaultUILanguage()");
            // The system UI language ID picks the fallback: two specific IDs give "1", one gives
            // "2", and every other ID gives "3", so an unrecognised system language lands on "3".
            switch (Win32Func.GetSystemDefaultUILanguage())
            {
                case 0x404:
                case 0xc04:
                    langIDStr = "1";
                    // Convert.ToInt32 on a fixed digit string cannot fail, so UILang becomes 1, 2
                    // or 3, matching the string later given to VKLang.
                    this.g_config.UILang = Convert.ToInt32(langIDStr);
                    break;

                case 0x804:
                    langIDStr = "2";
                    this.g_config.UILang = Convert.ToInt32(langIDStr);
                    break;

                default:
                    langIDStr = "3";
                    this.g_config.UILang = Convert.ToInt32(langIDStr);
                    break;
            }
        }
        // Must be created before the GetString calls below. Otherwise each call returns an empty
        // string and every caption would be blanked.
        this.multiLang = new VKLang(langIDStr);
        // Each caption is fetched by the StrID member name: IDS_ABOUTBTN_TIP becomes the key
        // "IDS_ABOUTBTN_TIP", and its numeric value 1 plays no part.
        this.bProperty.AboutBtn_Tip = this.GetString(StrID.IDS_ABOUTBTN_TIP);
        this.bProperty.MinimizeBtn_Tip = this.GetString(StrID.IDS_MINIMIZEBTN_TIP);
        this.bProperty.CloseBtn_Tip = this.GetString(StrID.IDS_CLOSEBTN_TIP);
        this.bProperty.BackspaceBtn_Tip = this.GetString(StrID.IDS_BACKSPACEBTN_TIP);
        this.bProperty.InsertspaceBtn_Tip = this.GetString(StrID.IDS_INSERTSPACEBTN_TIP);
        this.bProperty.UndoBtn_Tip = this.GetString(StrID.IDS_UNDOBTN_TIP);
        this.bProperty.ReturnBtn_Tip = this.GetString(StrID.IDS_RETURNBTN_TIP);
        this.bProperty.RegisterBtn_Text = this.GetString(StrID.IDS_REGISTERBTN_TEXT);
        this.bProperty.ErrorReportingBtn_Text = this.GetString(StrID.IDS_ERRORREPORTINGBTN_TEXT);
        this.bProperty.OkBtn_Text = this.GetString(StrID.IDS_OKBTN_TEXT);
        this.bProperty.CancelBtn_Text = this.GetString(StrID.IDS_CANCELBTN_TEXT);
        this.bProperty.ManualBtn_Text = this.GetString(StrID.IDS_MANUALBTN_TEXT);
        this.bProperty.TrayIcon_Text = this.GetString(StrID.IDS_TRAYICON_TEXT);
        this.bProperty.TrayIcon_Restore_Text = this.GetString(StrID.IDS_TRAYICON_RESTORE_TEXT);
        this.bProperty.TrayIcon_Exit_Text = this.GetString(StrID.IDS_TRAYICON_EXIT_TEXT);
        this.bProperty.InputMode_Text = this.GetString(StrID.IDS_INPUTMODE_TEXT);
        this.bProperty.TranMode_Text = this.GetString(StrID.IDS_TRANMODE_TEXT);
        this.bProperty.SettingDlg_Setting_Text = this.GetString(StrID.IDS_SETDLG_SETTING_TEXT);
        this.bProperty.SettingDlg_About_Text = this.GetString(StrID.IDS_SETDLG_ABOUT_TEXT);
        this.bProperty.SettingDlg_UILang_Text = this.GetString(StrID.IDS_SETDLG_UILANG_TEXT);
        this.bProperty.SettingDlg_CHT_Text = this.GetString(StrID.IDS_SETDLG_CHT_TEXT);
        this.bProperty.SettingDlg_CHS_Text = this.GetString(StrID.IDS_SETDLG_CHS_TEXT);
        this.bProperty.SettingDlg_ENG_Text = this.GetString(StrID.IDS_SETDLG_ENG_TEXT);
        this.bProperty.SettingDlg_AutoReturn_Text = this.GetString(StrID.IDS_SETDLG_AUTORETURN_TEXT);
        this.bProperty.ShapeBtn_Tip_Text = this.GetString(StrID.IDS_SHAPEBTN_TIP_TEXT);
        this.bProperty.Connected_Text = this.GetString(StrID.IDS_CONNECTED_TEXT);
        this.bProperty.Disconnect_Text = this.GetString(StrID.IDS_DISCONNECT_TEXT);
        this.bProperty.TipWindow_Title = this.GetString(StrID.IDS_TIPWINDOW_TITLE);
        this.bProperty.TipWindow_Content = this.GetString(StrID.IDS_TIPWINDOW_CONTENT);
        this.bProperty.TipWindow_DontAsk = this.GetString(StrID.IDS_TIPWINDOW_DONTASK);
        this.bProperty.AskUsertoUpdate_Text = this.GetString(StrID.IDS_ASKUSERTOUPDATE_TEXT);
        this.bProperty.TranslateFailed_Text = this.GetString(StrID.IDS_TRANSLATEFAILED_TEXT);
        this.bProperty.ClearBtn_Tip_Text = this.GetString(StrID.IDS_CLEARBTN_TIP_TEXT);
        this.bProperty.CopyBtn_Tip_Text = this.GetString(StrID.IDS_COPYBTN_TIP_TEXT);
        this.bProperty.SpeakBtn_Tip_Text = this.GetString(StrID.IDS_SPEAKBTN_TIP_TEXT);
        this.bProperty.TestConnectSuccess_Text = this.GetString(StrID.IDS_TESTCONNECTSUCCESS_TEXT);
        this.bProperty.TextoutBtn_Tip_Text = this.GetString(StrID.IDS_TEXTOUTBTN_TIP_TEXT);
        this.bProperty.SettingDlg_FontSize_Text = this.GetString(StrID.IDS_SETDLG_FONTSIZE_TEXT);
        this.bProperty.SettingDlg_FontSize_Big_Text = this.GetString(StrID.IDS_SETDLG_FONTSIZE_BIG_TEXT);
        this.bProperty.SettingDlg_FontSize_Medium_Text = this.GetString(StrID.IDS_SETDLG_FONTSIZE_MEDIUM_TEXT);
        this.bProperty.SettingDlg_FontSize_Small_Text = this.GetString(StrID.IDS_SETDLG_FONTSIZE_SMALL_TEXT);
        this.bProperty.SettingDlg_HDInfo_Text = this.GetString(StrID.IDS_SETDLG_HDINFO_TEXT);
        this.bProperty.SymbolCommandListBtn_Text = this.GetString(StrID.IDS_SETDLG_SYMBOLLIST_TEXT);
        this.bProperty.AskUserToUpdateForPC_Text = this.GetString(StrID.IDS_ASKUSERTOUPDATEFORPC_MSG);
        this.bProperty.AskUserToUpdateForPhone_Text = this.GetString(StrID.IDS_ASKUSERTOUPDATEFORPHONE_MSG);
        this.bProperty.WarningWindow_Title = this.GetString(StrID.IDS_WARNINGWINDOW_TEXT);
        this.bProperty.TranslationNoResult_Text = this.GetString(StrID.IDS_TRANSLATIONNORESULT_TEXT);
        this.bProperty.AutoUpdate_Text = this.GetString(StrID.IDS_AUTOUPDATE_TEXT);
        this.bProperty.Others_Text = this.GetString(StrID.IDS_OTHERS_TEXT);
        this.bProperty.VoiceCommandTitle_Text = this.GetString(StrID.IDS_VOICECOMMAND_TITLE_TEXT);
        this.bProperty.AutoUpdateTitle_Text = this.GetString(StrID.IDS_AUTOUPDATE_TITLE_TEXT);
        this.bProperty.UI_From_Text = this.GetString(StrID.IDS_UI_FROM_TEXT);
        this.bProperty.UI_To_Text = this.GetString(StrID.IDS_UI_TO_TEXT);
        this.bProperty.CheckDevice_String = this.GetString(StrID.IDS_CHECKDEVICE_STRING);
        // Created once and then reused. The Clear below is what lets SetLang run repeatedly,
        // because Dictionary.Add throws ArgumentException for a key that is already present.
        if (this.m_TranslateLangID == null)
        {
            this.m_TranslateLangID = new Dictionary<string, int>();
        }
        this.m_TranslateLangID.Clear();
        // Each value equals the number of the TranLangString member for the same language, so for
        // every entry except Zulu, the result of GetIntegerByID(SrcLangString) can be cast to
        // TranLangString; for example, IDS_SRC_GERMAN gives 0x13, which is IDS_TRAN_GERMAN.
        this.m_TranslateLangID.Add("IDS_SRC_AFRIKAANS", 1);
        this.m_TranslateLangID.Add("IDS_SRC_INDONESIAN", 0x19);
        this.m_TranslateLangID.Add("IDS_SRC_MALAY", 0x21);
        this.m_TranslateLangID.Add("IDS_SRC_CATALAN", 6);
        this.m_TranslateLangID.Add("IDS_SRC_CZECH", 10);
        this.m_TranslateLangID.Add("IDS_SRC_GERMAN", 0x13);
        this.m_TranslateLangID.Add("IDS_SRC_ENGLISH", 13);
        this.m_TranslateLangID.Add("IDS_SRC_SPANISH", 0x2c);
        this.m_TranslateLangID.Add("IDS_SRC_BASQUE", 0x37);
        this.m_TranslateLangID.Add("IDS_SRC_FILIPINO", 15);
        this.m_TranslateLangID.Add("IDS_SRC_FRENCH", 0x11);
        this.m_TranslateLangID.Add("IDS_SRC_GALICIAN", 0x12);
        this.m_TranslateLangID.Add("IDS_SRC_CROATIAN", 9);
        // TranLangString has no Zulu member, so this entry holds -1. Callers get the same -1 as
        // for a name missing from the table.
        this.m_TranslateLangID.Add("IDS_SRC_ZULU", -1);
        this.m_TranslateLangID.Add("IDS_SRC_ICELANDIC", 0x18);
        this.m_TranslateLangID.Add("IDS_SRC_ITALIAN", 0x1b);
        this.m_TranslateLangID.Add("IDS_SRC_HUNGARIAN", 0x17);
        this.m_TranslateLangID.Add("IDS_SRC_DUTCH", 12);
        this.m_TranslateLangID.Add("IDS_SRC_NORWEGIAN", 0x23);
        this.m_TranslateLangID.Add("IDS_SRC_POLISH", 0x25);
        // This key must stay spelled exactly like the SrcLangString member IDS_SRC_PROTUGUESE,
        // because lookups build the key from the member name.
        this.m_TranslateLangID.Add("IDS_SRC_PROTUGUESE", 0x26);
        this.m_TranslateLangID.Add("IDS_SRC_ROMANIAN", 0x27);
        this.m_TranslateLangID.Add("IDS_SRC_SLOVAK", 0x2a);
        this.m_TranslateLangID.Add("IDS_SRC_VIETNAMESE", 50);
        this.m_TranslateLangID.Add("IDS_SRC_TURKISH", 0x30);
        this.m_TranslateLangID.Add("IDS_SRC_BULGARIAN", 5);
        this.m_TranslateLangID.Add("IDS_SRC_RUSSIAN", 40);
        this.m_TranslateLangID.Add("IDS_SRC_SERBIAN", 0x29);
        this.m_TranslateLangID.Add("IDS_SRC_UKRAINIAN", 0x31);
        this.m_TranslateLangID.Add("IDS_SRC_HEBREW", 0x15);
        this.m_TranslateLangID.Add("IDS_SRC_ARABIC", 3);
        this.m_TranslateLangID.Add("IDS_SRC_KOREAN", 0x1d);
        this.m_TranslateLangID.Add("IDS_SRC_CHS", 7);
        this.m_TranslateLangID.Add("IDS_SRC_CHT", 8);
        // HK shares 8 with CHT, so both source entries resolve to IDS_TRAN_CHINESE_TRADITIONAL.
        this.m_TranslateLangID.Add("IDS_SRC_HK", 8);
        this.m_TranslateLangID.Add("IDS_SRC_JAPANESE", 0x1c);
        this.m_TranslateLangID.Add("IDS_SRC_LAO_ALPHABET", 0x43);
        this.m_TranslateLangID.Add("IDS_SRC_SWEDISH", 0x2e);
        this.m_TranslateLangID.Add("IDS_SRC_FINNISH", 0x10);
        // Uses the same create-once-then-Clear pattern as the translate table, for the same
        // duplicate-key reason.
        if (this.m_SpeakVoiceLangID == null)
        {
            this.m_SpeakVoiceLangID = new Dictionary<string, int>();
        }
        this.m_SpeakVoiceLangID.Clear();
        // Keys are TranLangString member names, and values equal the matching VoiceLangString
        // numbers, with -1 for no voice. A TranLangString member not listed here, such as
        // IDS_TRAN_ARMENIAN, also yields -1 from GetIntegerByID because the lookup misses.
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_AFRIKAANS", 1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_ALBANIAN", 2);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_ARABIC", 3);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_BELARUSIAN", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_BULGARIAN", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_CATALAN", 4);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_CHINESE_SIMPLIFIED", 5);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_CHINESE_TRADITIONAL", 6);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_CROATIAN", 7);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_CZECH", 8);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_DANISH", 9);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_DUTCH", 10);
        // English shows that the two numberings differ: TranLangString gives it 13 but this table
        // gives 11, so a TranLangString value cannot be used directly as a voice number.
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_ENGLISH", 11);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_ESTONIAN", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_FILIPINO", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_FINNISH", 12);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_FRENCH", 13);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_GALICIAN", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_GERMAN", 14);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_GREEK", 15);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_HEBREW", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_HINDI", 0x10);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_HUNGARIAN", 0x11);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_ICELANDIC", 0x12);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_INDONESIAN", 0x13);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_IRISH", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_ITALIAN", 20);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_JAPANESE", 0x15);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_KOREAN", 0x16);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_LATVIAN", 0x17);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_LITHUANIAN", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_MACEDONIAN", 0x18);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_MALAY", 0x19);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_MALTESE", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_NORWEGIAN", 0x1a);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_PERSIAN", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_POLISH", 0x1b);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_PORTUGUESE", 0x1c);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_ROMANIAN", 0x1d);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_RUSSIAN", 30);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_SERBIAN", 0x1f);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_SLOVAK", 0x20);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_SLOVENIAN", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_SPANISH", 0x21);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_SWAHILI", 0x22);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_SWEDISH", 0x23);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_THAI", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_TURKISH", 0x24);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_UKRAINIAN", -1);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_VIETNAMESE", 0x25);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_WELSH", 0x26);
        this.m_SpeakVoiceLangID.Add("IDS_TRAN_YIDDISH", -1);
        DebugWriter.WriteLog("[SetLang]Function End");
    }

    /// <summary>
    /// Looks the text up by the StrID member name. Returns an empty string until SetLang has
    /// created multiLang.
    /// </summary>
    public string GetString(StrID strID)
    {
        if (this.multiLang != null)
        {
            return this.multiLang.GetStringByID(strID.ToString());
        }
        return "";
    }

    /// <summary>
    /// Same name-keyed lookup as GetString, for a target-language label; for example,
    /// IDS_TRAN_WELSH fetches the text stored under "IDS_TRAN_WELSH".
    /// </summary>
    public string GetTranLangString(TranLangString langID)
    {
        if (this.multiLang != null)
        {
            return this.multiLang.GetStringByID(langID.ToString());
        }
        return "";
    }

    /// <summary>
    /// Source-language counterpart of GetTranLangString; only the SrcLangString member name is
    /// used, never its number.
    /// </summary>
    public string GetSrcLangString(SrcLangString langID)
    {
        if (this.multiLang != null)
        {
            return this.multiLang.GetStringByID(langID.ToString());
        }
        return "";
    }

    /// <summary>
    /// Converts a source language to its target-language number through m_TranslateLangID; for
    /// example, IDS_SRC_CHS, whose enum value is 0x20, yields 7, not 0x20. Also yields -1 before
    /// SetLang runs and for Zulu, whose stored value is -1.
    /// </summary>
    public int GetIntegerByID(SrcLangString langID)
    {
        int id;
        // TryGetValue leaves id at 0 on a miss, so the explicit -1 return is what signals that no
        // id was found.
        if ((this.m_TranslateLangID != null) && this.m_TranslateLangID.TryGetValue(langID.ToString(), out id))
        {
            return id;
        }
        return -1;
    }

    /// <summary>
    /// Converts a target language to its speech-voice number through m_SpeakVoiceLangID; for
    /// example, IDS_TRAN_FRENCH (0x11) yields 13, and IDS_TRAN_THAI yields -1 from its own entry. A
    /// -1 result means no voice, whether the language is stored as -1 or not listed at all.
    /// </summary>
    public int GetIntegerByID(TranLangString langID)
    {
        int id;
        // SetLang fills both tables in the same call, so before it runs, the first test
        // short-circuits and the method returns -1.
        if ((this.m_TranslateLangID != null) && this.m_SpeakVoiceLangID.TryGetValue(langID.ToString(), out id))
        {
            return id;
        }
        return -1;
    }

    /// <summary>
    /// Member names repeat StrID entries of the same name, but the numbers differ: IDS_BACKSPACE_1
    /// is 1 here and 0x11 in StrID. Text is looked up by name, so keep the names matched with StrID
    /// when editing either enum.
    /// </summary>
    public enum CtrlOperationString
    {
        IDS_BACKSPACE_1 = 1,
        IDS_BACKSPACE_2 = 2,
        IDS_BACKSPACE_3 = 3,
        IDS_RETURN_1 = 6,
        IDS_RETURN_2 = 7,
        IDS_UNDO_1 = 4,
        IDS_UNDO_2 = 5
    }

    /// <summary>
    /// Names match StrID's IDS_SIGNAL_1 to IDS_SIGNAL_7, which run from 10 to 0x10 there and from 1
    /// to 7 here; as with CtrlOperationString, only the names line up.
    /// </summary>
    public enum SignalString
    {
        IDS_SIGNAL_1 = 1,
        IDS_SIGNAL_2 = 2,
        IDS_SIGNAL_3 = 3,
        IDS_SIGNAL_4 = 4,
        IDS_SIGNAL_5 = 5,
        IDS_SIGNAL_6 = 6,
        IDS_SIGNAL_7 = 7
    }

    /// <summary>
    /// Has the same names as the m_TranslateLangID keys and, for most members, the same numbers, so
    /// it mirrors that table as an enum; ZULU is -1 in both.
    /// </summary>
    public enum SrcLangMapTranID
    {
        IDS_SRC_ARABIC = 3,
        IDS_SRC_AFRIKAANS = 1,
        IDS_SRC_BASQUE = 0x37,
        IDS_SRC_BULGARIAN = 5,
        IDS_SRC_CATALAN = 6,
        IDS_SRC_CHS = 7,
        IDS_SRC_CHT = 8,
        IDS_SRC_CROATIAN = 9,
        IDS_SRC_CZECH = 10,
        IDS_SRC_DUTCH = 12,
        IDS_SRC_ENGLISH = 13,
        IDS_SRC_FILIPINO = 15,
        IDS_SRC_FINNISH = 0x10,
        IDS_SRC_FRENCH = 0x11,
        IDS_SRC_GALICIAN = 0x12,
        IDS_SRC_GERMAN = 0x13,
        IDS_SRC_HEBREW = 0x15,
        IDS_SRC_HK = -1,
        IDS_SRC_HUNGARIAN = 0x17,
        IDS_SRC_ICELANDIC = 0x18,
        IDS_SRC_INDONESIAN = 0x19,
        IDS_SRC_ITALIAN = 0x1b,
        IDS_SRC_JAPANESE = 0x1c,
        IDS_SRC_KOREAN = 0x1d,
        IDS_SRC_LAO_ALPHABET = 0x43,
        IDS_SRC_MALAY = 0x21,
        IDS_SRC_NORWEGIAN = 0x23,
        IDS_SRC_POLISH = 0x25,
        IDS_SRC_PROTUGUESE = 0x26,
        IDS_SRC_ROMANIAN = 0x27,
        IDS_SRC_RUSSIAN = 40,
        IDS_SRC_SERBIAN = 0x29,
        IDS_SRC_SLOVAK = 0x2a,
        IDS_SRC_SPANISH = 0x2c,
        IDS_SRC_SWEDISH = 0x2e,
        IDS_SRC_TURKISH = 0x30,
        IDS_SRC_UKRAINIAN = 0x31,
        IDS_SRC_VIETNAMESE = 50,
        IDS_SRC_ZULU = -1
    }

    /// <summary>
    /// Values run from 0 to 38 without gaps and are not the numbers the tables return. Only the
    /// names matter to GetSrcLangString and GetIntegerByID, and because each value appears once,
    /// ToString() gives back the intended name.
    /// </summary>
    public enum SrcLangString
    {
        IDS_SRC_AFRIKAANS = 0,
        IDS_SRC_ARABIC = 30,
        IDS_SRC_BASQUE = 8,
        IDS_SRC_BULGARIAN = 0x19,
        IDS_SRC_CATALAN = 3,
        IDS_SRC_CHS = 0x20,
        IDS_SRC_CHT = 0x21,
        IDS_SRC_CROATIAN = 12,
        IDS_SRC_CZECH = 4,
        IDS_SRC_DUTCH = 0x11,
        IDS_SRC_ENGLISH = 6,
        IDS_SRC_FILIPINO = 9,
        IDS_SRC_FINNISH = 0x26,
        IDS_SRC_FRENCH = 10,
        IDS_SRC_GALICIAN = 11,
        IDS_SRC_GERMAN = 5,
        IDS_SRC_HEBREW = 0x1d,
        IDS_SRC_HK = 0x22,
        IDS_SRC_HUNGARIAN = 0x10,
        IDS_SRC_ICELANDIC = 14,
        IDS_SRC_INDONESIAN = 1,
        IDS_SRC_ITALIAN = 15,
        IDS_SRC_JAPANESE = 0x23,
        IDS_SRC_KOREAN = 0x1f,
        IDS_SRC_LAO_ALPHABET = 0x24,
        IDS_SRC_MALAY = 2,
        IDS_SRC_NORWEGIAN = 0x12,
        IDS_SRC_POLISH = 0x13,
        IDS_SRC_PROTUGUESE = 20,
        IDS_SRC_ROMANIAN = 0x15,
        IDS_SRC_RUSSIAN = 0x1a,
        IDS_SRC_SERBIAN = 0x1b,
        IDS_SRC_SLOVAK = 0x16,
        IDS_SRC_SPANISH = 7,
        IDS_SRC_SWEDISH = 0x25,
        IDS_SRC_TURKISH = 0x18,
        IDS_SRC_UKRAINIAN = 0x1c,
        IDS_SRC_VIETNAMESE = 0x17,
        IDS_SRC_ZULU = 13
    }

    /// <summary>
    /// Each member name is the key sent to the string source, so renaming a member changes which
    /// text it fetches; the lookups in this class never use the numbers.
    /// </summary>
    public enum StrID
    {
        IDS_ABOUTBTN_TIP = 1,
        IDS_ASKUSERTOUPDATE_TEXT = 0x2d,
        IDS_ASKUSERTOUPDATEFORPC_MSG = 60,
        IDS_ASKUSERTOUPDATEFORPHONE_MSG = 0x3b,
        IDS_AUTOUPDATE_TEXT = 0x3f,
        IDS_AUTOUPDATE_TITLE_TEXT = 0x42,
        IDS_BACKSPACE_1 = 0x11,
        IDS_BACKSPACE_2 = 0x12,
        IDS_BACKSPACE_3 = 0x13,
        IDS_BACKSPACEBTN_TIP = 4,
        IDS_CANCELBTN_TEXT = 0x19,
        IDS_CHECKDEVICE_STRING = 0x45,
        IDS_CLEARBTN_TIP_TEXT = 0x2f,
        IDS_CLOSEBTN_TIP = 3,
        IDS_CONNECTED_TEXT = 40,
        IDS_CONVERTLIST_TEXT = 0x33,
        IDS_COPYBTN_TIP_TEXT = 0x30,
        IDS_DISCONNECT_TEXT = 0x29,
        IDS_ERRORREPORTINGBTN_TEXT = 9,
        IDS_INPUTMODE_TEXT = 30,
        IDS_INSERTSPACEBTN_TIP = 5,
        IDS_MANUALBTN_TEXT = 0x1a,
        IDS_MINIMIZEBTN_TIP = 2,
        IDS_OKBTN_TEXT = 0x18,
        IDS_OTHERS_TEXT = 0x40,
        IDS_REGISTERBTN_TEXT = 8,
        IDS_RETURN_1 = 0x16,
        IDS_RETURN_2 = 0x17,
        IDS_RETURNBTN_TIP = 7,
        IDS_SETDLG_ABOUT_TEXT = 0x21,
        IDS_SETDLG_AUTORETURN_TEXT = 0x26,
        IDS_SETDLG_CHS_TEXT = 0x24,
        IDS_SETDLG_CHT_TEXT = 0x23,
        IDS_SETDLG_ENG_TEXT = 0x25,
        IDS_SETDLG_FONTSIZE_BIG_TEXT = 0x38,
        IDS_SETDLG_FONTSIZE_MEDIUM_TEXT = 0x37,
        IDS_SETDLG_FONTSIZE_SMALL_TEXT = 0x36,
        IDS_SETDLG_FONTSIZE_TEXT = 0x35,
        IDS_SETDLG_HDINFO_TEXT = 0x39,
        IDS_SETDLG_SETTING_TEXT = 0x20,
        IDS_SETDLG_SYMBOLLIST_TEXT = 0x3a,
        IDS_SETDLG_UILANG_TEXT = 0x22,
        IDS_SHAPEBTN_TIP_TEXT = 0x27,
        IDS_SIGNAL_1 = 10,
        IDS_SIGNAL_2 = 11,
        IDS_SIGNAL_3 = 12,
        IDS_SIGNAL_4 = 13,
        IDS_SIGNAL_5 = 14,
        IDS_SIGNAL_6 = 15,
        IDS_SIGNAL_7 = 0x10,
        IDS_SPEAKBTN_TIP_TEXT = 0x31,
        IDS_TESTCONNECTSUCCESS_TEXT = 50,
        IDS_TEXTOUTBTN_TIP_TEXT = 0x34,
        IDS_TIPWINDOW_CONTENT = 0x2b,
        IDS_TIPWINDOW_DONTASK = 0x2c,
        IDS_TIPWINDOW_TITLE = 0x2a,
        IDS_TRANMODE_TEXT = 0x1f,
        IDS_TRANSLATEFAILED_TEXT = 0x2e,
        IDS_TRANSLATIONNORESULT_TEXT = 0x3e,
        IDS_TRAYICON_EXIT_TEXT = 0x1d,
        IDS_TRAYICON_RESTORE_TEXT = 0x1c,
        IDS_TRAYICON_TEXT = 0x1b,
        IDS_UI_FROM_TEXT = 0x43,
        IDS_UI_TO_TEXT = 0x44,
        IDS_UNDO_1 = 20,
        IDS_UNDO_2 = 0x15,
        IDS_UNDOBTN_TIP = 6,
        IDS_VOICECOMMAND_TITLE_TEXT = 0x41,
        IDS_WARNINGWINDOW_TEXT = 0x3d
    }

    /// <summary>
    /// Values run from 1 to 0x48, and the m_TranslateLangID values are taken from these numbers. No
    /// member numbered above 0x34 is a key in m_SpeakVoiceLangID, so GetIntegerByID returns -1 for
    /// those members.
    /// </summary>
    public enum TranLangString
    {
        IDS_TRAN_AFRIKAANS = 1,
        IDS_TRAN_ALBANIAN = 2,
        IDS_TRAN_ARABIC = 3,
        IDS_TRAN_ARMENIAN = 0x35,
        IDS_TRAN_AZERBAIJANI = 0x36,
        IDS_TRAN_BASQUE = 0x37,
        IDS_TRAN_BELARUSIAN = 4,
        IDS_TRAN_BENGALI = 0x38,
        IDS_TRAN_BOSNIAN = 0x39,
        IDS_TRAN_BULGARIAN = 5,
        IDS_TRAN_CATALAN = 6,
        IDS_TRAN_CEBUANO = 0x3a,
        IDS_TRAN_CHINESE_SIMPLIFIED = 7,
        IDS_TRAN_CHINESE_TRADITIONAL = 8,
        IDS_TRAN_CROATIAN = 9,
        IDS_TRAN_CZECH = 10,
        IDS_TRAN_DANISH = 11,
        IDS_TRAN_DUTCH = 12,
        IDS_TRAN_ENGLISH = 13,
        IDS_TRAN_ESPERANTO = 0x3b,
        IDS_TRAN_ESTONIAN = 14,
        IDS_TRAN_FILIPINO = 15,
        IDS_TRAN_FINNISH = 0x10,
        IDS_TRAN_FRENCH = 0x11,
        IDS_TRAN_GALICIAN = 0x12,
        IDS_TRAN_GEORGIAN = 60,
        IDS_TRAN_GERMAN = 0x13,
        IDS_TRAN_GREEK = 20,
        IDS_TRAN_GUJARATI = 0x3d,
        IDS_TRAN_HAITIANCREOLE = 0x3e,
        IDS_TRAN_HEBREW = 0x15,
        IDS_TRAN_HINDI = 0x16,
        IDS_TRAN_HMONG = 0x3f,
        IDS_TRAN_HUNGARIAN = 0x17,
        IDS_TRAN_ICELANDIC = 0x18,
        IDS_TRAN_INDONESIAN = 0x19,
        IDS_TRAN_IRISH = 0x1a,
        IDS_TRAN_ITALIAN = 0x1b,
        IDS_TRAN_JAPANESE = 0x1c,
        IDS_TRAN_JAVANESE = 0x40,
        IDS_TRAN_KANNADA = 0x41,
        IDS_TRAN_KHMER = 0x42,
        IDS_TRAN_KOREAN = 0x1d,
        IDS_TRAN_LAO = 0x43,
        IDS_TRAN_LATIN = 0x44,
        IDS_TRAN_LATVIAN = 30,
        IDS_TRAN_LITHUANIAN = 0x1f,
        IDS_TRAN_MACEDONIAN = 0x20,
        IDS_TRAN_MALAY = 0x21,
        IDS_TRAN_MALTESE = 0x22,
        IDS_TRAN_MARATHI = 0x45,
        IDS_TRAN_NORWEGIAN = 0x23,
        IDS_TRAN_PERSIAN = 0x24,
        IDS_TRAN_POLISH = 0x25,
        IDS_TRAN_PORTUGUESE = 0x26,
        IDS_TRAN_ROMANIAN = 0x27,
        IDS_TRAN_RUSSIAN = 40,
        IDS_TRAN_SERBIAN = 0x29,
        IDS_TRAN_SLOVAK = 0x2a,
        IDS_TRAN_SLOVENIAN = 0x2b,
        IDS_TRAN_SPANISH = 0x2c,
        IDS_TRAN_SWAHILI = 0x2d,
        IDS_TRAN_SWEDISH = 0x2e,
        IDS_TRAN_TAMIL = 70,
        IDS_TRAN_TELUGU = 0x47,
        IDS_TRAN_THAI = 0x2f,
        IDS_TRAN_TURKISH = 0x30,
        IDS_TRAN_UKRAINIAN = 0x31,
        IDS_TRAN_URDU = 0x48,
        IDS_TRAN_VIETNAMESE = 50,
        IDS_TRAN_WELSH = 0x33,
        IDS_TRAN_YIDDISH = 0x34
    }

    /// <summary>
    /// Voice numbers as an enum, matching the m_SpeakVoiceLangID values entry for entry. Many
    /// members share -1 for no voice, so converting -1 back to a name cannot pick out one language.
    /// </summary>
    public enum VoiceLangString
    {
        IDS_TRAN_AFRIKAANS = 1,
        IDS_TRAN_ALBANIAN = 2,
        IDS_TRAN_ARABIC = 3,
        IDS_TRAN_BELARUSIAN = -1,
        IDS_TRAN_BULGARIAN = -1,
        IDS_TRAN_CATALAN = 4,
        IDS_TRAN_CHINESE_SIMPLIFIED = 5,
        IDS_TRAN_CHINESE_TRADITIONAL = 6,
        IDS_TRAN_CROATIAN = 7,
        IDS_TRAN_CZECH = 8,
        IDS_TRAN_DANISH = 9,
        IDS_TRAN_DUTCH = 10,
        IDS_TRAN_ENGLISH = 11,
        IDS_TRAN_ESTONIAN = -1,
        IDS_TRAN_FILIPINO = -1,
        IDS_TRAN_FINNISH = 12,
        IDS_TRAN_FRENCH = 13,
        IDS_TRAN_GALICIAN = -1,
        IDS_TRAN_GERMAN = 14,
        IDS_TRAN_GREEK = 15,
        IDS_TRAN_HEBREW = -1,
        IDS_TRAN_HINDI = 0x10,
        IDS_TRAN_HUNGARIAN = 0x11,
        IDS_TRAN_ICELANDIC = 0x12,
        IDS_TRAN_INDONESIAN = 0x13,
        IDS_TRAN_IRISH = -1,
        IDS_TRAN_ITALIAN = 20,
        IDS_TRAN_JAPANESE = 0x15,
        IDS_TRAN_KOREAN = 0x16,
        IDS_TRAN_LATVIAN = 0x17,
        IDS_TRAN_LITHUANIAN = -1,
        IDS_TRAN_MACEDONIAN = 0x18,
        IDS_TRAN_MALAY = 0x19,
        IDS_TRAN_MALTESE = -1,
        IDS_TRAN_NORWEGIAN = 0x1a,
        IDS_TRAN_PERSIAN = -1,
        IDS_TRAN_POLISH = 0x1b,
        IDS_TRAN_PORTUGUESE = 0x1c,
        IDS_TRAN_ROMANIAN = 0x1d,
        IDS_TRAN_RUSSIAN = 30,
        IDS_TRAN_SERBIAN = 0x1f,
        IDS_TRAN_SLOVAK = 0x20,
        IDS_TRAN_SLOVENIAN = -1,
        IDS_TRAN_SPANISH = 0x21,
        IDS_TRAN_SWAHILI = 0x22,
        IDS_TRAN_SWEDISH = 0x23,
        IDS_TRAN_THAI = -1,
        IDS_TRAN_TURKISH = 0x24,
        IDS_TRAN_UKRAINIAN = -1,
        IDS_TRAN_VIETNAMESE = 0x25,
        IDS_TRAN_WELSH = 0x26,
        IDS_TRAN_YIDDISH = -1
    }
}
}
