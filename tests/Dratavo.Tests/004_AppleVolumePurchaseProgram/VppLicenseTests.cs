using System;
using Dratavo.MobiControl.Apple.VolumePurchaseProgram;
using Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Xunit;

namespace Dratavo.Tests.P004
{
    public class VppLicenseTests
    {
        private static VppAccount Account(int id)
        {
            var token = new VppToken("raw", "token", "Example Org", DateTime.UtcNow.AddYears(1), null, null, null);
            // The account id is assigned as if stored. Licenses here use account 1, so User(_, 1)
            // fits and User(_, 2) does not.
            var account = new VppAccount("account" + id, token, "Example", "CA", null);
            ((IIdentityAssignable)account).AssignId(id);
            return account;
        }

        private static VppUser User(int id, int accountId)
        {
            var user = VppUser.CreateManagedUser("user" + id, Account(accountId));
            // Id 0 leaves the user without an id, which stands for a user not stored yet.
            if (id > 0)
            {
                ((IIdentityAssignable)user).AssignId(id);
            }
            return user;
        }

        [Fact]
        public void License_is_associated_to_one_user_or_device_at_a_time()
        {
            var license = new VppLicense(9001, 3, 1, null);

            license.Associate(User(5, 1));
            Assert.Equal(5, license.VppUserId);
            // While the license is bound, a second association is refused rather than replacing
            // the first, whether to a user or to a device.
            Assert.Throws<InternalLogicException>(() => license.Associate(User(6, 1)));
            Assert.Throws<InternalLogicException>(() => license.AssociateToDevice(new Device { HardwareSerialNumber = "C02X" }));

            // Disassociating frees the license. Binding it to a device then leaves VppUserId null.
            license.Disassociate();
            license.AssociateToDevice(new Device { HardwareSerialNumber = "C02X" });
            Assert.Null(license.VppUserId);
            Assert.Equal("C02X", license.HardwareSerialNumber);
        }

        [Theory]
        [InlineData(0, 1, null)]      // user not stored yet
        [InlineData(5, 2, null)]      // user of another account
        [InlineData(5, 1, "C02X")]    // license already bound to a device
        public void Association_to_a_user_is_refused(int userId, int userAccountId, string boundSerialNumber)
        {
            var license = new VppLicense(9001, 3, 1, boundSerialNumber);

            Assert.Throws<InternalLogicException>(() => license.Associate(User(userId, userAccountId)));
            Assert.Null(license.VppUserId);
        }

        [Theory]
        [InlineData(null)]
        [InlineData(" ")]
        public void Association_to_a_device_without_serial_number_is_refused(string serialNumber)
        {
            var license = new VppLicense(9001, 3, 1, null);

            Assert.Throws<InternalLogicException>(() => license.AssociateToDevice(new Device { HardwareSerialNumber = serialNumber }));
        }

        [Fact]
        public void No_licenses_messages_name_the_bundle_as_application_and_the_device_or_user_as_target()
        {
            Assert.Equal("Assignment of license for application 'com.corp.notes' to device 'DMPX12345678' failed because no licenses are available in the VPP program 'Example'.",
                         OutOfVppLicensesException.AssignLicenseToDeviceFailedNoLicensesAvailable("DMPX12345678", "com.corp.notes", "Example").Message);
            Assert.Equal("Assignment of license for application 'com.corp.notes' to VPP user 'user5' failed because no licenses are available in the VPP program 'Example'.",
                         OutOfVppLicensesException.AssignLicenseToUserFailedNoLicensesAvailable("user5", "com.corp.notes", "Example").Message);
            Assert.Equal("Assignment of license for application 'com.corp.notes' to VPP user 'user5' failed in the VPP program 'Example' because the license was snatched by another user.",
                         NoVppLicensesException.AssignLicenseToUserFailedTryAgainLater("user5", "com.corp.notes", "Example").Message);
        }
    }
}
