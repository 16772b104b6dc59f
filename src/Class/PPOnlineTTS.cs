/*
 * P/Invoke bindings to a native online text-to-speech library in Module\PPOnlineTTS.dll. Integer
 * language codes 1 to 38 select the speech language, and codes 0 to 3 describe the outcome of a
 * call. A caller initializes the library with a completion callback, sends text with a language
 * code, can stop speaking, and uninitializes. SpeakCb is a ready-made callback with an empty body
 * that is held in a static field.
 */
using System.Runtime.InteropServices;

namespace RaldaVel.Class
{
    public class PPOnlineTTS
    {
        #region Const

        const string foldername = "\\Module\\";
        /// <summary>
        /// Relative path given to every DllImport in this class, so all four functions bind to this
        /// one library.
        /// </summary>
        const string dllname = "Module\\PPOnlineTTS.dll";

        //語音合成支援語言列表
        public const int PPONLINETTS_LANG_AFRIKAANS = 1;      //阿非利卡语
        /// <summary>
        /// Language codes run without gaps from 1 to 38 and are the values passed as iLang to
        /// PPOnlineTTS_SpeakText.
        /// </summary>
        public const int PPONLINETTS_LANG_ALBANIAN = 2;       //阿爾巴尼亞語
        public const int PPONLINETTS_LANG_ARABIC = 3;         //阿拉伯語
        public const int PPONLINETTS_LANG_CATALAN = 4;        //加泰羅尼亞語
        /// <summary>
        /// Chinese has two separate codes: 5 for simplified and 6 for traditional.
        /// </summary>
        public const int PPONLINETTS_LANG_CHINESE_SIMPLIFIED = 5;   //汉语简体
        public const int PPONLINETTS_LANG_CHINESE_TRADITIONAL = 6;  //汉语繁體
        public const int PPONLINETTS_LANG_CROATIAN = 7;       //克罗地亚语
        public const int PPONLINETTS_LANG_CZECH = 8;          //捷克語
        public const int PPONLINETTS_LANG_DANISH = 9;         //丹麥語
        public const int PPONLINETTS_LANG_DUTCH = 10;         //荷蘭語
        public const int PPONLINETTS_LANG_ENGLISH = 11;       //英語（美國）
        public const int PPONLINETTS_LANG_FINNISH = 12;       //芬蘭語
        public const int PPONLINETTS_LANG_FRENCH = 13;        //法語（法國）
        public const int PPONLINETTS_LANG_GERMAN = 14;        //德語
        public const int PPONLINETTS_LANG_GREEK = 15;         //希臘語
        public const int PPONLINETTS_LANG_HINDI = 16;         //印地语
        public const int PPONLINETTS_LANG_HUNGARIAN = 17;     //匈牙利語
        public const int PPONLINETTS_LANG_ICELANDIC = 18;     //冰岛语
        public const int PPONLINETTS_LANG_INDONESIAN = 19;    //印尼語
        public const int PPONLINETTS_LANG_ITALIAN = 20;       //意大利語
        public const int PPONLINETTS_LANG_JAPANESE = 21;      //日語（日本）
        public const int PPONLINETTS_LANG_KOREAN = 22;        //韓語
        public const int PPONLINETTS_LANG_LATVIAN = 23;       //拉脫維亞語
        public const int PPONLINETTS_LANG_MACEDONIAN = 24;    //馬其頓語
        public const int PPONLINETTS_LANG_MALAY = 25;         //马来语
        public const int PPONLINETTS_LANG_NORWEGIAN = 26;     //挪威語
        public const int PPONLINETTS_LANG_POLISH = 27;        //波兰语
        public const int PPONLINETTS_LANG_PORTUGUESE = 28;    //葡萄牙语
        public const int PPONLINETTS_LANG_ROMANIAN = 29;      //罗马尼亚语
        public const int PPONLINETTS_LANG_RUSSIAN = 30;       //俄語
        public const int PPONLINETTS_LANG_SERBIAN = 31;       //塞尔维亚语
        public const int PPONLINETTS_LANG_SLOVAK = 32;        //斯洛伐克语
        public const int PPONLINETTS_LANG_SPANISH = 33;       //西班牙語
        public const int PPONLINETTS_LANG_SWAHILI = 34;       //斯瓦希里語
        public const int PPONLINETTS_LANG_SWEDISH = 35;       //瑞典語
        public const int PPONLINETTS_LANG_TURKISH = 36;       //土耳其語
        public const int PPONLINETTS_LANG_VIETNAMESE = 37;    //越南语
        public const int PPONLINETTS_LANG_WELSH = 38;         //威爾士語


        //錯誤碼
        public const int PPONLINETTS_ERROR_SUCCESS = 0x00000000;              //成功
        /// <summary>
        /// Success is 0. Each code fits in a 32-bit int, and comparing one with the long returned
        /// by the imports widens it to long.
        /// </summary>
        public const int PPONLINETTS_ERROR_FAIL = 0x00000001;                 //不明原因的失敗
        public const int PPONLINETTS_ERROR_NETUNAVAILABLE = 0x00000002;       //Web Service 無法使用
        public const int PPONLINETTS_ERROR_PARAMETER_INVALID = 0x00000003;    //參數錯誤
        #endregion

        /// <summary>
        /// The path is relative, so the DLL is found in the Module folder beside the executable.
        /// </summary>
        [DllImport(dllname)]
        public static extern long PPOnlineTTS_Initialize(PPOnlineTTS_SpeakCompleteCallback SpeakCallback);

        /// <summary>
        /// CharSet.Unicode marshals pSrcText as a UTF-16 wide string, and the long result is the
        /// value to compare against the error codes above.
        /// </summary>
        [DllImport(dllname, CharSet = CharSet.Unicode)]
        public static extern long PPOnlineTTS_SpeakText(int iLang, string pSrcText);

        /// <summary>
        /// Takes no arguments and returns nothing, so any failure during teardown goes unreported
        /// to the caller.
        /// </summary>
        [DllImport(dllname)]
        public static extern void PPOnlineTTS_Uninitialize();

        /// <summary>
        /// Takes no arguments and reports no result, so the caller cannot learn from it whether
        /// speech was actually stopped.
        /// </summary>
        [DllImport(dllname)]
        public static extern void PPOnlineTTS_StopSpeak();

        /// <summary>
        /// Signature for the completion callback passed to PPOnlineTTS_Initialize: no arguments and
        /// no return value. The marshaller turns an instance into a native function pointer.
        /// </summary>
        public delegate void PPOnlineTTS_SpeakCompleteCallback();

        /// <summary>
        /// Empty body, so any completion notice routed through SpeakCb is ignored.
        /// </summary>
        private static void CallBack() { }

        /// <summary>
        /// A static field keeps this delegate reachable for the life of the process. A delegate
        /// passed only as a call argument could be collected while native code still keeps its
        /// function pointer.
        /// </summary>
        public static PPOnlineTTS_SpeakCompleteCallback SpeakCb = new PPOnlineTTS_SpeakCompleteCallback(CallBack);

        public const int SOLLANO_ONLINETTS_MAXSTRINGLENGTH = 300;  //Maximum charsets can be synthesized a time.

    }
}
