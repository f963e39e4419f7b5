using System;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Core.Extensions
{
   /// <summary>
   /// Family membership uses the numeric ranges of DevicePlatform values that GetFamily uses, and
   /// each family owns one span of whole hundreds.
   /// </summary>
   public static class DeviceFamilyExtensions
   {
       public static bool Contains(this DeviceFamily family, DevicePlatform platform)
       {
            int platformType = (int)platform;
            switch (family)
            {
                // Universal contains every platform.
                case DeviceFamily.All:
                    return true;
                case DeviceFamily.Android:
                    return 600 <= platformType && platformType < 700;
                case DeviceFamily.AndroidWork:
                    return 700 <= platformType && platformType < 800;
                case DeviceFamily.WindowsCE:
                    return 100 <= platformType && platformType < 200;
                case DeviceFamily.iOS:
                    return 200 <= platformType && platformType < 500;
                case DeviceFamily.WindowsPhone:
                    return 800 <= platformType && platformType < 900;
                case DeviceFamily.Macintosh:
                    return 1000 <= platformType && platformType < 1200;
                case DeviceFamily.Honeywell:
                    return 1300 <= platformType && platformType <= 1399;
                case DeviceFamily.Linux:
                    return 1400 <= platformType && platformType < 1500;
                // Families that GetFamily never returns have no range here and throw instead of
                // returning false.
                default:
                    throw new NotImplementedException("The platform range for this device family is unknown.");
            }
        }
    }
}
