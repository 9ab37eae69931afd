using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GalteVan.Lib.Model
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class NetworkOption : ModelNameCodeModel
    {
        /// <summary>
        /// NetworkOption map list in read only
        /// </summary>
        public static ReadOnlyCollection<NetworkOption> List { get { return new ReadOnlyCollection<NetworkOption>(_List); } }


        static List<NetworkOption> _List { get; set; }

        #region Constructor
        internal NetworkOption(string code, string description)
            : base(code, description)
        {
            if (_List == null)
            {
                _List = new List<NetworkOption>();
            }
            _List.Add(this);
        }
        #endregion

        #region Public Member
        public static NetworkOption None = new NetworkOption("0", "None");
        /// <summary>
        /// "Ethernet only"
        /// </summary>
        public static NetworkOption Ethernet = new NetworkOption("E", "Ethernet only");
        /// <summary>
        /// "Bluetooth only"
        /// </summary>
        public static NetworkOption Ble = new NetworkOption("B", "Bluetooth only");
        /// <summary>
        /// "Ethernet + WiFi"
        /// </summary>
        public static NetworkOption EthWiFi = new NetworkOption("W", "Ethernet + WiFi");
        /// <summary>
        /// "Ethernet + 4G"
        /// </summary>
        public static NetworkOption Eth4G = new NetworkOption("T", "Ethernet + 4G");
        /// <summary>
        /// "Ethernet + Bluetooth"
        /// </summary>
        public static NetworkOption EthBle = new NetworkOption("U", "Ethernet + Bluetooth");
        /// <summary>
        /// "Ethernet + WiFi + 4G"
        /// </summary>
        public static NetworkOption EthWiFi4G = new NetworkOption("D", "Ethernet + WiFi + 4G");
        /// <summary>
        /// "Ethernet + WiFi external antenna + 4G"
        /// </summary>
        public static NetworkOption EthWiFi4G_antenna = new NetworkOption("A", "Ethernet + WiFi external antenna + 4G");
        /// <summary>
        /// "WiFi only"
        /// </summary>
        public static NetworkOption WiFi = new NetworkOption("F", "WiFi only");
        #endregion
    }
}
