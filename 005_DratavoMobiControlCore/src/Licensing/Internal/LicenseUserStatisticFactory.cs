/*
 * Builds user-license usage statistics from a distribution of users by device count. The public
 * Create checks its arguments and that the license is user-based, then passes the license's user
 * count and devices-per-user limit on. The private Create derives bonus devices, overage users and
 * averages, and CalculateConsumedLicenses totals the licenses consumed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Core.Framework;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    public static class LicenseUserStatisticFactory
    {
        public static IStatistic<UserStatisticKey, double> Create(LicenseData licenseData, UserDeviceStatistic userDeviceStatistic)
        {
            if (licenseData == null)
            {
                throw new ArgumentNullException("licenseData");
            }

            if (userDeviceStatistic == null)
            {
                throw new ArgumentNullException("userDeviceStatistic");
            }

            // Past this check, UserLicenses and MaxDevicesPerUserLicense are read with .Value,
            // which throws if either is null.
            if (!licenseData.IsUserLicense())
            {
                throw new InvalidOperationException();
            }

            return Create(licenseData.UserLicenses.Value, licenseData.MaxDevicesPerUserLicense.Value, userDeviceStatistic);
        }

        private static IStatistic<UserStatisticKey, double> Create(int userLicenses, int devicesPerUser,  UserDeviceStatistic userDeviceStatistic)
        {
            // Devices that the distribution (device count × user count) does not cover each count
            // as one license. For example, 14 devices with {2:3, 5:1} gives 14 − 11 = 3.
            var oneLicenseDevices = userDeviceStatistic.DevicesNumber - userDeviceStatistic.Distribution.Sum(p => p.Key*p.Value);
            var overageUsers = userDeviceStatistic.Distribution.Where(p => p.Key > devicesPerUser).ToList();
            // Users within the per-user limit take one license each; key 0 is excluded.
            var unlicensedUsers = userDeviceStatistic.Distribution.Where(p => p.Key > 0 && p.Key <= devicesPerUser).Sum(o => o.Value);
            var installedDevices = userDeviceStatistic.Distribution.Where(p => p.Key != 0).Sum(p => p.Value * p.Key);
            // With a limit of 3 and {2:3, 5:1}: 3 in-limit users plus 3 bonus devices, plus
            // ceil(5/3) = 2 for the overage user, gives 8 consumed.
            var mismatchedUsers = CalculateConsumedLicenses(devicesPerUser, unlicensedUsers + oneLicenseDevices, overageUsers);
            
            // MismatchedUsers is consumed licenses minus bonus devices minus registered users; the
            // average is forced to 0 when no installed devices exist.
            var statistic = new Statistic<UserStatisticKey, double>(new Dictionary<UserStatisticKey, double>
            {
                {UserStatisticKey.AvailableLicenses, userLicenses},
                {UserStatisticKey.ConsumedLicenses, mismatchedUsers},
                {UserStatisticKey.RegisteredDevices, userDeviceStatistic.DevicesNumber},
                {UserStatisticKey.BonusDevices, oneLicenseDevices},
                {UserStatisticKey.RegisteredUsers, userDeviceStatistic.UsersNumber},
                {UserStatisticKey.AverageDevicesPerUser, installedDevices == 0 ? 0 : (double)installedDevices/(double)userDeviceStatistic.UsersNumber},
                {UserStatisticKey.MismatchedUsers,(mismatchedUsers - oneLicenseDevices - userDeviceStatistic.UsersNumber)}
            });

            return statistic;
        }

        private static int CalculateConsumedLicenses(int devicesPerUser, int oneLicenseUsers, IEnumerable<KeyValuePair<int, int>> overageUsers)
        {
            var consumedLicenses = oneLicenseUsers;

            foreach (var overageUser in overageUsers)
            {
                // Rounds up: a user with 5 devices and a limit of 3 gets 5/3 = 1, and the
                // remainder bumps it to 2 licenses.
                var deviceLicenses = overageUser.Key / devicesPerUser;
                if (overageUser.Key % devicesPerUser != 0)
                    deviceLicenses++;
                consumedLicenses += deviceLicenses*overageUser.Value;
            }
            return consumedLicenses;
        }
    }
}
