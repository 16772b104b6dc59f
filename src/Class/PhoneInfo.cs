/*
 * Holds string details for one device: device, operating system, platform, app version, app name
 * and the phone's protocol version, each starting as an empty string. The setters assign only when
 * the value differs, and they raise no change events because the class does not implement
 * INotifyPropertyChanged. ProtocolVersion_PC is a public field rather than a property and holds
 * "2" unless code assigns it.
 */
namespace RaldaVel.Class
{
    public class PhoneInfo
    {
        private string _device = "";
        private string _os = "";
        private string _platform = "";
        /// <summary>
        /// Both the backing field and the property are spelled AppVerison, so callers must use that
        /// spelling.
        /// </summary>
        private string _appVerison = "";
        private string _appName = "";
        private string _ProtocolVersion_Phone = "";

        /// <summary>
        /// 裝置
        /// </summary>
        public string Device
        {
            get
            {
                return _device;
            }
            set
            {
                // The comparison only skips a redundant assignment, since nothing is notified.
                // Null is accepted and stored, replacing the empty starting value.
                if (_device != value)
                {
                    _device = value;
                }
            }
        }

        /// <summary>
        /// 作業系統
        /// </summary>
        public string OS
        {
            get { return _os; }
            set
            {
                if (_os != value)
                {
                    _os = value;
                }
            }
        }

        /// <summary>
        /// 平台
        /// </summary>
        public string Platform
        {
            get { return _platform; }
            set
            {
                if (_platform != value)
                {
                    _platform = value;
                }
            }
        }

        /// <summary>
        /// APP 版本
        /// </summary>
        public string AppVerison
        {
            get { return _appVerison; }
            set
            {
                if (_appVerison != value)
                {
                    _appVerison = value;
                }
            }
        }

        /// <summary>
        /// APP 名稱
        /// </summary>
        public string AppName
        {
            get { return _appName; }
            set
            {
                if (_appName != value)
                {
                    _appName = value;
                }
            }
        }

        /// <summary>
        /// 手機 板本
        /// </summary>
        public string ProtocolVersion_Phone
        {
            // The matching PC-side value is the field ProtocolVersion_PC, which starts as "2".
            // This class does not compare the two, so any version check is left to callers.
            get { return _ProtocolVersion_Phone; }
            set
            {
                if (_ProtocolVersion_Phone != value)
                {
                    _ProtocolVersion_Phone = value;
                }
            }
        }

        /// <summary>
        /// 電腦板本
        /// </summary>
        public string ProtocolVersion_PC = "2";
    }
}
