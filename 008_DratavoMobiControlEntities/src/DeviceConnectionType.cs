using Dratavo.MobiControl.Entities.Utility;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// MUST be the same as Agent's DEVICE_CONNECT_TYPE, which must corr with BatteryConnectState data.
    /// 
    /// Origin: Dratavo.MobiControl.DbSchema.DeviceConnectionType
    /// </summary>
    [ComVisible(true)]
    [Export(ExportDestinations.Java | ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceConnectionType
    {
        //     The connection type has not been determined.
        [LocalizedDescription("s_lbl_Unknown")]
        Unknown = 0,
        //
        // Summary:
        //     A Circuit-Switched Data (CSD) data connection.
        [LocalizedDescription("s_txt_cellularCsd")]
        CellularCsd = 1,
        //
        // Summary:
        //     A General Packet Radio Service (GPRS) data connection.
        [LocalizedDescription("s_txt_cellularGprs")]
        CellularGprs = 2,
        //
        // Summary:
        //     An Ethernet connection.
        [LocalizedDescription("s_txt_Ethernet")]
        Ethernet = 16,
        //
        // Summary:
        //     A WiFi data connection.
        [LocalizedDescription("s_txt_WiFi")]
        Wifi = 32,



        /// <summary>
        /// Masks group single type bits; 0x00300003 covers Csd 1, Gprs 2 and Edge 0x00200000, plus
        /// bit 0x00100000.
        /// </summary>
        [LocalizedDescription("s_txt_2GCellular")]
        Cellular2GMask = 0x00300003,
        [LocalizedDescription("s_txt_3GCellular")]
        Cellular3GMask = 0x07C00000,
        /// <summary>
        /// Cellular4GMask and Lte share 0x08000000, so converting that number to a name may give
        /// either.
        /// </summary>
        [LocalizedDescription("s_txt_4GCellular")]
        Cellular4GMask = 0x08000000,
        /// <summary>
        /// Roaming is a separate bit, so test it with a mask rather than equality.
        /// </summary>
        [LocalizedDescription("s_txt_cellularRoaming")]
        CellularRoaming = 0x40000000,

        /// <summary>
        /// Values must match the agent connect type constants, since they are combined as bits.
        /// </summary>
        [LocalizedDescription("s_txt_ActiveSync")]
        ActiveSync = 0x00010000, //DEVICE_CONNECT_TYPE_ACTIVE_SYNC          0x00010000

        [LocalizedDescription("s_txt_vpn")]
        VPN = 0x00001000, //DEVICE_CONNECT_TYPE_VPN                 0x00001000
        /// <summary>
        /// Bluetooth uses the WiFi label, so both display as WiFi.
        /// </summary>
        [LocalizedDescription("s_txt_WiFi")]
        Bluetooth = 0x00000100, //DEVICE_CONNECT_TYPE_BLUETOOTH           0x00000100
        [LocalizedDescription("s_txt_infrared")]
        Infrared = 0x00020000, //DEVICE_CONNECT_TYPE_IRDA                0x00020000


        [LocalizedDescription("s_txt_4GCellular")]
        Lte = 0x8000000, // Acording to DbSchema.DeviceConnectionType -  "s_txt_4GCellular"

        /// <summary>
        /// Cellular3G through Ehrpd are the bits inside Cellular3GMask 0x07C00000.
        /// </summary>
        [LocalizedDescription("s_txt_3GCellular")]
        Cellular3G = 0x00400000,//DEVICE_CONNECT_TYPE_CELLULAR_3G        0x00400000
        [LocalizedDescription("s_txt_3GCellular")]
        Umts = 0x00800000,    //DEVICE_CONNECT_TYPE_CELLULAR_WCDMA      0x00800000
        [LocalizedDescription("s_txt_3GCellular")]
        Hsdpa = 0x01000000,   //DEVICE_CONNECT_TYPE_CELLULAR_HSDPA       0x01000000
        [LocalizedDescription("s_txt_3GCellular")]
        Hspap = 0x02000000,   //DEVICE_CONNECT_TYPE_CELLULAR_HSUPA       0x02000000
        [LocalizedDescription("s_txt_3GCellular")]
        Ehrpd = 0x04000000,   // Acording to DbSchema.DeviceConnectionType -  "s_txt_3GCellular"
        [LocalizedDescription("s_txt_cellularEdge")]
        Edge = 0x00200000     //DEVICE_CONNECT_TYPE_CELLULAR_EDGE        0x00200000


    }
}
