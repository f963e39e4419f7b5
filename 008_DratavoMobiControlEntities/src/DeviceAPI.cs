/*
 * Identifies a device management API by an explicit integer code. The codes are sparse and grouped
 * in numeric bands per vendor or platform, so the stored value, not the declaration position,
 * identifies a member. Enum.IsDefined is false for gap values such as 809 or 944.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    //WARNING: This list of versions must correspond with
    //MobiControl.StoreClient/Device/AgentPlatform/DeviceAPI.cs's list;
    [Export(ExportDestinations.All)]
    public enum DeviceAPI
    {
        /// <summary>
        /// Zero is the default of an unset field and, unlike the other members, carries no
        /// description key.
        /// </summary>
        None = 0,

        /// <summary>
        /// Samsung MDM codes run consecutively from 801 to 808; 809 is unused.
        /// </summary>
        [LocalizedDescription("s_lbl_SamsungMdmV1")]
        SamsungMdmV1 = 801,

        [LocalizedDescription("s_lbl_SamsungMdmV2")]
        SamsungMdmV2 = 802,

        [LocalizedDescription("s_lbl_SamsungMdmV21")]
        SamsungMdmV21 = 803,

        [LocalizedDescription("s_lbl_SamsungMdmV3")]
        SamsungMdmV3 = 804,

        [LocalizedDescription("s_lbl_SamsungMdmV4")]
        SamsungMdmV4 = 805,

        [LocalizedDescription("s_lbl_SamsungMdmV401")]
        SamsungMdmV401 = 806,

        [LocalizedDescription("s_lbl_SamsungMdmV5")]
        SamsungMdmV5 = 807,

        [LocalizedDescription("s_lbl_SamsungMdmV55")]
        SamsungMdmV55 = 808,

        /// <summary>
        /// The Rc codes 810 to 813 follow directly after the Samsung MDM band.
        /// </summary>
        [LocalizedDescription("s_lbl_SamsungRcV1")]
        SamsungRcV1 = 810,

        [LocalizedDescription("s_lbl_AndroidRcPlus")]
        AndroidRcPlus = 811,

        [LocalizedDescription("s_lbl_AndroidRcVirtualDisplay")]
        AndroidRcVirtualDisplay = 812,

        [LocalizedDescription("s_lbl_AndroidRcRemoteView")]
        AndroidRcRemoteView = 813,

        /// <summary>
        /// Knox codes are not consecutive: 820, 830, then 832 and 833.
        /// </summary>
        [LocalizedDescription("s_lbl_SamsungKnoxV1")]
        SamsungKnoxV1 = 820,

        [LocalizedDescription("s_lbl_SamsungKnoxV2")]
        SamsungKnoxV2 = 830,

        [LocalizedDescription("s_lbl_SamsungKnoxV22")]
        SamsungKnoxV22 = 832,

        [LocalizedDescription("s_lbl_SamsungKnoxV23")]
        SamsungKnoxV23 = 833,

        /// <summary>
        /// The enterprise codes 900 to 904 are consecutive.
        /// </summary>
        [LocalizedDescription("s_lbl_Android22Enterprise")]
        Android22Enterprise = 900,

        [LocalizedDescription("s_lbl_Android23Enterprise")]
        Android23Enterprise = 901,

        [LocalizedDescription("s_lbl_Android30Enterprise")]
        Android30Enterprise = 902,

        [LocalizedDescription("s_lbl_Android40Enterprise")]
        Android40Enterprise = 903,

        [LocalizedDescription("s_lbl_Android41Enterprise")]
        Android41Enterprise = 904,
        
        /// <summary>
        /// 910 and 911 come next; the following code in use is 923.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidGeneric")]
        AndroidGeneric = 910,

        [LocalizedDescription("s_lbl_GingerbreadHoneywell")]
        GingerbreadHoneywell = 911,

        /// <summary>
        /// LG codes 923 to 925, then Lenovo at 927.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidLgMdm1")]
        AndroidLgMdm1 = 923,

        [LocalizedDescription("s_lbl_AndroidLgMdm2")]
        AndroidLgMdm2 = 924,

        [LocalizedDescription("s_lbl_AndroidLgMdm3")]
        AndroidLgMdm3 = 925,

        [LocalizedDescription("s_lbl_AndroidLenovo40")]
        AndroidLenovo40 = 927,

        /// <summary>
        /// Kyocera takes the consecutive codes 930 to 932.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidKyoceraMdm1")]
        AndroidKyoceraMdm1 = 930,

        [LocalizedDescription("s_lbl_AndroidKyoceraMdm2")]
        AndroidKyoceraMdm2 = 931,

        [LocalizedDescription("s_lbl_AndroidKyoceraMdm3")]
        AndroidKyoceraMdm3 = 932,

        /// <summary>
        /// Sony codes run 940 to 943, then 946 and 947; 944 and 945 are unused.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidSonyMdm1")]
        AndroidSonyMdm1 = 940,

        [LocalizedDescription("s_lbl_AndroidSonyMdm2")]
        AndroidSonyMdm2 = 941,

        [LocalizedDescription("s_lbl_AndroidSonyMdm3")]
        AndroidSonyMdm3 = 942,

        [LocalizedDescription("s_lbl_AndroidSonyMdm4")]
        AndroidSonyMdm4 = 943,

        [LocalizedDescription("s_lbl_AndroidSonyMdm7")]
        AndroidSonyMdm7 = 946,

        [LocalizedDescription("s_lbl_AndroidSonyMdm71")]
        AndroidSonyMdm71 = 947,

        /// <summary>
        /// Motorola MX codes run 950 to 954; 957, used by AndroidMSI, is declared near the end.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidMotorolaMX10")]
        AndroidMotorolaMX10 = 950,

        [LocalizedDescription("s_lbl_AndroidMotorolaMX11")]
        AndroidMotorolaMX11 = 951,

        [LocalizedDescription("s_lbl_AndroidMotorolaMX12")]
        AndroidMotorolaMX12 = 952,

        [LocalizedDescription("s_lbl_AndroidMotorolaMX13")]
        AndroidMotorolaMX13 = 953,

        [LocalizedDescription("s_lbl_AndroidMotorolaMX321")]
        AndroidMotorolaMX321 = 954,

        /// <summary>
        /// From 980 through 1010 each vendor gets a single code, ten apart.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidCasioMdm1")]
        AndroidCasioMdm1 = 980,

        [LocalizedDescription("s_lbl_AndroidAcerMdm0")]
        AndroidAcerMdm0 = 990,

        [LocalizedDescription("s_lbl_AndroidAmazonMdm1")]
        AndroidAmazonMdm1 = 1000,

        [LocalizedDescription("s_lbl_AndroidBqMdm1")]
        AndroidBqMdm1 = 1010,

        /// <summary>
        /// The AndroidWork codes step by ten: 1020, 1030, 1040.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidWorkCompatible")]
        AndroidWorkCompatible = 1020,

        [LocalizedDescription("s_lbl_AndroidWorkManagedProfile")]
        AndroidWorkManagedProfile = 1030,

        [LocalizedDescription("s_lbl_AndroidWorkManagedDevice")]
        AndroidWorkManagedDevice = 1040,

        /// <summary>
        /// Zebra codes 1100 and 1101; the adjacent value 1102 belongs to AndroidLgMdm23, declared
        /// last.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidZebraMX321")]
        AndroidZebraMX321 = 1100,

        [LocalizedDescription("s_lbl_AndroidZebraPlus")]
        AndroidZebraPlus = 1101,

        /// <summary>
        /// 1150 sits between the Zebra band and 1200.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidZebraMX321WithDratavo10")]
        AndroidZebraMX321WithDratavo10 = 1150,

        /// <summary>
        /// 1200 and 1201 are the highest codes in the enum.
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidDratavoMDM10")]
        AndroidDratavoMDM10 = 1200,

        [LocalizedDescription("s_lbl_AndroidDratavoMDM11")]
        AndroidDratavoMDM11 = 1201,

        /// <summary>
        /// 957 is declared out of numeric order; by value it falls right after the Motorola band
        /// (950 to 954).
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidMSI")]
        AndroidMSI = 957,

        /// <summary>
        /// Declared last with value 1102, numerically right after AndroidZebraPlus (1101).
        /// </summary>
        [LocalizedDescription("s_lbl_AndroidLgMdm2")]
        AndroidLgMdm23 = 1102,
    }
}
