/*
 * Builds an in-memory table of interface strings for one of three languages and answers lookups
 * against it by string ID. The constructor passes its language selector to InitialString.
 * InitialString creates or empties the private dictionary, then fills it from one hard-coded block
 * chosen by the selector "1", "2" or "3". Any other selector leaves the dictionary empty. After
 * construction the table is only read: GetStringByID returns the stored text for a known ID and
 * the ID itself for an unknown one. InitialString is private and is called only from the
 * constructor, so the language stays fixed for the life of an instance.
 */
using System;
using System.Collections.Generic;



namespace RaldaVel.Class
{
    /// <summary>
    /// Holds the string table for the language chosen at construction. To switch language a caller
    /// creates a new instance, because nothing reachable from outside refills the table.
    /// </summary>
    public class VKLang
    {
        /// <summary>
        /// Maps string IDs to display text for the selected language. It is null only until
        /// InitialString runs. After construction it holds the chosen block, or nothing when the
        /// selector matched no branch. It uses the default string comparer, so lookups are exact,
        /// ordinal and case-sensitive: "ids_okbtn_text" does not find "IDS_OKBTN_TEXT" and comes
        /// back unchanged.
        /// </summary>
        private Dictionary<string, string> m_LangStrings;

        /// <summary>
        /// langIDStr selects the block: "1" fills the traditional-character Chinese block, "2" the
        /// simplified-character block and "3" the English block. It must not be null, because
        /// InitialString calls CompareTo on it and that throws NullReferenceException. A duplicate
        /// key inside the chosen block would make Dictionary.Add throw ArgumentException out of
        /// this constructor, so no instance would be returned.
        /// </summary>
        public VKLang(string langIDStr)
        {
            // The begin and end log lines bracket InitialString. A begin entry without its
            // matching end entry in the log therefore shows that filling the table threw before
            // the constructor could finish.
            DebugWriter.WriteLog("[VMLang]Function Begin");

            // The status InitialString returns is not read here. That method returns 0 on every
            // path, so a failure can reach the caller of the constructor only as an exception.
            InitialString(langIDStr);

            DebugWriter.WriteLog("[VMLang]Function End");
        }

        /// <summary>
        /// Looks up strID in the table and falls back to strID itself when there is no entry, so a
        /// missing text shows its ID instead of failing. Example after new VKLang("3"):
        /// "IDS_OKBTN_TEXT" gives "OK" and "IDS_NOT_THERE" gives "IDS_NOT_THERE". "IDS_SIGNAL_1"
        /// gives an empty string, because that key exists with an empty value. A null strID makes
        /// TryGetValue throw ArgumentNullException, so callers must pass a non-null ID.
        /// </summary>
        public string GetStringByID(string strID)
        {
            // Filled by TryGetValue and read only when the lookup succeeds; on a miss its value is
            // ignored.
            string strReturn;

            // Covers the state before InitialString has created the dictionary. For any instance
            // whose constructor finished, the field is non-null and the lookup branch below is the
            // one taken.
            if (m_LangStrings != null)
            {
                // A single hash lookup both tests for the key and fetches its value, so there is
                // no separate ContainsKey call.
                if (m_LangStrings.TryGetValue(strID, out strReturn))
                {
                    // Returns the stored text even when it is an empty string. Only an absent key
                    // triggers the fallback to the ID.
                    return strReturn;
                }
                else
                {
                    // Unknown ID: the ID is returned as its own text. This is also what every
                    // lookup yields when the selector matched none of the three branches and the
                    // table is empty.
                    return strID;
                }
            }
            else
            {
                // Same fallback as an unknown key, so callers need no separate case for a table
                // that was never created.
                return strID;
            }
        }

        //******************************************************
        //Function : Default String Initail
        //Date     : 2011/08/31
        //Parameters :  
        //Return   : 
        //  =0 : OK
        //******************************************************
        private int InitialString(string langIDStr)
        {
            // Logs the selector before it is compared, so the log shows which value was asked for
            // even when it matches no branch. Concatenating a null langIDStr here does not throw;
            // the failure comes later at CompareTo.
            DebugWriter.WriteLog("[InitialString]Function Begin (lang:" + langIDStr + ")");

            // Never changed below, so the method returns 0 on every path. The value cannot tell a
            // caller which block, if any, was loaded.
            int iReturnStatus = 0;

            // Creates the dictionary on first use; the field starts null because it has no
            // initializer.
            if (m_LangStrings == null)
            {
                DebugWriter.WriteLog("new Dictionary<string, string>");

                // Starts with default capacity and grows as the Add calls below run; the entries
                // are all added in one pass.
                m_LangStrings = new Dictionary<string, string>();
            }

            if (m_LangStrings != null)
            {
                DebugWriter.WriteLog("Dictionary.Cleaer()");

                // Clearing first makes a repeat call replace the table instead of adding to it.
                // Without this, a second fill would meet keys already present and Dictionary.Add
                // would throw ArgumentException on the first of them.
                m_LangStrings.Clear();

                // Selector "1" picks the traditional-character block. CompareTo returns 0 only for
                // an equal string, so values such as "01" or "4" match none of the three branches.
                // The table then stays empty and every lookup returns its ID.
                if (langIDStr.CompareTo("1") == 0)
                {
                    // Each branch writes one log line naming the block it loads. A selector that
                    // matches no branch logs nothing between the begin and end lines.
                    DebugWriter.WriteLog("Set String By CHT");

                    // Tooltip texts for the window buttons. Each key may be added only once per
                    // branch. A second Add of the same key throws ArgumentException and aborts
                    // construction, leaving every later key in this block unadded.
                    m_LangStrings.Add("IDS_ABOUTBTN_TIP", "更多");
                    m_LangStrings.Add("IDS_MINIMIZEBTN_TIP", "縮小");
                    m_LangStrings.Add("IDS_CLOSEBTN_TIP", "關閉");
                    m_LangStrings.Add("IDS_BACKSPACEBTN_TIP", "往前刪除");
                    m_LangStrings.Add("IDS_INSERTSPACEBTN_TIP", "插入空格");
                    m_LangStrings.Add("IDS_UNDOBTN_TIP", "復原");
                    m_LangStrings.Add("IDS_RETURNBTN_TIP", "換行");

                    m_LangStrings.Add("IDS_REGISTERBTN_TEXT", "註冊");
                    m_LangStrings.Add("IDS_ERRORREPORTINGBTN_TEXT", "問題回報");

                    // Full-shape and half-shape tooltips are two separate keys; a caller picks one
                    // by ID rather than receiving a combined label.
                    m_LangStrings.Add("IDS_FULL_SHAPE_TIP", "全形");
                    m_LangStrings.Add("IDS_HALF_SHAPE_TIP", "半形");

                    // Numbered keys IDS_SIGNAL_1 to IDS_SIGNAL_7 are separate entries, and the
                    // number exists only in the key text. A number without an entry, such as
                    // IDS_SIGNAL_8, is not an error: its lookup returns the ID string itself.
                    m_LangStrings.Add("IDS_SIGNAL_1", "逗號");
                    m_LangStrings.Add("IDS_SIGNAL_2", "句號");
                    m_LangStrings.Add("IDS_SIGNAL_3", "驚嘆號");
                    m_LangStrings.Add("IDS_SIGNAL_4", "問號");
                    m_LangStrings.Add("IDS_SIGNAL_5", "冒號");
                    m_LangStrings.Add("IDS_SIGNAL_6", "分號");
                    m_LangStrings.Add("IDS_SIGNAL_7", "空格");

                    // IDS_BACKSPACE_3 is stored as an empty string in this block, so its lookup
                    // returns "" rather than the ID. The simplified block gives the same key
                    // non-empty text.
                    m_LangStrings.Add("IDS_BACKSPACE_1", "往前刪除");
                    m_LangStrings.Add("IDS_BACKSPACE_2", "向前刪除");
                    m_LangStrings.Add("IDS_BACKSPACE_3", "");

                    // Both UNDO keys have text in this block. In the simplified block IDS_UNDO_2
                    // is empty, so the same ID looks up differently depending on the selector.
                    m_LangStrings.Add("IDS_UNDO_1", "回上一動");
                    m_LangStrings.Add("IDS_UNDO_2", "回上一步");

                    // IDS_RETURN_2 is empty here, while the simplified block gives both RETURN
                    // keys text; the two Chinese blocks do not leave the same keys empty.
                    m_LangStrings.Add("IDS_RETURN_1", "換行");
                    m_LangStrings.Add("IDS_RETURN_2", "");

                    m_LangStrings.Add("IDS_OKBTN_TEXT", "確定");

                    m_LangStrings.Add("IDS_CANCELBTN_TEXT", "取消");

                    //20120912 begin : add all translation language strings.
                    m_LangStrings.Add("IDS_TRAN_AFRIKAANS", "南非文");
                    // Language names under the IDS_TRAN_ prefix, one entry per language. The same
                    // names appear again under IDS_SRC_ further down. Because the prefixes differ,
                    // the keys never collide, even where the text is identical.
                    m_LangStrings.Add("IDS_TRAN_ALBANIAN", "阿爾巴尼亞文");
                    m_LangStrings.Add("IDS_TRAN_ARABIC", "阿拉伯文");
                    m_LangStrings.Add("IDS_TRAN_BELARUSIAN", "白俄羅斯文");
                    m_LangStrings.Add("IDS_TRAN_BULGARIAN", "保加利亞文");
                    m_LangStrings.Add("IDS_TRAN_CATALAN", "加泰羅尼亞文");
                    // Dictionary values need not be unique, only keys. Several keys in this block,
                    // across the TRAN, SRC and SETDLG groups, carry the same text.
                    m_LangStrings.Add("IDS_TRAN_CHINESE_SIMPLIFIED", "簡體中文");
                    m_LangStrings.Add("IDS_TRAN_CHINESE_TRADITIONAL", "繁體中文");
                    m_LangStrings.Add("IDS_TRAN_CROATIAN", "克羅地亞文");
                    m_LangStrings.Add("IDS_TRAN_CZECH", "捷克文");
                    m_LangStrings.Add("IDS_TRAN_DANISH", "丹麥文");
                    m_LangStrings.Add("IDS_TRAN_DUTCH", "荷蘭文");
                    m_LangStrings.Add("IDS_TRAN_ENGLISH", "英文");
                    m_LangStrings.Add("IDS_TRAN_ESTONIAN", "愛沙尼亞文");
                    m_LangStrings.Add("IDS_TRAN_FILIPINO", "菲律賓文");
                    m_LangStrings.Add("IDS_TRAN_FINNISH", "芬蘭文");
                    m_LangStrings.Add("IDS_TRAN_FRENCH", "法文");
                    m_LangStrings.Add("IDS_TRAN_GALICIAN", "加利西亞文");
                    m_LangStrings.Add("IDS_TRAN_GERMAN", "德文");
                    m_LangStrings.Add("IDS_TRAN_GREEK", "希臘文");
                    m_LangStrings.Add("IDS_TRAN_HEBREW", "希伯來文");
                    m_LangStrings.Add("IDS_TRAN_HINDI", "印地文");
                    m_LangStrings.Add("IDS_TRAN_HUNGARIAN", "匈牙利文");
                    m_LangStrings.Add("IDS_TRAN_ICELANDIC", "冰島文");
                    m_LangStrings.Add("IDS_TRAN_INDONESIAN", "印尼文");
                    m_LangStrings.Add("IDS_TRAN_IRISH", "愛爾蘭文");
                    m_LangStrings.Add("IDS_TRAN_ITALIAN", "義大利文");
                    m_LangStrings.Add("IDS_TRAN_JAPANESE", "日文");
                    m_LangStrings.Add("IDS_TRAN_KOREAN", "韓文");
                    m_LangStrings.Add("IDS_TRAN_LATVIAN", "拉脫維亞文");
                    m_LangStrings.Add("IDS_TRAN_LITHUANIAN", "立陶宛文");
                    m_LangStrings.Add("IDS_TRAN_MACEDONIAN", "馬其頓文");
                    m_LangStrings.Add("IDS_TRAN_MALAY", "馬來文");
                    m_LangStrings.Add("IDS_TRAN_MALTESE", "馬耳他文");
                    m_LangStrings.Add("IDS_TRAN_NORWEGIAN", "挪威文");
                    m_LangStrings.Add("IDS_TRAN_PERSIAN", "波斯文");
                    m_LangStrings.Add("IDS_TRAN_POLISH", "波蘭文");
                    m_LangStrings.Add("IDS_TRAN_PORTUGUESE", "葡萄牙文");
                    m_LangStrings.Add("IDS_TRAN_ROMANIAN", "羅馬尼亞文");
                    m_LangStrings.Add("IDS_TRAN_RUSSIAN", "俄羅斯文");
                    m_LangStrings.Add("IDS_TRAN_SERBIAN", "塞爾維亞文");
                    m_LangStrings.Add("IDS_TRAN_SLOVAK", "斯洛伐克文");
                    m_LangStrings.Add("IDS_TRAN_SLOVENIAN", "斯洛維尼亞文");
                    m_LangStrings.Add("IDS_TRAN_SPANISH", "西班牙文");
                    m_LangStrings.Add("IDS_TRAN_SWAHILI", "斯瓦希里文");
                    m_LangStrings.Add("IDS_TRAN_SWEDISH", "瑞典文");
                    m_LangStrings.Add("IDS_TRAN_THAI", "泰文");
                    m_LangStrings.Add("IDS_TRAN_TURKISH", "土耳其文");
                    m_LangStrings.Add("IDS_TRAN_UKRAINIAN", "烏克蘭文");
                    m_LangStrings.Add("IDS_TRAN_VIETNAMESE", "越南文");
                    m_LangStrings.Add("IDS_TRAN_WELSH", "威爾士文");
                    m_LangStrings.Add("IDS_TRAN_YIDDISH", "意第緒文");
                    m_LangStrings.Add("IDS_TRAN_ARMENIAN", "亞美尼亞文");
                    m_LangStrings.Add("IDS_TRAN_AZERBAIJANI", "阿塞拜疆文");
                    m_LangStrings.Add("IDS_TRAN_BASQUE", "巴斯克文");
                    m_LangStrings.Add("IDS_TRAN_BENGALI", "孟加拉文");
                    m_LangStrings.Add("IDS_TRAN_BOSNIAN", "波斯尼亞文");
                    m_LangStrings.Add("IDS_TRAN_CEBUANO", "宿霧文");
                    m_LangStrings.Add("IDS_TRAN_ESPERANTO", "國際語文");
                    m_LangStrings.Add("IDS_TRAN_GEORGIAN", "格魯吉亞文");
                    m_LangStrings.Add("IDS_TRAN_GUJARATI", "印度古哈拉地文");
                    m_LangStrings.Add("IDS_TRAN_HAITIANCREOLE", "海地克里奧文");
                    m_LangStrings.Add("IDS_TRAN_HMONG", "苗文");
                    m_LangStrings.Add("IDS_TRAN_JAVANESE", "爪哇文");
                    m_LangStrings.Add("IDS_TRAN_KANNADA", "卡納達文");
                    m_LangStrings.Add("IDS_TRAN_KHMER", "高棉文");
                    m_LangStrings.Add("IDS_TRAN_LAO", "寮文");
                    m_LangStrings.Add("IDS_TRAN_LATIN", "拉丁文");
                    m_LangStrings.Add("IDS_TRAN_MARATHI", "馬拉地文");
                    m_LangStrings.Add("IDS_TRAN_TAMIL", "泰米爾文");
                    m_LangStrings.Add("IDS_TRAN_TELUGU", "泰盧固文");
                    m_LangStrings.Add("IDS_TRAN_URDU", "烏爾都文");

                    // The IDS_SRC_ group holds a different set of languages from IDS_TRAN_. It has
                    // IDS_SRC_ZULU, IDS_SRC_CHS, IDS_SRC_CHT, IDS_SRC_HK and IDS_SRC_LAO_ALPHABET,
                    // none of which has a key of the same name under IDS_TRAN_. Code that swaps
                    // one prefix for the other therefore does not always reach an existing entry.
                    m_LangStrings.Add("IDS_SRC_AFRIKAANS", "南非文");
                    m_LangStrings.Add("IDS_SRC_INDONESIAN", "印尼文");
                    m_LangStrings.Add("IDS_SRC_MALAY", "馬來文");
                    m_LangStrings.Add("IDS_SRC_CATALAN", "加泰羅尼亞文");
                    m_LangStrings.Add("IDS_SRC_CZECH", "捷克文");
                    m_LangStrings.Add("IDS_SRC_GERMAN", "德文");
                    m_LangStrings.Add("IDS_SRC_ENGLISH", "英文");
                    m_LangStrings.Add("IDS_SRC_SPANISH", "西班牙文");
                    m_LangStrings.Add("IDS_SRC_BASQUE", "巴斯克文");
                    m_LangStrings.Add("IDS_SRC_FILIPINO", "菲律賓文");
                    m_LangStrings.Add("IDS_SRC_FRENCH", "法文");
                    m_LangStrings.Add("IDS_SRC_GALICIAN", "加利西亞文");
                    m_LangStrings.Add("IDS_SRC_CROATIAN", "克羅地亞文");
                    m_LangStrings.Add("IDS_SRC_ZULU", "祖魯文");
                    m_LangStrings.Add("IDS_SRC_ICELANDIC", "冰島文");
                    m_LangStrings.Add("IDS_SRC_ITALIAN", "義大利文");
                    m_LangStrings.Add("IDS_SRC_HUNGARIAN", "匈牙利文");
                    m_LangStrings.Add("IDS_SRC_DUTCH", "荷蘭文");
                    m_LangStrings.Add("IDS_SRC_NORWEGIAN", "挪威文");
                    m_LangStrings.Add("IDS_SRC_POLISH", "波蘭文");
                    // Keys are matched exactly, so a caller must use IDS_SRC_PROTUGUESE as spelled
                    // here. A lookup with any other spelling has no entry and comes back
                    // unchanged.
                    m_LangStrings.Add("IDS_SRC_PROTUGUESE", "葡萄牙文");
                    m_LangStrings.Add("IDS_SRC_ROMANIAN", "羅馬尼亞文");
                    m_LangStrings.Add("IDS_SRC_SLOVAK", "斯洛伐克文");
                    m_LangStrings.Add("IDS_SRC_VIETNAMESE", "越南文");
                    m_LangStrings.Add("IDS_SRC_TURKISH", "土耳其文");
                    m_LangStrings.Add("IDS_SRC_BULGARIAN", "保加利亞文");
                    m_LangStrings.Add("IDS_SRC_RUSSIAN", "俄羅斯文");
                    m_LangStrings.Add("IDS_SRC_SERBIAN", "塞爾維亞文");
                    m_LangStrings.Add("IDS_SRC_UKRAINIAN", "烏克蘭文");
                    m_LangStrings.Add("IDS_SRC_HEBREW", "希伯來文");
                    m_LangStrings.Add("IDS_SRC_ARABIC", "阿拉伯文");
                    m_LangStrings.Add("IDS_SRC_KOREAN", "韓文");
                    m_LangStrings.Add("IDS_SRC_CHS", "簡體中文");
                    // IDS_SRC_CHT and IDS_SRC_HK carry the same text in all three blocks, so the
                    // looked-up text alone cannot tell them apart; only the key does.
                    m_LangStrings.Add("IDS_SRC_CHT", "繁體中文");
                    m_LangStrings.Add("IDS_SRC_HK", "繁體中文");
                    m_LangStrings.Add("IDS_SRC_JAPANESE", "日文");
                    m_LangStrings.Add("IDS_SRC_LAO_ALPHABET", "寮文");
                    m_LangStrings.Add("IDS_SRC_SWEDISH", "瑞典文");
                    m_LangStrings.Add("IDS_SRC_FINNISH", "芬蘭文");
                    //20120912 end

                    m_LangStrings.Add("IDS_MANUALBTN_TEXT", "手冊");

                    // The three tray-icon keys, including the exit label, are looked up separately
                    // from the window-button tooltips, even where the text matches
                    // IDS_CLOSEBTN_TIP.
                    m_LangStrings.Add("IDS_TRAYICON_TEXT", "語音速記王");
                    m_LangStrings.Add("IDS_TRAYICON_RESTORE_TEXT", "還原");
                    m_LangStrings.Add("IDS_TRAYICON_EXIT_TEXT", "關閉");

                    m_LangStrings.Add("IDS_INPUTMODE_TEXT", "語音輸入");
                    m_LangStrings.Add("IDS_TRANMODE_TEXT", "語音翻譯");

                    // Settings-dialog labels. IDS_SETDLG_CHT_TEXT, IDS_SETDLG_CHS_TEXT and
                    // IDS_SETDLG_ENG_TEXT have text in every block, so the names of the
                    // interface-language options themselves change with the selected language.
                    m_LangStrings.Add("IDS_SETDLG_SETTING_TEXT", "設定");
                    m_LangStrings.Add("IDS_SETDLG_ABOUT_TEXT", "關於");
                    m_LangStrings.Add("IDS_SETDLG_UILANG_TEXT", "介面語言");
                    m_LangStrings.Add("IDS_SETDLG_CHT_TEXT", "繁體中文");
                    m_LangStrings.Add("IDS_SETDLG_CHS_TEXT", "簡體中文");
                    m_LangStrings.Add("IDS_SETDLG_ENG_TEXT", "英文");
                    m_LangStrings.Add("IDS_SETDLG_AUTORETURN_TEXT", "特定符號自動轉換");
                    m_LangStrings.Add("IDS_SHAPEBTN_TIP_TEXT", "全型/半型切換");

                    // Connected and disconnected states are two keys, so a caller chooses the ID
                    // from its own state before looking it up.
                    m_LangStrings.Add("IDS_CONNECTED_TEXT", "己連線");
                    m_LangStrings.Add("IDS_DISCONNECT_TEXT", "未連線");

                    m_LangStrings.Add("IDS_TIPWINDOW_TITLE", "注意事項提醒");
                    // Sentence-length messages are stored whole, with their full-width
                    // punctuation. None of them contains a placeholder, and lookup returns them
                    // exactly as written.
                    m_LangStrings.Add("IDS_TIPWINDOW_CONTENT", "請在移除硬體裝置前，先行按下如圖的關閉按鈕，以確保硬體安全移除。");
                    m_LangStrings.Add("IDS_TIPWINDOW_DONTASK", "之後不要再提醒我");

                    m_LangStrings.Add("IDS_ASKUSERTOUPDATE_TEXT", "請確認電腦端及手機端軟體都已更新到最新版本。您可至蒙恬各地區官網下載最新版本軟體。");

                    m_LangStrings.Add("IDS_TRANSLATEFAILED_TEXT", "網路連線失敗。");

                    m_LangStrings.Add("IDS_CLEARBTN_TIP_TEXT", "清除");
                    m_LangStrings.Add("IDS_COPYBTN_TIP_TEXT", "複製");
                    m_LangStrings.Add("IDS_SPEAKBTN_TIP_TEXT", "發音");

                    // This message is stored whole; its end punctuation belongs to the value, so
                    // callers add none.
                    m_LangStrings.Add("IDS_TESTCONNECTSUCCESS_TEXT", "連線成功，可開始進行語音輸入。");

                    m_LangStrings.Add("IDS_CONVERTLIST_TEXT", "轉換列表");

                    m_LangStrings.Add("IDS_TEXTOUTBTN_TIP_TEXT", "送出文字");

                    // Font-size labels: a heading plus one key each for small, medium and big,
                    // rather than one formatted string.
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_TEXT", "文字框字體大小設定");
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_SMALL_TEXT", "小");
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_MEDIUM_TEXT", "中");
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_BIG_TEXT", "大");

                    m_LangStrings.Add("IDS_SETDLG_HDINFO_TEXT", "硬體資訊");

                    m_LangStrings.Add("IDS_SETDLG_SYMBOLLIST_TEXT", "語音符號/命令列表");

                    // The phone and PC update messages are two keys, distinct from
                    // IDS_ASKUSERTOUPDATE_TEXT above, so each case has its own text.
                    m_LangStrings.Add("IDS_ASKUSERTOUPDATEFORPHONE_MSG", "手機端軟體非最新版本，請更新最新版本軟體。");
                    m_LangStrings.Add("IDS_ASKUSERTOUPDATEFORPC_MSG", "電腦端軟體非最新版本，請至蒙恬各地區官網下載最新版本軟體。");

                    m_LangStrings.Add("IDS_WARNINGWINDOW_TEXT", "注意");
                    m_LangStrings.Add("IDS_TRANSLATIONNORESULT_TEXT", "無法取得搜尋的結果!");

                    m_LangStrings.Add("IDS_AUTOUPDATE_TEXT", "自動更新");
                    m_LangStrings.Add("IDS_OTHERS_TEXT", "其他設定");
                    m_LangStrings.Add("IDS_VOICECOMMAND_TITLE_TEXT", "語音控制");
                    m_LangStrings.Add("IDS_AUTOUPDATE_TITLE_TEXT", "軟體自動更新");

                    // The UI_FROM and UI_TO values include their own trailing colon, so text
                    // placed beside them needs no extra separator.
                    m_LangStrings.Add("IDS_UI_FROM_TEXT", "從:");
                    m_LangStrings.Add("IDS_UI_TO_TEXT", "到:");

                    // Last entry of the traditional block. A new key added here also needs an
                    // entry in the other two blocks, or lookups under those selectors fall back to
                    // the ID.
                    m_LangStrings.Add("IDS_CHECKDEVICE_STRING", "尚未偵測到RaldaVel硬體，請確認硬體已正確安裝完成。");
                }
                else if (langIDStr.CompareTo("2") == 0)
                {
                    // Selector "2": the simplified-character block, laid out in the same groups as
                    // the traditional block. The order of Add calls has no effect on lookups.
                    DebugWriter.WriteLog("Set String By CHS");

                    m_LangStrings.Add("IDS_ABOUTBTN_TIP", "更多");
                    m_LangStrings.Add("IDS_MINIMIZEBTN_TIP", "缩小");
                    m_LangStrings.Add("IDS_CLOSEBTN_TIP", "关闭");
                    m_LangStrings.Add("IDS_BACKSPACEBTN_TIP", "往前删除");
                    m_LangStrings.Add("IDS_INSERTSPACEBTN_TIP", "插入空格");
                    // IDS_UNDOBTN_TIP and IDS_UNDO_1 share one text in this block, while the
                    // traditional block gives them different texts.
                    m_LangStrings.Add("IDS_UNDOBTN_TIP", "返回");
                    m_LangStrings.Add("IDS_RETURNBTN_TIP", "换行");
                    m_LangStrings.Add("IDS_REGISTERBTN_TEXT", "注册");
                    m_LangStrings.Add("IDS_ERRORREPORTINGBTN_TEXT", "问题回报");

                    // The shape tooltips here differ in length from their traditional
                    // counterparts. Each block's values stand alone, with no shared base text.
                    m_LangStrings.Add("IDS_FULL_SHAPE_TIP", "全角符号");
                    m_LangStrings.Add("IDS_HALF_SHAPE_TIP", "半角符号");

                    m_LangStrings.Add("IDS_SIGNAL_1", "逗号");
                    m_LangStrings.Add("IDS_SIGNAL_2", "句号");
                    m_LangStrings.Add("IDS_SIGNAL_3", "感叹号");
                    m_LangStrings.Add("IDS_SIGNAL_4", "问号");
                    m_LangStrings.Add("IDS_SIGNAL_5", "冒号");
                    m_LangStrings.Add("IDS_SIGNAL_6", "分号");
                    m_LangStrings.Add("IDS_SIGNAL_7", "空格");

                    m_LangStrings.Add("IDS_BACKSPACE_1", "往前删除");
                    m_LangStrings.Add("IDS_BACKSPACE_2", "向前删除");
                    // IDS_BACKSPACE_3 has text in this block, while the traditional block stores
                    // it empty and the English block leaves all three empty.
                    m_LangStrings.Add("IDS_BACKSPACE_3", "删除前一个");

                    m_LangStrings.Add("IDS_UNDO_1", "返回");
                    // IDS_UNDO_2 is empty in this block. Its lookup yields "" under selector "2"
                    // but non-empty text under selector "1".
                    m_LangStrings.Add("IDS_UNDO_2", "");

                    // Both RETURN keys have text here, so under selector "2" neither falls back or
                    // comes back empty.
                    m_LangStrings.Add("IDS_RETURN_1", "回车");
                    m_LangStrings.Add("IDS_RETURN_2", "换行");

                    m_LangStrings.Add("IDS_OKBTN_TEXT", "确定");

                    m_LangStrings.Add("IDS_CANCELBTN_TEXT", "取消");

                    //20120912 begin : add all translation language strings.
                    m_LangStrings.Add("IDS_TRAN_AFRIKAANS", "南非文");
                    // Simplified-character language names for the IDS_TRAN_ group, in the same
                    // order as the traditional block.
                    m_LangStrings.Add("IDS_TRAN_ALBANIAN", "阿尔巴尼亚文");
                    m_LangStrings.Add("IDS_TRAN_ARABIC", "阿拉伯文");
                    m_LangStrings.Add("IDS_TRAN_BELARUSIAN", "白俄罗斯文");
                    m_LangStrings.Add("IDS_TRAN_BULGARIAN", "保加利亚文");
                    m_LangStrings.Add("IDS_TRAN_CATALAN", "加泰罗尼亚文");
                    m_LangStrings.Add("IDS_TRAN_CHINESE_SIMPLIFIED", "简体中文");
                    m_LangStrings.Add("IDS_TRAN_CHINESE_TRADITIONAL", "繁体中文");
                    m_LangStrings.Add("IDS_TRAN_CROATIAN", "克罗地亚文");
                    m_LangStrings.Add("IDS_TRAN_CZECH", "捷克文");
                    m_LangStrings.Add("IDS_TRAN_DANISH", "丹麦文");
                    m_LangStrings.Add("IDS_TRAN_DUTCH", "荷兰文");
                    m_LangStrings.Add("IDS_TRAN_ENGLISH", "英文");
                    m_LangStrings.Add("IDS_TRAN_ESTONIAN", "爱沙尼亚文");
                    m_LangStrings.Add("IDS_TRAN_FILIPINO", "菲律宾文");
                    m_LangStrings.Add("IDS_TRAN_FINNISH", "芬兰文");
                    m_LangStrings.Add("IDS_TRAN_FRENCH", "法文");
                    m_LangStrings.Add("IDS_TRAN_GALICIAN", "加利西亚文");
                    m_LangStrings.Add("IDS_TRAN_GERMAN", "德文");
                    m_LangStrings.Add("IDS_TRAN_GREEK", "希腊文");
                    m_LangStrings.Add("IDS_TRAN_HEBREW", "希伯来文");
                    m_LangStrings.Add("IDS_TRAN_HINDI", "印地文");
                    m_LangStrings.Add("IDS_TRAN_HUNGARIAN", "匈牙利文");
                    m_LangStrings.Add("IDS_TRAN_ICELANDIC", "冰岛文");
                    m_LangStrings.Add("IDS_TRAN_INDONESIAN", "印尼文");
                    m_LangStrings.Add("IDS_TRAN_IRISH", "爱尔兰文");
                    m_LangStrings.Add("IDS_TRAN_ITALIAN", "意大利文");
                    m_LangStrings.Add("IDS_TRAN_JAPANESE", "日文");
                    m_LangStrings.Add("IDS_TRAN_KOREAN", "韩文");
                    m_LangStrings.Add("IDS_TRAN_LATVIAN", "拉脱维亚文");
                    m_LangStrings.Add("IDS_TRAN_LITHUANIAN", "立陶宛文");
                    m_LangStrings.Add("IDS_TRAN_MACEDONIAN", "马其顿文");
                    m_LangStrings.Add("IDS_TRAN_MALAY", "马来文");
                    m_LangStrings.Add("IDS_TRAN_MALTESE", "马耳他文");
                    m_LangStrings.Add("IDS_TRAN_NORWEGIAN", "挪威文");
                    m_LangStrings.Add("IDS_TRAN_PERSIAN", "波斯文");
                    m_LangStrings.Add("IDS_TRAN_POLISH", "波兰文");
                    m_LangStrings.Add("IDS_TRAN_PORTUGUESE", "葡萄牙文");
                    m_LangStrings.Add("IDS_TRAN_ROMANIAN", "罗马尼亚文");
                    m_LangStrings.Add("IDS_TRAN_RUSSIAN", "俄罗斯文");
                    m_LangStrings.Add("IDS_TRAN_SERBIAN", "塞尔维亚文");
                    m_LangStrings.Add("IDS_TRAN_SLOVAK", "斯洛伐克文");
                    m_LangStrings.Add("IDS_TRAN_SLOVENIAN", "斯洛维尼亚文");
                    m_LangStrings.Add("IDS_TRAN_SPANISH", "西班牙文");
                    m_LangStrings.Add("IDS_TRAN_SWAHILI", "斯瓦希里文");
                    m_LangStrings.Add("IDS_TRAN_SWEDISH", "瑞典文");
                    m_LangStrings.Add("IDS_TRAN_THAI", "泰文");
                    m_LangStrings.Add("IDS_TRAN_TURKISH", "土耳其文");
                    m_LangStrings.Add("IDS_TRAN_UKRAINIAN", "乌克兰文");
                    m_LangStrings.Add("IDS_TRAN_VIETNAMESE", "越南文");
                    m_LangStrings.Add("IDS_TRAN_WELSH", "威尔士文");
                    m_LangStrings.Add("IDS_TRAN_YIDDISH", "意第绪文");
                    m_LangStrings.Add("IDS_TRAN_ARMENIAN", "亚美尼亚文");
                    m_LangStrings.Add("IDS_TRAN_AZERBAIJANI", "阿塞拜疆文");
                    m_LangStrings.Add("IDS_TRAN_BASQUE", "巴斯克文");
                    m_LangStrings.Add("IDS_TRAN_BENGALI", "孟加拉国文");
                    m_LangStrings.Add("IDS_TRAN_BOSNIAN", "波斯尼亚文");
                    m_LangStrings.Add("IDS_TRAN_CEBUANO", "宿雾文");
                    m_LangStrings.Add("IDS_TRAN_ESPERANTO", "国际语文");
                    m_LangStrings.Add("IDS_TRAN_GEORGIAN", "格鲁吉亚文");
                    m_LangStrings.Add("IDS_TRAN_GUJARATI", "印度古哈拉地文");
                    m_LangStrings.Add("IDS_TRAN_HAITIANCREOLE", "海地克里奥文");
                    m_LangStrings.Add("IDS_TRAN_HMONG", "苗文");
                    m_LangStrings.Add("IDS_TRAN_JAVANESE", "爪哇文");
                    m_LangStrings.Add("IDS_TRAN_KANNADA", "卡纳达文");
                    m_LangStrings.Add("IDS_TRAN_KHMER", "高棉文");
                    m_LangStrings.Add("IDS_TRAN_LAO", "寮文");
                    m_LangStrings.Add("IDS_TRAN_LATIN", "拉丁文");
                    m_LangStrings.Add("IDS_TRAN_MARATHI", "马拉地文");
                    m_LangStrings.Add("IDS_TRAN_TAMIL", "泰米尔文");
                    m_LangStrings.Add("IDS_TRAN_TELUGU", "泰卢固文");
                    m_LangStrings.Add("IDS_TRAN_URDU", "乌尔都文");

                    // Simplified-character names for the IDS_SRC_ group. Like the traditional
                    // block, it still includes ZULU, CHS, CHT and HK.
                    m_LangStrings.Add("IDS_SRC_AFRIKAANS", "南非文");
                    m_LangStrings.Add("IDS_SRC_INDONESIAN", "印尼文");
                    m_LangStrings.Add("IDS_SRC_MALAY", "马来文");
                    m_LangStrings.Add("IDS_SRC_CATALAN", "加泰罗尼亚文");
                    m_LangStrings.Add("IDS_SRC_CZECH", "捷克文");
                    m_LangStrings.Add("IDS_SRC_GERMAN", "德文");
                    m_LangStrings.Add("IDS_SRC_ENGLISH", "英文");
                    m_LangStrings.Add("IDS_SRC_SPANISH", "西班牙文");
                    m_LangStrings.Add("IDS_SRC_BASQUE", "巴斯克文");
                    m_LangStrings.Add("IDS_SRC_FILIPINO", "菲律宾文");
                    m_LangStrings.Add("IDS_SRC_FRENCH", "法文");
                    m_LangStrings.Add("IDS_SRC_GALICIAN", "加利西亚文");
                    m_LangStrings.Add("IDS_SRC_CROATIAN", "克罗地亚文");
                    m_LangStrings.Add("IDS_SRC_ZULU", "祖鲁文");
                    m_LangStrings.Add("IDS_SRC_ICELANDIC", "冰岛文");
                    // Values are plain text and are not kept in step with the IDS_TRAN_ group: in
                    // this block IDS_SRC_ITALIAN and IDS_TRAN_ITALIAN carry different characters.
                    m_LangStrings.Add("IDS_SRC_ITALIAN", "义大利文");
                    m_LangStrings.Add("IDS_SRC_HUNGARIAN", "匈牙利文");
                    m_LangStrings.Add("IDS_SRC_DUTCH", "荷兰文");
                    m_LangStrings.Add("IDS_SRC_NORWEGIAN", "挪威文");
                    m_LangStrings.Add("IDS_SRC_POLISH", "波兰文");
                    // The same exactly spelled key as in the other blocks, so a lookup with
                    // IDS_SRC_PROTUGUESE resolves under every selector.
                    m_LangStrings.Add("IDS_SRC_PROTUGUESE", "葡萄牙文");
                    m_LangStrings.Add("IDS_SRC_ROMANIAN", "罗马尼亚文");
                    m_LangStrings.Add("IDS_SRC_SLOVAK", "斯洛伐克文");
                    m_LangStrings.Add("IDS_SRC_VIETNAMESE", "越南文");
                    m_LangStrings.Add("IDS_SRC_TURKISH", "土耳其文");
                    m_LangStrings.Add("IDS_SRC_BULGARIAN", "保加利亚文");
                    m_LangStrings.Add("IDS_SRC_RUSSIAN", "俄罗斯文");
                    m_LangStrings.Add("IDS_SRC_SERBIAN", "塞尔维亚文");
                    m_LangStrings.Add("IDS_SRC_UKRAINIAN", "乌克兰文");
                    m_LangStrings.Add("IDS_SRC_HEBREW", "希伯来文");
                    m_LangStrings.Add("IDS_SRC_ARABIC", "阿拉伯文");
                    m_LangStrings.Add("IDS_SRC_KOREAN", "韩文");
                    m_LangStrings.Add("IDS_SRC_CHS", "简体中文");
                    m_LangStrings.Add("IDS_SRC_CHT", "繁体中文");
                    m_LangStrings.Add("IDS_SRC_HK", "繁体中文");
                    m_LangStrings.Add("IDS_SRC_JAPANESE", "日文");
                    m_LangStrings.Add("IDS_SRC_LAO_ALPHABET", "寮文");
                    m_LangStrings.Add("IDS_SRC_SWEDISH", "瑞典文");
                    m_LangStrings.Add("IDS_SRC_FINNISH", "芬兰文");
                    //20120912 end

                    m_LangStrings.Add("IDS_MANUALBTN_TEXT", "手册");

                    m_LangStrings.Add("IDS_TRAYICON_TEXT", "语音速记王");
                    m_LangStrings.Add("IDS_TRAYICON_RESTORE_TEXT", "还原");
                    m_LangStrings.Add("IDS_TRAYICON_EXIT_TEXT", "关闭");

                    // The two mode labels and the settings labels follow directly here. This
                    // grouping only affects reading, not lookup.
                    m_LangStrings.Add("IDS_INPUTMODE_TEXT", "语音输入");
                    m_LangStrings.Add("IDS_TRANMODE_TEXT", "语音翻译");
                    m_LangStrings.Add("IDS_SETDLG_SETTING_TEXT", "设定");
                    m_LangStrings.Add("IDS_SETDLG_ABOUT_TEXT", "关于");
                    m_LangStrings.Add("IDS_SETDLG_UILANG_TEXT", "界面语言");
                    m_LangStrings.Add("IDS_SETDLG_CHT_TEXT", "繁体中文");
                    m_LangStrings.Add("IDS_SETDLG_CHS_TEXT", "简体中文");
                    m_LangStrings.Add("IDS_SETDLG_ENG_TEXT", "英文");
                    m_LangStrings.Add("IDS_SETDLG_AUTORETURN_TEXT", "特定符号自动转换");
                    m_LangStrings.Add("IDS_SHAPEBTN_TIP_TEXT", "全角/半角切换");

                    // Connection-state labels for selector "2"; the keys match those in the
                    // traditional block.
                    m_LangStrings.Add("IDS_CONNECTED_TEXT", "己联机");
                    m_LangStrings.Add("IDS_DISCONNECT_TEXT", "未联机");

                    m_LangStrings.Add("IDS_TIPWINDOW_TITLE", "注意事项提醒");
                    m_LangStrings.Add("IDS_TIPWINDOW_CONTENT", "请在移除硬件装置前，先行按下如图的关闭按钮，以确保硬件安全移除。");
                    m_LangStrings.Add("IDS_TIPWINDOW_DONTASK", "之后不要再提醒我");

                    m_LangStrings.Add("IDS_ASKUSERTOUPDATE_TEXT", "请确认计算机端及手机端软件都已更新到最新版本。您可至蒙恬各地区官网下载最新版本软件。");

                    // Unlike the traditional text for this key, this value has no closing full
                    // stop. Punctuation is part of each stored value and differs between blocks.
                    m_LangStrings.Add("IDS_TRANSLATEFAILED_TEXT", "网络联机失败");

                    m_LangStrings.Add("IDS_CLEARBTN_TIP_TEXT", "清除");
                    m_LangStrings.Add("IDS_COPYBTN_TIP_TEXT", "复制");
                    m_LangStrings.Add("IDS_SPEAKBTN_TIP_TEXT", "发音");

                    m_LangStrings.Add("IDS_TESTCONNECTSUCCESS_TEXT", "联机成功，可开始进行语音输入。");

                    m_LangStrings.Add("IDS_CONVERTLIST_TEXT", "转换列表");

                    m_LangStrings.Add("IDS_TEXTOUTBTN_TIP_TEXT", "送出文字");

                    // Font-size heading and the three size labels for the simplified block, one
                    // key each.
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_TEXT", "文字框字体大小设定");
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_SMALL_TEXT", "小");
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_MEDIUM_TEXT", "中");
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_BIG_TEXT", "大");

                    m_LangStrings.Add("IDS_SETDLG_HDINFO_TEXT", "硬件信息");

                    m_LangStrings.Add("IDS_SETDLG_SYMBOLLIST_TEXT", "语音符号/命令列表");

                    m_LangStrings.Add("IDS_ASKUSERTOUPDATEFORPHONE_MSG", "手机端软件非最新版本，请更新最新版本软件。");
                    m_LangStrings.Add("IDS_ASKUSERTOUPDATEFORPC_MSG", "电脑端软件非最新版本，请至蒙恬各地区官网下载最新版本软件。");

                    m_LangStrings.Add("IDS_WARNINGWINDOW_TEXT", "注意");
                    m_LangStrings.Add("IDS_TRANSLATIONNORESULT_TEXT", "无法取得搜寻的结果!");

                    m_LangStrings.Add("IDS_AUTOUPDATE_TEXT", "自动更新");
                    m_LangStrings.Add("IDS_OTHERS_TEXT", "其他设定");
                    m_LangStrings.Add("IDS_VOICECOMMAND_TITLE_TEXT", "语音控制");
                    m_LangStrings.Add("IDS_AUTOUPDATE_TITLE_TEXT", "软件自动更新");

                    // The colon is stored in the value, as in the traditional block.
                    m_LangStrings.Add("IDS_UI_FROM_TEXT", "从:");
                    m_LangStrings.Add("IDS_UI_TO_TEXT", "到:");

                    // Last entry of the simplified block. Anything added to it needs matching
                    // entries in the other two blocks.
                    m_LangStrings.Add("IDS_CHECKDEVICE_STRING", "尚未侦测到RaldaVel硬件，请确认硬件已正确安装完成。");
                }
                else if (langIDStr.CompareTo("3") == 0)
                {
                    // Selector "3": the English block. Several IDs below are present with empty
                    // values, which GetStringByID returns as-is instead of falling back to the ID.
                    DebugWriter.WriteLog("Set String By ENG");

                    m_LangStrings.Add("IDS_ABOUTBTN_TIP", "More");
                    m_LangStrings.Add("IDS_MINIMIZEBTN_TIP", "Minimize");
                    m_LangStrings.Add("IDS_CLOSEBTN_TIP", "Close");
                    m_LangStrings.Add("IDS_BACKSPACEBTN_TIP", "Backspace");
                    m_LangStrings.Add("IDS_INSERTSPACEBTN_TIP", "Add space");
                    m_LangStrings.Add("IDS_UNDOBTN_TIP", "Undo");
                    m_LangStrings.Add("IDS_RETURNBTN_TIP", "Change line");

                    m_LangStrings.Add("IDS_REGISTERBTN_TEXT", "Register");
                    m_LangStrings.Add("IDS_ERRORREPORTINGBTN_TEXT", "Error reporting");

                    m_LangStrings.Add("IDS_FULL_SHAPE_TIP", "Full shape");
                    m_LangStrings.Add("IDS_HALF_SHAPE_TIP", "Half shape");

                    // All seven IDS_SIGNAL_ keys are empty in this block, so under selector "3"
                    // each looks up to "". Deleting one of these lines would change its lookup
                    // from "" to the key text, for example IDS_SIGNAL_1 would come back as
                    // "IDS_SIGNAL_1".
                    m_LangStrings.Add("IDS_SIGNAL_1", "");
                    m_LangStrings.Add("IDS_SIGNAL_2", "");
                    m_LangStrings.Add("IDS_SIGNAL_3", "");
                    m_LangStrings.Add("IDS_SIGNAL_4", "");
                    m_LangStrings.Add("IDS_SIGNAL_5", "");
                    m_LangStrings.Add("IDS_SIGNAL_6", "");
                    m_LangStrings.Add("IDS_SIGNAL_7", "");

                    // The BACKSPACE keys are also all empty here, while each Chinese block gives
                    // at least one of them text.
                    m_LangStrings.Add("IDS_BACKSPACE_1", "");
                    m_LangStrings.Add("IDS_BACKSPACE_2", "");
                    m_LangStrings.Add("IDS_BACKSPACE_3", "");

                    // Both UNDO keys are empty under this selector, so neither falls back to its
                    // ID.
                    m_LangStrings.Add("IDS_UNDO_1", "");
                    m_LangStrings.Add("IDS_UNDO_2", "");

                    // Both RETURN keys are empty as well, which completes the set of numbered keys
                    // that look up to "" under selector "3".
                    m_LangStrings.Add("IDS_RETURN_1", "");
                    m_LangStrings.Add("IDS_RETURN_2", "");

                    m_LangStrings.Add("IDS_OKBTN_TEXT", "OK");
                    m_LangStrings.Add("IDS_CANCELBTN_TEXT", "Cancel");

                    //20120912 begin : add all translation language strings.
                    m_LangStrings.Add("IDS_TRAN_AFRIKAANS", "Afrikaans");
                    // English language names for the IDS_TRAN_ group, in the same order as the
                    // Chinese blocks.
                    m_LangStrings.Add("IDS_TRAN_ALBANIAN", "Albanian");
                    m_LangStrings.Add("IDS_TRAN_ARABIC", "Arabic");
                    m_LangStrings.Add("IDS_TRAN_BELARUSIAN", "Belarusian");
                    m_LangStrings.Add("IDS_TRAN_BULGARIAN", "Bulgarian");
                    m_LangStrings.Add("IDS_TRAN_CATALAN", "Catalan");
                    m_LangStrings.Add("IDS_TRAN_CHINESE_SIMPLIFIED", "Simplified Chinese");
                    m_LangStrings.Add("IDS_TRAN_CHINESE_TRADITIONAL", "Traditional Chinese");
                    m_LangStrings.Add("IDS_TRAN_CROATIAN", "Croatian");
                    m_LangStrings.Add("IDS_TRAN_CZECH", "Czech");
                    m_LangStrings.Add("IDS_TRAN_DANISH", "Danish");
                    m_LangStrings.Add("IDS_TRAN_DUTCH", "Dutch");
                    m_LangStrings.Add("IDS_TRAN_ENGLISH", "English");
                    m_LangStrings.Add("IDS_TRAN_ESTONIAN", "Estonian");
                    m_LangStrings.Add("IDS_TRAN_FILIPINO", "Filipino");
                    m_LangStrings.Add("IDS_TRAN_FINNISH", "Finnish");
                    m_LangStrings.Add("IDS_TRAN_FRENCH", "French");
                    m_LangStrings.Add("IDS_TRAN_GALICIAN", "Galician");
                    m_LangStrings.Add("IDS_TRAN_GERMAN", "German");
                    m_LangStrings.Add("IDS_TRAN_GREEK", "Greek");
                    m_LangStrings.Add("IDS_TRAN_HEBREW", "Hebrew");
                    m_LangStrings.Add("IDS_TRAN_HINDI", "Hindi");
                    m_LangStrings.Add("IDS_TRAN_HUNGARIAN", "Hungarian");
                    m_LangStrings.Add("IDS_TRAN_ICELANDIC", "Icelandic");
                    m_LangStrings.Add("IDS_TRAN_INDONESIAN", "Indonesian");
                    m_LangStrings.Add("IDS_TRAN_IRISH", "Irish");
                    m_LangStrings.Add("IDS_TRAN_ITALIAN", "Italian");
                    m_LangStrings.Add("IDS_TRAN_JAPANESE", "Japanese");
                    m_LangStrings.Add("IDS_TRAN_KOREAN", "Korean");
                    m_LangStrings.Add("IDS_TRAN_LATVIAN", "Latvian");
                    m_LangStrings.Add("IDS_TRAN_LITHUANIAN", "Lithuanian");
                    m_LangStrings.Add("IDS_TRAN_MACEDONIAN", "Macedonian");
                    m_LangStrings.Add("IDS_TRAN_MALAY", "Malay");
                    m_LangStrings.Add("IDS_TRAN_MALTESE", "Maltese");
                    m_LangStrings.Add("IDS_TRAN_NORWEGIAN", "Norwegian");
                    m_LangStrings.Add("IDS_TRAN_PERSIAN", "Persian");
                    m_LangStrings.Add("IDS_TRAN_POLISH", "Polish");
                    m_LangStrings.Add("IDS_TRAN_PORTUGUESE", "Portuguese");
                    m_LangStrings.Add("IDS_TRAN_ROMANIAN", "Romanian");
                    m_LangStrings.Add("IDS_TRAN_RUSSIAN", "Russian");
                    m_LangStrings.Add("IDS_TRAN_SERBIAN", "Serbian");
                    m_LangStrings.Add("IDS_TRAN_SLOVAK", "Slovak");
                    m_LangStrings.Add("IDS_TRAN_SLOVENIAN", "Slovenian");
                    m_LangStrings.Add("IDS_TRAN_SPANISH", "Spanish");
                    m_LangStrings.Add("IDS_TRAN_SWAHILI", "Swahili");
                    m_LangStrings.Add("IDS_TRAN_SWEDISH", "Swedish");
                    m_LangStrings.Add("IDS_TRAN_THAI", "Thai");
                    m_LangStrings.Add("IDS_TRAN_TURKISH", "Turkish");
                    m_LangStrings.Add("IDS_TRAN_UKRAINIAN", "Ukrainian");
                    m_LangStrings.Add("IDS_TRAN_VIETNAMESE", "Vietnamese");
                    m_LangStrings.Add("IDS_TRAN_WELSH", "Welsh");
                    m_LangStrings.Add("IDS_TRAN_YIDDISH", "Yiddish");
                    m_LangStrings.Add("IDS_TRAN_ARMENIAN", "Armenian");
                    m_LangStrings.Add("IDS_TRAN_AZERBAIJANI", "Azerbaijani");
                    m_LangStrings.Add("IDS_TRAN_BASQUE", "Basque");
                    m_LangStrings.Add("IDS_TRAN_BENGALI", "Bengali");
                    m_LangStrings.Add("IDS_TRAN_BOSNIAN", "Bosnian");
                    m_LangStrings.Add("IDS_TRAN_CEBUANO", "Ceruano");
                    m_LangStrings.Add("IDS_TRAN_ESPERANTO", "Esperanto");
                    m_LangStrings.Add("IDS_TRAN_GEORGIAN", "Georgian");
                    m_LangStrings.Add("IDS_TRAN_GUJARATI", "Gujarati");
                    m_LangStrings.Add("IDS_TRAN_HAITIANCREOLE", "Haitiancreole");
                    m_LangStrings.Add("IDS_TRAN_HMONG", "Hmong");
                    m_LangStrings.Add("IDS_TRAN_JAVANESE", "Javanese");
                    m_LangStrings.Add("IDS_TRAN_KANNADA", "Kannada");
                    m_LangStrings.Add("IDS_TRAN_KHMER", "Khmer");
                    m_LangStrings.Add("IDS_TRAN_LAO", "Lao");
                    m_LangStrings.Add("IDS_TRAN_LATIN", "Latin");
                    m_LangStrings.Add("IDS_TRAN_MARATHI", "Marathi");
                    m_LangStrings.Add("IDS_TRAN_TAMIL", "Tamil");
                    m_LangStrings.Add("IDS_TRAN_TELUGU", "Telugu");
                    m_LangStrings.Add("IDS_TRAN_URDU", "Urdu");

                    // English names for the IDS_SRC_ group. Where a language also appears under
                    // IDS_TRAN_, the two values are mostly the same word.
                    m_LangStrings.Add("IDS_SRC_AFRIKAANS", "Afrikaans");
                    m_LangStrings.Add("IDS_SRC_INDONESIAN", "Indonesian");
                    m_LangStrings.Add("IDS_SRC_MALAY", "Malay");
                    m_LangStrings.Add("IDS_SRC_CATALAN", "Catalan");
                    m_LangStrings.Add("IDS_SRC_CZECH", "Czech");
                    m_LangStrings.Add("IDS_SRC_GERMAN", "German");
                    m_LangStrings.Add("IDS_SRC_ENGLISH", "English");
                    m_LangStrings.Add("IDS_SRC_SPANISH", "Spanish");
                    m_LangStrings.Add("IDS_SRC_BASQUE", "Basque");
                    m_LangStrings.Add("IDS_SRC_FILIPINO", "Filipino");
                    m_LangStrings.Add("IDS_SRC_FRENCH", "French");
                    m_LangStrings.Add("IDS_SRC_GALICIAN", "Galician");
                    m_LangStrings.Add("IDS_SRC_CROATIAN", "Croatian");
                    m_LangStrings.Add("IDS_SRC_ZULU", "Zulu");
                    m_LangStrings.Add("IDS_SRC_ICELANDIC", "Icelandic");
                    m_LangStrings.Add("IDS_SRC_ITALIAN", "Italian");
                    m_LangStrings.Add("IDS_SRC_HUNGARIAN", "Hungarian");
                    m_LangStrings.Add("IDS_SRC_DUTCH", "Dutch");
                    m_LangStrings.Add("IDS_SRC_NORWEGIAN", "Norwegian");
                    m_LangStrings.Add("IDS_SRC_POLISH", "Polish");
                    m_LangStrings.Add("IDS_SRC_PROTUGUESE", "Portuguese");
                    m_LangStrings.Add("IDS_SRC_ROMANIAN", "Romanian");
                    m_LangStrings.Add("IDS_SRC_SLOVAK", "Slovak");
                    m_LangStrings.Add("IDS_SRC_VIETNAMESE", "Vietnamese");
                    m_LangStrings.Add("IDS_SRC_TURKISH", "Turkish");
                    m_LangStrings.Add("IDS_SRC_BULGARIAN", "Bulgarian");
                    m_LangStrings.Add("IDS_SRC_RUSSIAN", "Russian");
                    m_LangStrings.Add("IDS_SRC_SERBIAN", "Serbian");
                    m_LangStrings.Add("IDS_SRC_UKRAINIAN", "Ukrainian");
                    m_LangStrings.Add("IDS_SRC_HEBREW", "Hebrew");
                    m_LangStrings.Add("IDS_SRC_ARABIC", "Arabic");
                    m_LangStrings.Add("IDS_SRC_KOREAN", "Korean");
                    m_LangStrings.Add("IDS_SRC_CHS", "Simplified Chinese");
                    m_LangStrings.Add("IDS_SRC_CHT", "Traditional Chinese");
                    m_LangStrings.Add("IDS_SRC_HK", "Traditional Chinese");
                    m_LangStrings.Add("IDS_SRC_JAPANESE", "Japanese");
                    // IDS_SRC_LAO_ALPHABET has its own English value, distinct from the "Lao"
                    // stored under IDS_TRAN_LAO.
                    m_LangStrings.Add("IDS_SRC_LAO_ALPHABET", "Lao Alphabet");
                    m_LangStrings.Add("IDS_SRC_SWEDISH", "Swedish");
                    m_LangStrings.Add("IDS_SRC_FINNISH", "Finnish");
                    //20120912 end
                    m_LangStrings.Add("IDS_MANUALBTN_TEXT", "Manual");

                    m_LangStrings.Add("IDS_TRAYICON_TEXT", "RaldaVel");
                    m_LangStrings.Add("IDS_TRAYICON_RESTORE_TEXT", "Restore");
                    m_LangStrings.Add("IDS_TRAYICON_EXIT_TEXT", "Close");

                    m_LangStrings.Add("IDS_INPUTMODE_TEXT", "Dictation");
                    m_LangStrings.Add("IDS_TRANMODE_TEXT", "Translation");
                    // Settings-dialog labels for selector "3"; the three interface-language option
                    // names follow under the same keys as in the Chinese blocks.
                    m_LangStrings.Add("IDS_SETDLG_SETTING_TEXT", "Settings");
                    m_LangStrings.Add("IDS_SETDLG_ABOUT_TEXT", "About");
                    m_LangStrings.Add("IDS_SETDLG_UILANG_TEXT", "Interface Language");
                    m_LangStrings.Add("IDS_SETDLG_CHT_TEXT", "Traditional Chinese");
                    m_LangStrings.Add("IDS_SETDLG_CHS_TEXT", "Simplified Chinese");
                    m_LangStrings.Add("IDS_SETDLG_ENG_TEXT", "English");
                    m_LangStrings.Add("IDS_SETDLG_AUTORETURN_TEXT", "Convert specific symbols");
                    m_LangStrings.Add("IDS_SHAPEBTN_TIP_TEXT", "Full/Half shape");

                    // The connection-state keys again; only the text changes with the selector.
                    m_LangStrings.Add("IDS_CONNECTED_TEXT", "Connected");
                    m_LangStrings.Add("IDS_DISCONNECT_TEXT", "Disconnected");

                    m_LangStrings.Add("IDS_TIPWINDOW_TITLE", "Attention");
                    m_LangStrings.Add("IDS_TIPWINDOW_CONTENT", "Please click the Close button when you want to remove the hardware device.");
                    m_LangStrings.Add("IDS_TIPWINDOW_DONTASK", "Don't ask me again");

                    m_LangStrings.Add("IDS_ASKUSERTOUPDATE_TEXT", "Please make sure the software on PC and Smart phone have been updated. You can find the latest software version on the website of SollaNo.");

                    m_LangStrings.Add("IDS_TRANSLATEFAILED_TEXT", "Network connection failed");

                    m_LangStrings.Add("IDS_CLEARBTN_TIP_TEXT", "Clear");
                    m_LangStrings.Add("IDS_COPYBTN_TIP_TEXT", "Copy");
                    m_LangStrings.Add("IDS_SPEAKBTN_TIP_TEXT", "Pronounce");

                    m_LangStrings.Add("IDS_TESTCONNECTSUCCESS_TEXT", "Already connected, you can start to talk now.");

                    m_LangStrings.Add("IDS_CONVERTLIST_TEXT", "Convert list");

                    m_LangStrings.Add("IDS_TEXTOUTBTN_TIP_TEXT", "Text out");

                    // English font-size heading and size labels, one key per size as in the other
                    // blocks.
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_TEXT", "Font size");
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_SMALL_TEXT", "Small");
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_MEDIUM_TEXT", "Medium");
                    m_LangStrings.Add("IDS_SETDLG_FONTSIZE_BIG_TEXT", "Big");

                    m_LangStrings.Add("IDS_SETDLG_HDINFO_TEXT", "Hardware Information");

                    m_LangStrings.Add("IDS_SETDLG_SYMBOLLIST_TEXT", "Symbol/Command list");

                    m_LangStrings.Add("IDS_ASKUSERTOUPDATEFORPHONE_MSG", "Please update the APP on your smart phone.");
                    m_LangStrings.Add("IDS_ASKUSERTOUPDATEFORPC_MSG", "Please update the software on PC. You can find the latest version on our website.");

                    m_LangStrings.Add("IDS_WARNINGWINDOW_TEXT", "Warning");
                    m_LangStrings.Add("IDS_TRANSLATIONNORESULT_TEXT", "RaldaVel could not get the query results!");

                    m_LangStrings.Add("IDS_AUTOUPDATE_TEXT", "Auto update");
                    // Stored in lower case here. Text is returned exactly as stored, with no case
                    // change at lookup.
                    m_LangStrings.Add("IDS_OTHERS_TEXT", "others");
                    m_LangStrings.Add("IDS_VOICECOMMAND_TITLE_TEXT", "Voice command");
                    m_LangStrings.Add("IDS_AUTOUPDATE_TITLE_TEXT", "Software AutoUpdate");

                    // As in the Chinese blocks, the trailing colon is part of the value.
                    m_LangStrings.Add("IDS_UI_FROM_TEXT", "From:");
                    m_LangStrings.Add("IDS_UI_TO_TEXT", "To:");

                    // Last English entry. After the matching branch ends nothing else touches the
                    // table, so it stays as filled for the life of the instance.
                    m_LangStrings.Add("IDS_CHECKDEVICE_STRING", "No RaldaVel device detected, please make sure the hardware has been setted.");
                }
            }

            // Reached after any of the three blocks or none. An end line with no "Set String By"
            // line before it means the selector matched no branch and the table is empty.
            DebugWriter.WriteLog("[InitialString]Function End");

            // Returns 0 in every case, including when no block matched; an empty table is not
            // reported as an error.
            return iReturnStatus;
        }
    }
}
