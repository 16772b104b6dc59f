/*
 * Holds the captions, tooltips and layout sizes for the user interface, and announces changes
 * through INotifyPropertyChanged so that bound elements can refresh. Every property follows one
 * pattern: a private backing field with a starting value, a getter that returns it, and a setter
 * that stores a new value only when it differs. Most setters then call Notify with the property's
 * own name. Six setters store the value without calling Notify, so changes to those are not
 * announced. The two nested enums name numeric values, one of them the integer held in
 * ShapeBtnStatus.
 */
using System.ComponentModel;


namespace RaldaVel.Class
{
    /// <summary>
    /// Implements INotifyPropertyChanged by hand with no base class, so each setter must call
    /// Notify itself. It must also pass the exact public property name, because a listener matches
    /// the event to a property only by that string.
    /// </summary>
    public class BindingProperty : INotifyPropertyChanged
    {
        #region PropertyChanged
        /// <summary>
        /// Stays null until the first handler is added, which is why Notify checks it before
        /// raising.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with this object as sender and propName as the changed property;
        /// when no handler is attached, the call does nothing. It does not check that propName
        /// names a real property, so a string that matches no property updates no binding and
        /// raises no error.
        /// </summary>
        protected void Notify(string propName)
        {
            if (this.PropertyChanged != null)
            {
                // A new event-args object is built for each call and carries only the name;
                // listeners read the new value back through the property's getter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
        #endregion

        /// <summary>
        /// How often AutoUpdater.Check asks the updater to look for a new version.
        /// </summary>
        public enum CheckUpdate
        {
            /// <summary>
            /// Members take default numbers in declaration order: Always is 0, EveryWeek 1,
            /// Every2Week 2 and EveryMonth 3. Inserting or reordering members changes the number
            /// behind each name.
            /// </summary>
            Always,
            EveryWeek,
            Every2Week,
            EveryMonth
        }

        /// <summary>
        /// The shape of the symbol buttons, as held in ShapeBtnStatus.
        /// </summary>
        public enum BtnStatus
        {
            /// <summary>
            /// By default numbering Full is 0 and Half is 1, so ShapeBtnStatus, which starts at 0,
            /// corresponds to Full until it is set.
            /// </summary>
            Full,
            Half
        }

        #region 大按鈕

        /// <summary>
        /// The big-button tooltips start as empty strings rather than null, so a binding shows
        /// blank text until a value is assigned.
        /// </summary>
        private string _AboutBtn_Tip = "";
        public string AboutBtn_Tip
        {
            get
            {
                return _AboutBtn_Tip;
            }
            set
            {
                // String != compares contents, so assigning an equal string built elsewhere stores
                // nothing and raises no event. Assigning null does count as a change and is
                // stored.
                if (_AboutBtn_Tip != value)
                {
                    _AboutBtn_Tip = value;
                    // This string must match the property name exactly; renaming the property
                    // without updating the string leaves bindings to it unrefreshed.
                    Notify("AboutBtn_Tip");
                }
            }
        }

        private string _MinimizeBtn_Tip = "";
        public string MinimizeBtn_Tip
        {
            get
            {
                return _MinimizeBtn_Tip;
            }
            set
            {
                if (_MinimizeBtn_Tip != value)
                {
                    _MinimizeBtn_Tip = value;
                    Notify("MinimizeBtn_Tip");
                }
            }
        }

        private string _CloseBtn_Tip = "";
        public string CloseBtn_Tip
        {
            get
            {
                return _CloseBtn_Tip;
            }
            set
            {
                if (_CloseBtn_Tip != value)
                {
                    _CloseBtn_Tip = value;
                    Notify("CloseBtn_Tip");
                }
            }
        }

        private string _BackspaceBtn_Tip = "";
        public string BackspaceBtn_Tip
        {
            get
            {
                return _BackspaceBtn_Tip;
            }
            set
            {
                if (_BackspaceBtn_Tip != value)
                {
                    _BackspaceBtn_Tip = value;
                    Notify("BackspaceBtn_Tip");
                }
            }
        }

        private string _InsertspaceBtn_Tip = "";
        public string InsertspaceBtn_Tip
        {
            get
            {
                return _InsertspaceBtn_Tip;
            }
            set
            {
                if (_InsertspaceBtn_Tip != value)
                {
                    _InsertspaceBtn_Tip = value;
                    Notify("InsertspaceBtn_Tip");
                }
            }
        }

        private string _UndoBtn_Tip = "";
        public string UndoBtn_Tip
        {
            get
            {
                return _UndoBtn_Tip;
            }
            set
            {
                if (_UndoBtn_Tip != value)
                {
                    _UndoBtn_Tip = value;
                    Notify("UndoBtn_Tip");
                }
            }
        }

        /// <summary>
        /// Starts false; Notify fires only on a real flip between false and true, so setting true
        /// twice in a row raises a single event.
        /// </summary>
        private bool _UndoBtn_Status = false;
        public bool UndoBtn_Status
        {
            get
            {
                return _UndoBtn_Status;
            }
            set
            {
                if (_UndoBtn_Status != value)
                {
                    _UndoBtn_Status = value;
                    Notify("UndoBtn_Status");
                }
            }
        }

        private string _ReturnBtn_Tip = "";
        public string ReturnBtn_Tip
        {
            get
            {
                return _ReturnBtn_Tip;
            }
            set
            {
                if (_ReturnBtn_Tip != value)
                {
                    _ReturnBtn_Tip = value;
                    Notify("ReturnBtn_Tip");
                }
            }
        }
        #endregion

        #region 設定視窗
        /// <summary>
        /// The settings-window captions use the same compare-then-notify setter. Each starts empty,
        /// and no code in this class assigns them, so their text comes entirely from callers.
        /// </summary>
        private string _RegisterBtn_Text = "";
        public string RegisterBtn_Text
        {
            get
            {
                return _RegisterBtn_Text;
            }
            set
            {
                if (_RegisterBtn_Text != value)
                {
                    _RegisterBtn_Text = value;
                    Notify("RegisterBtn_Text");
                }
            }
        }

        /// <summary>
        /// Written with a one-line getter, but it behaves the same as the multi-line properties
        /// above.
        /// </summary>
        private string _ErrorReportingBtn_Text = "";
        public string ErrorReportingBtn_Text
        {
            get { return _ErrorReportingBtn_Text; }
            set
            {
                if (_ErrorReportingBtn_Text != value)
                {
                    _ErrorReportingBtn_Text = value;
                    Notify("ErrorReportingBtn_Text");
                }
            }
        }

        private string _OkBtn_Text = "";
        public string OkBtn_Text
        {
            get { return _OkBtn_Text; }
            set
            {
                if (_OkBtn_Text != value)
                {
                    _OkBtn_Text = value;
                    Notify("OkBtn_Text");
                }
            }
        }

        private string _CancelBtn_Text = "";
        public string CancelBtn_Text
        {
            get { return _CancelBtn_Text; }
            set
            {
                if (_CancelBtn_Text != value)
                {
                    _CancelBtn_Text = value;
                    Notify("CancelBtn_Text");
                }
            }
        }

        private string _ManualBtn_Text = "";
        public string ManualBtn_Text
        {
            get { return _ManualBtn_Text; }
            set
            {
                if (_ManualBtn_Text != value)
                {
                    _ManualBtn_Text = value;
                    Notify("ManualBtn_Text");
                }
            }
        }

        /// <summary>
        /// Notify runs its handlers synchronously on the thread that calls the setter, so the tray
        /// texts and every other notifying property raise their event on that thread before the
        /// setter returns.
        /// </summary>
        private string _TrayIcon_Text = "";
        public string TrayIcon_Text
        {
            get
            {
                return _TrayIcon_Text;
            }
            set
            {
                if (_TrayIcon_Text != value)
                {
                    _TrayIcon_Text = value;
                    Notify("TrayIcon_Text");
                }
            }
        }

        private string _TrayIcon_Restore_Text = "";
        public string TrayIcon_Restore_Text
        {
            get
            {
                return _TrayIcon_Restore_Text;
            }
            set
            {
                if (_TrayIcon_Restore_Text != value)
                {
                    _TrayIcon_Restore_Text = value;
                    Notify("TrayIcon_Restore_Text");
                }
            }
        }

        private string _TrayIcon_Exit_Text = "";
        public string TrayIcon_Exit_Text
        {
            get
            {
                return _TrayIcon_Exit_Text;
            }
            set
            {
                if (_TrayIcon_Exit_Text != value)
                {
                    _TrayIcon_Exit_Text = value;
                    Notify("TrayIcon_Exit_Text");
                }
            }
        }

        private string _InputMode_Text = "";
        public string InputMode_Text
        {
            get
            {
                return _InputMode_Text;
            }
            set
            {
                if (_InputMode_Text != value)
                {
                    _InputMode_Text = value;
                    Notify("InputMode_Text");
                }
            }
        }

        private string _TranMode_Text = "";
        public string TranMode_Text
        {
            get
            {
                return _TranMode_Text;
            }
            set
            {
                if (_TranMode_Text != value)
                {
                    _TranMode_Text = value;
                    Notify("TranMode_Text");
                }
            }
        }

        private string _SettingDlg_Setting_Text = "";
        public string SettingDlg_Setting_Text
        {
            get
            {
                return _SettingDlg_Setting_Text;
            }
            set
            {
                if (_SettingDlg_Setting_Text != value)
                {
                    _SettingDlg_Setting_Text = value;
                    Notify("SettingDlg_Setting_Text");
                }
            }
        }

        private string _SettingDlg_About_Text = "";
        public string SettingDlg_About_Text
        {
            get
            {
                return _SettingDlg_About_Text;
            }
            set
            {
                if (_SettingDlg_About_Text != value)
                {
                    _SettingDlg_About_Text = value;
                    Notify("SettingDlg_About_Text");
                }
            }
        }

        private string _SettingDlg_UILang_Text = "";
        public string SettingDlg_UILang_Text
        {
            get
            {
                return _SettingDlg_UILang_Text;
            }
            set
            {
                if (_SettingDlg_UILang_Text != value)
                {
                    _SettingDlg_UILang_Text = value;
                    Notify("SettingDlg_UILang_Text");
                }
            }
        }

        /// <summary>
        /// The font-size caption and its Big, Medium and Small options are separate properties,
        /// each notified under its own name. Changing one leaves bindings to the others untouched.
        /// </summary>
        private string _SettingDlg_FontSize_Text = "";
        public string SettingDlg_FontSize_Text
        {
            get
            {
                return _SettingDlg_FontSize_Text;
            }
            set
            {
                if (_SettingDlg_FontSize_Text != value)
                {
                    _SettingDlg_FontSize_Text = value;
                    Notify("SettingDlg_FontSize_Text");
                }
            }
        }

        private string _SettingDlg_FontSize_Big_Text = "";
        public string SettingDlg_FontSize_Big_Text
        {
            get
            {
                return _SettingDlg_FontSize_Big_Text;
            }
            set
            {
                if (_SettingDlg_FontSize_Big_Text != value)
                {
                    _SettingDlg_FontSize_Big_Text = value;
                    Notify("SettingDlg_FontSize_Big_Text");
                }
            }
        }

        private string _SettingDlg_FontSize_Medium_Text = "";
        public string SettingDlg_FontSize_Medium_Text
        {
            get
            {
                return _SettingDlg_FontSize_Medium_Text;
            }
            set
            {
                if (_SettingDlg_FontSize_Medium_Text != value)
                {
                    _SettingDlg_FontSize_Medium_Text = value;
                    Notify("SettingDlg_FontSize_Medium_Text");
                }
            }
        }

        private string _SettingDlg_FontSize_Small_Text = "";
        public string SettingDlg_FontSize_Small_Text
        {
            get
            {
                return _SettingDlg_FontSize_Small_Text;
            }
            set
            {
                if (_SettingDlg_FontSize_Small_Text != value)
                {
                    _SettingDlg_FontSize_Small_Text = value;
                    Notify("SettingDlg_FontSize_Small_Text");
                }
            }
        }

        /// <summary>
        /// Each of the three language captions notifies independently. Setting all three raises up
        /// to three events, one for each value that actually changed.
        /// </summary>
        private string _SettingDlg_CHT_Text = "";
        public string SettingDlg_CHT_Text
        {
            get
            {
                return _SettingDlg_CHT_Text;
            }
            set
            {
                if (_SettingDlg_CHT_Text != value)
                {
                    _SettingDlg_CHT_Text = value;
                    Notify("SettingDlg_CHT_Text");
                }
            }
        }

        private string _SettingDlg_CHS_Text = "";
        public string SettingDlg_CHS_Text
        {
            get
            {
                return _SettingDlg_CHS_Text;
            }
            set
            {
                if (_SettingDlg_CHS_Text != value)
                {
                    _SettingDlg_CHS_Text = value;
                    Notify("SettingDlg_CHS_Text");
                }
            }
        }

        private string _SettingDlg_ENG_Text = "";
        public string SettingDlg_ENG_Text
        {
            get
            {
                return _SettingDlg_ENG_Text;
            }
            set
            {
                if (_SettingDlg_ENG_Text != value)
                {
                    _SettingDlg_ENG_Text = value;
                    Notify("SettingDlg_ENG_Text");
                }
            }
        }

        private string _SettingDlg_AutoReturn_Text = "";
        public string SettingDlg_AutoReturn_Text
        {
            get
            {
                return _SettingDlg_AutoReturn_Text;
            }
            set
            {
                if (_SettingDlg_AutoReturn_Text != value)
                {
                    _SettingDlg_AutoReturn_Text = value;
                    Notify("SettingDlg_AutoReturn_Text");
                }
            }
        }

        private string _ShapeBtn_Tip_Text = "";
        public string ShapeBtn_Tip_Text
        {
            get { return _ShapeBtn_Tip_Text; }
            set
            {
                if (_ShapeBtn_Tip_Text != value)
                {
                    _ShapeBtn_Tip_Text = value;
                    Notify("ShapeBtn_Tip_Text");
                }
            }
        }

        /// <summary>
        /// Connected_Text and Disconnect_Text are stored side by side. This class only holds and
        /// announces them; it contains no logic that chooses between them.
        /// </summary>
        private string _Connected_Text = "";
        public string Connected_Text
        {
            get { return _Connected_Text; }
            set
            {
                if (_Connected_Text != value)
                {
                    _Connected_Text = value;
                    Notify("Connected_Text");
                }
            }
        }

        private string _Disconnect_Text = "";
        public string Disconnect_Text
        {
            get { return _Disconnect_Text; }
            set
            {
                if (_Disconnect_Text != value)
                {
                    _Disconnect_Text = value;
                    Notify("Disconnect_Text");
                }
            }
        }

        /// <summary>
        /// The three tip-window strings notify separately, so a listener receives one event per
        /// changed string, in the order the setters are called.
        /// </summary>
        private string _TipWindow_Title = "";
        public string TipWindow_Title
        {
            get { return _TipWindow_Title; }
            set
            {
                if (_TipWindow_Title != value)
                {
                    _TipWindow_Title = value;
                    Notify("TipWindow_Title");
                }
            }
        }

        private string _TipWindow_Content = "";
        public string TipWindow_Content
        {
            get { return _TipWindow_Content; }
            set
            {
                if (_TipWindow_Content != value)
                {
                    _TipWindow_Content = value;
                    Notify("TipWindow_Content");
                }
            }
        }

        private string _TipWindow_DontAsk = "";
        public string TipWindow_DontAsk
        {
            get { return _TipWindow_DontAsk; }
            set
            {
                if (_TipWindow_DontAsk != value)
                {
                    _TipWindow_DontAsk = value;
                    Notify("TipWindow_DontAsk");
                }
            }
        }

        /// <summary>
        /// Unlike its neighbours, this setter stores the value without calling Notify. A binding
        /// therefore keeps showing the value it last read, while code that reads the property
        /// directly sees the new text at once.
        /// </summary>
        private string _AskUsertoUpdate_Text = "";
        public string AskUsertoUpdate_Text
        {
            get { return _AskUsertoUpdate_Text; }
            set
            {
                if (_AskUsertoUpdate_Text != value)
                {
                    _AskUsertoUpdate_Text = value;
                }
            }
        }
        #endregion

        #region 輸入輸出狀態

        private string _TranslateFailed_Text = "";
        public string TranslateFailed_Text
        {
            get { return _TranslateFailed_Text; }
            set
            {
                if (_TranslateFailed_Text != value)
                {
                    _TranslateFailed_Text = value;
                    Notify("TranslateFailed_Text");
                }
            }
        }

        private string _ClearBtn_Tip_Text = "";
        public string ClearBtn_Tip_Text
        {
            get { return _ClearBtn_Tip_Text; }
            set
            {
                if (_ClearBtn_Tip_Text != value)
                {
                    _ClearBtn_Tip_Text = value;
                    Notify("ClearBtn_Tip_Text");
                }
            }
        }

        private string _CopyBtn_Tip_Text = "";
        public string CopyBtn_Tip_Text
        {
            get { return _CopyBtn_Tip_Text; }
            set
            {
                if (_CopyBtn_Tip_Text != value)
                {
                    _CopyBtn_Tip_Text = value;
                    Notify("CopyBtn_Tip_Text");
                }
            }
        }

        private string _SpeakBtn_Tip_Text = "";
        public string SpeakBtn_Tip_Text
        {
            get { return _SpeakBtn_Tip_Text; }
            set
            {
                if (_SpeakBtn_Tip_Text != value)
                {
                    _SpeakBtn_Tip_Text = value;
                    Notify("SpeakBtn_Tip_Text");
                }
            }
        }

        // 鍵盤
        private double _ConnectStatus_ImgHeight = 64;
        /// <summary>
        /// The layout sizes begin at fixed numbers, 64 here, and are doubles compared with exact
        /// equality. Any difference, however small, replaces the value and notifies.
        /// </summary>
        public double ConnectStatus_ImgHeight
        {
            get
            {
                return _ConnectStatus_ImgHeight;
            }
            set
            {
                if (_ConnectStatus_ImgHeight != value)
                {
                    _ConnectStatus_ImgHeight = value;
                    Notify("ConnectStatus_ImgHeight");
                }
            }
        }

        /// <summary>
        /// Starts at 18 and, like the other sizes, accepts any double, since the setter applies no
        /// range check.
        /// </summary>
        private double _SystemBtn_ImgHeight = 18;
        public double SystemBtn_ImgHeight
        {
            get
            {
                return _SystemBtn_ImgHeight;
            }
            set
            {
                if (_SystemBtn_ImgHeight != value)
                {
                    if (_SystemBtn_ImgHeight != value)
                    {
                        _SystemBtn_ImgHeight = value;
                        Notify("SystemBtn_ImgHeight");
                    }
                }
            }
        }

        /// <summary>
        /// The starting value 30 applies to every new instance; assigning 30 again raises nothing.
        /// </summary>
        private double _ImgBtn_Height = 30;
        public double ImgBtn_Height
        {
            get
            {
                return _ImgBtn_Height;
            }
            set
            {
                if (_ImgBtn_Height != value)
                {
                    _ImgBtn_Height = value;
                    Notify("ImgBtn_Height");
                }
            }
        }

        private double _ModeBtn_ImgHeight = 32;
        public double ModeBtn_ImgHeight
        {
            get
            {
                return _ModeBtn_ImgHeight;
            }
            set
            {
                if (_ModeBtn_ImgHeight != value)
                {
                    _ModeBtn_ImgHeight = value;
                    Notify("ModeBtn_ImgHeight");
                }
            }
        }

        private double _ShapeBtn_ImgHeight = 26;
        public double ShapeBtn_ImgHeight
        {
            get
            {
                return _ShapeBtn_ImgHeight;
            }
            set
            {
                if (_ShapeBtn_ImgHeight != value)
                {
                    _ShapeBtn_ImgHeight = value;
                    Notify("ShapeBtn_ImgHeight");
                }
            }
        }

        private int _ShapeBtn_Status = 0;
        /// <summary>
        /// Holds the shape as an int rather than as BtnStatus. The values 0 and 1 line up with Full
        /// and Half, but the setter accepts any int, including values with no enum name. The
        /// backing field is named _ShapeBtn_Status, while the notified string follows the property
        /// name ShapeBtnStatus.
        /// </summary>
        public int ShapeBtnStatus
        {
            get
            {
                return _ShapeBtn_Status;
            }
            set
            {
                if (_ShapeBtn_Status != value)
                {
                    _ShapeBtn_Status = value;
                    Notify("ShapeBtnStatus");
                }
            }
        }


        private bool _ShapeBtn_Clicked = false;
        /// <summary>
        /// The public name is ShapBtn_Clicked and the backing field is _ShapeBtn_Clicked; callers
        /// must use the property's spelling. It starts false and is only stored, so it serves code
        /// that reads it directly.
        /// </summary>
        public bool ShapBtn_Clicked
        {
            get { return _ShapeBtn_Clicked; }
            set
            {
                if (_ShapeBtn_Clicked != value)
                {
                    _ShapeBtn_Clicked = value;
                    // 不需要通知
                }
            }
        }

        private double _SignalDDList_Height = 36;
        public double SignalDDList_Height
        {
            get
            {
                return _SignalDDList_Height;
            }
            set
            {
                if (_SignalDDList_Height != value)
                {
                    _SignalDDList_Height = value;
                    Notify("SignalDDList_Height");
                }
            }
        }

        private double _CommandBtn_ImgWidth = 34;
        public double CommandBtn_ImgWidth
        {
            get
            {
                return _CommandBtn_ImgWidth;
            }
            set
            {
                if (_CommandBtn_ImgWidth != value)
                {
                    _CommandBtn_ImgWidth = value;
                    Notify("CommandBtn_ImgWidth");
                }
            }
        }
        private double _SignalBtn_Width = 26;
        /// <summary>
        /// Width and height are separate properties that both start at 26; setting both raises two
        /// events, one per name.
        /// </summary>
        public double SignalBtn_Width
        {
            get
            {
                return _SignalBtn_Width;
            }
            set
            {
                if (_SignalBtn_Width != value)
                {
                    _SignalBtn_Width = value;
                    Notify("SignalBtn_Width");
                }
            }
        }

        private double _SignalBtn_Height = 26;
        public double SignalBtn_Height
        {
            get
            {
                return _SignalBtn_Height;
            }
            set
            {
                if (_SignalBtn_Height != value)
                {
                    _SignalBtn_Height = value;
                    Notify("SignalBtn_Height");
                }
            }
        }

        private double _CommandBtnList_BorderHeight = 28;
        public double CommandBtnList_BorderHeight
        {
            get
            {
                return _CommandBtnList_BorderHeight;
            }
            set
            {
                if (_CommandBtnList_BorderHeight != value)
                {
                    _CommandBtnList_BorderHeight = value;
                    Notify("CommandBtnList_BorderHeight");
                }
            }
        }

        private double _SignalBtnList_BorderHeight = 36;
        /// <summary>
        /// The property is spelled SignalBtnList_BorderHieght and Notify passes that same spelling,
        /// so bindings must use it too. Changing only one of the two spellings would stop updates
        /// from reaching bindings.
        /// </summary>
        public double SignalBtnList_BorderHieght
        {
            get
            {
                return _SignalBtnList_BorderHeight;
            }
            set
            {
                if (_SignalBtnList_BorderHeight != value)
                {
                    _SignalBtnList_BorderHeight = value;
                    Notify("SignalBtnList_BorderHieght");
                }
            }
        }

        private int _DisConnect_Text_FontSize = 15;
        /// <summary>
        /// This is an int, unlike the double sizes around it, so only whole numbers can be
        /// assigned; assigning 15 again raises nothing.
        /// </summary>
        public int DisConnect_Text_FontSize
        {
            get
            {
                return _DisConnect_Text_FontSize;
            }
            set
            {
                if (_DisConnect_Text_FontSize != value)
                {
                    _DisConnect_Text_FontSize = value;
                    Notify("DisConnect_Text_FontSize");
                }
            }
        }

        /// <summary>
        /// A WPF Thickness takes left, top, right and bottom in that order, so this starts with 59
        /// on the left, 40 on top and 0 on the other two sides. Thickness is a struct, and !=
        /// compares all four sides, so assigning a new Thickness with the same four numbers raises
        /// no event.
        /// </summary>
        private System.Windows.Thickness _Disconntect_Text_Margin = new System.Windows.Thickness(59, 40, 0, 0);
        public System.Windows.Thickness DisConnect_Text_Margin
        {
            get
            {
                return _Disconntect_Text_Margin;
            }
            set
            {
                if (_Disconntect_Text_Margin != value)
                {
                    _Disconntect_Text_Margin = value;
                    Notify("DisConnect_Text_Margin");
                }
            }
        }

        private string _TestConnectSuccess_Text = "";
        public string TestConnectSuccess_Text
        {
            get { return _TestConnectSuccess_Text; }
            set
            {
                if (_TestConnectSuccess_Text != value)
                {
                    _TestConnectSuccess_Text = value;
                    Notify("TestConnectSuccess_Text");
                }
            }
        }

        private string _ConvertList_Text = "";
        public string ConvertList_Text
        {
            get { return _ConvertList_Text; }
            set
            {
                if (_ConvertList_Text != value)
                {
                    _ConvertList_Text = value;
                    Notify("ConvertList_Text");
                }
            }
        }

        private string _TextoutBtn_Tip_Text = "";
        public string TextoutBtn_Tip_Text
        {
            get { return _TextoutBtn_Tip_Text; }
            set
            {
                if (_TextoutBtn_Tip_Text != value)
                {
                    _TextoutBtn_Tip_Text = value;
                    Notify("TextoutBtn_Tip_Text");
                }
            }
        }

        private double _ZoomBarValue = 13;
        /// <summary>
        /// Starts at 13. The setter applies no range check, so any minimum or maximum must be
        /// enforced by whatever assigns it.
        /// </summary>
        public double ZoomBarValue
        {
            get
            {
                return _ZoomBarValue;
            }
            set
            {
                if (_ZoomBarValue != value)
                {
                    _ZoomBarValue = value;
                    Notify("ZoomBarValue");
                }
            }
        }

        private string _SettingDlg_HDInfo_Text = "";
        /// <summary>
        /// Uses the same pattern as the other settings captions; an instance that never has it
        /// assigned keeps the empty starting string.
        /// </summary>
        public string SettingDlg_HDInfo_Text
        {
            get
            {
                return _SettingDlg_HDInfo_Text;
            }
            set
            {
                if (_SettingDlg_HDInfo_Text != value)
                {
                    _SettingDlg_HDInfo_Text = value;
                    Notify("SettingDlg_HDInfo_Text");
                }
            }
        }

        private string _SymbolCommandListBtn_Text = "";
        public string SymbolCommandListBtn_Text
        {
            get { return _SymbolCommandListBtn_Text; }
            set
            {
                if (_SymbolCommandListBtn_Text != value)
                {
                    _SymbolCommandListBtn_Text = value;
                    Notify("SymbolCommandListBtn_Text");
                }
            }
        }

        private string _AskUserToUpdateForPhone_Text = "";
        /// <summary>
        /// Stored without Notify, like AskUsertoUpdate_Text. Note that this name and the PC variant
        /// below spell ToUpdate with a capital T, while that property uses toUpdate.
        /// </summary>
        public string AskUserToUpdateForPhone_Text
        {
            get { return _AskUserToUpdateForPhone_Text; }
            set
            {
                if (_AskUserToUpdateForPhone_Text != value)
                {
                    _AskUserToUpdateForPhone_Text = value;
                }
            }
        }

        private string _AskUserToUpdateForPC_Text = "";
        public string AskUserToUpdateForPC_Text
        {
            get { return _AskUserToUpdateForPC_Text; }
            set
            {
                if (_AskUserToUpdateForPC_Text != value)
                {
                    _AskUserToUpdateForPC_Text = value;
                }
            }
        }

        private string _CheckDevice_String = "";
        /// <summary>
        /// Also stored without Notify, so only code that reads the property picks up a new value.
        /// </summary>
        public string CheckDevice_String
        {
            get { return _CheckDevice_String; }
            set
            {
                if (_CheckDevice_String != value)
                {
                    _CheckDevice_String = value;

                }
            }
        }

        private string _WarningWindow_Title = "";
        public string WarningWindow_Title
        {
            get { return _WarningWindow_Title; }
            set
            {
                if (_WarningWindow_Title != value)
                {
                    _WarningWindow_Title = value;
                    Notify("WarningWindow_Title");
                }
            }
        }

        private string _SrcLang_Text = "";
        public string SrcLang_Text
        {
            get { return _SrcLang_Text; }
            set
            {
                if (_SrcLang_Text != value)
                {
                    _SrcLang_Text = value;
                    Notify("SrcLang_Text");
                }
            }
        }

        private string _TraslationNoResult_Text = "";
        /// <summary>
        /// The backing field is spelled _TraslationNoResult_Text while the property is
        /// TranslationNoResult_Text. Its setter stores the value without calling Notify.
        /// </summary>
        public string TranslationNoResult_Text
        {
            get { return _TraslationNoResult_Text; }
            set
            {
                if (_TraslationNoResult_Text != value)
                {
                    _TraslationNoResult_Text = value;
                }
            }
        }
        private string _AutoUpdate_Text = "";
        /// <summary>
        /// Unlike the non-notifying update strings above, this title and its neighbours do call
        /// Notify when their value changes.
        /// </summary>
        public string AutoUpdate_Text
        {
            get { return _AutoUpdate_Text; }
            set
            {
                if (_AutoUpdate_Text != value)
                {
                    _AutoUpdate_Text = value;
                    Notify("AutoUpdate_Text");
                }
            }
        }

        private string _Others_Text = "";
        public string Others_Text
        {
            get { return _Others_Text; }
            set
            {
                if (_Others_Text != value)
                {
                    _Others_Text = value;
                    Notify("Others_Text");
                }
            }
        }

        private string _VoiceCommandTitle_Text = "";
        public string VoiceCommandTitle_Text
        {
            get { return _VoiceCommandTitle_Text; }
            set
            {
                if (_VoiceCommandTitle_Text != value)
                {
                    _VoiceCommandTitle_Text = value;
                    Notify("VoiceCommandTitle_Text");
                }
            }
        }

        private string _AutoUpdateTitle_Text = "";
        public string AutoUpdateTitle_Text
        {
            get { return _AutoUpdateTitle_Text; }
            set
            {
                if (_AutoUpdateTitle_Text != value)
                {
                    _AutoUpdateTitle_Text = value;
                    Notify("AutoUpdateTitle_Text");
                }
            }
        }

        private string _UI_From_Text = "";
        /// <summary>
        /// UI_From_Text and UI_To_Text are notified under their own names, so each can change
        /// without a refresh of the other.
        /// </summary>
        public string UI_From_Text
        {
            get { return _UI_From_Text; }
            set
            {
                if (_UI_From_Text != value)
                {
                    _UI_From_Text = value;
                    Notify("UI_From_Text");
                }
            }
        }

        private string _UI_To_Text = "";
        public string UI_To_Text
        {
            get { return _UI_To_Text; }
            set
            {
                if (_UI_To_Text != value)
                {
                    _UI_To_Text = value;
                    Notify("UI_To_Text");
                }
            }
        }

        /// <summary>
        /// Has no initializer, so it starts false, as every bool field does.
        /// </summary>
        private bool _HasDataToSpeak;

		/// <summary>
		/// The setter is written before the getter here; order inside a property has no effect, and
		/// the setter follows the same compare-then-notify rule.
		/// </summary>
		public bool HasDataToSpeak {

			set
			{

				if (_HasDataToSpeak != value)
				{
					_HasDataToSpeak = value;
					Notify("HasDataToSpeak");
				}
			}
			get
			{

				return _HasDataToSpeak;
			}
		}
		#endregion
	}
}
