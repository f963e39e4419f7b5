namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Values equal the Android API level, so the gaps (2, 6, 7, 10, 12, 13 and others) are levels
    /// with no member here.
    /// </summary>
    public enum AndroidApiLevel
    {
        /// <summary>Represents an undefined API level.</summary>
        None = 0,
        
        /// <summary>Android 1.0 (API level 1).</summary>
        Base = 1,

        /// <summary>Android 1.5 (API level 3).</summary>
        Cupcake = 3,

        /// <summary>Android 1.6 (API level 4).</summary>
        Donut = 4,

        /// <summary>Android 2.0 and 2.1 (API level 5).</summary>
        Eclair = 5,

        /// <summary>Android 2.2.x (API level 8).</summary>
        Froyo = 8,

        /// <summary>Android 2.3.x (API level 9).</summary>
        Gingerbread = 9,

        /// <summary>Android 3.0.x (API level 11).</summary>
        Honeycomb = 11,

        /// <summary>Android 4.0.x (API level 14).</summary>
        IceCreamSandwich = 14,

        /// <summary>Android 4.1.x (API level 16).</summary>
        Jellybean = 16,

        /// <summary>Android 4.4 (API level 19).</summary>
        KitKat = 19,

        /// <summary>Android 5.0 (API level 21).</summary>
        Lollipop = 21,

        /// <summary>Android 5.1 (API level 22).</summary>
        LollipopMR1 = 22,

        /// <summary>Android 6.0 (API level 23).</summary>
        Marshmallow = 23
    }
}
