/*
 * Tests DeviceConfigurationComparer.Compare, which decides whether two configuration sections are
 * equal by value. Section builds a certificate section whose only varying field is the Crl flag of
 * the first nested AppRevocation. The tests check nested objects, list order, repeated items,
 * lists on both sides, mismatched section types and an unknown section type.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung;
using CertificateSection = Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.CertificateSection;
using Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison;
using System;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Xunit;
using WinPhoneRemoteControlSection = Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.RemoteControlSection;

namespace Dratavo.Tests.P006
{
    public class SectionComparisonTests
    {
        /// <summary>
        /// The crl argument changes only the Mail application's Crl flag, so two sections built
        /// with different arguments differ in exactly one nested field.
        /// </summary>
        private static CertificateSection Section(bool crl)
        {
            return new CertificateSection
            {
                Id = 1,
                CertificateIds = new[] { 3, 4 },
                CertificateTemplateIds = new int[0],
                Applications = new[]
                {
                    new AppRevocation { Name = "Mail", BundleId = "com.mail", Ocsp = true, Crl = crl },
                    new AppRevocation { Name = "Web", BundleId = "com.web", Ocsp = false, Crl = false },
                },
            };
        }

        [Fact]
        public void Compare_EqualSections_True_NestedAppRevocationDiffers_False()
        {
            Assert.True(DeviceConfigurationComparer.Compare(Section(true), Section(true)));
            Assert.False(DeviceConfigurationComparer.Compare(Section(true), Section(false)));
        }

        /// <summary>
        /// A section type with no comparison rule, used to show that Compare throws instead of
        /// guessing.
        /// </summary>
        private class UnknownSection : DeviceConfigurationSection
        {
        }

        [Fact]
        public void Compare_Rules_ListsIgnoreOrderNotCount_TypesMustMatch()
        {
            var reordered = Section(true);
            reordered.CertificateIds = new[] { 4, 3 };
            // The same certificate ids in another order count as equal.
            Assert.True(DeviceConfigurationComparer.Compare(Section(true), reordered));

            reordered.CertificateIds = new[] { 4, 3, 3 };
            // One extra 3 makes the lists differ, so the comparison checks how many times each
            // item appears, not just which items appear.
            Assert.False(DeviceConfigurationComparer.Compare(Section(true), reordered));

            // each item is matched once, so a repeated item must be repeated alike
            Assert.False(DeviceConfigurationComparer.Compare(new CertificateSection { CertificateIds = new[] { 3, 3, 4 } }, new CertificateSection { CertificateIds = new[] { 3, 4, 5 } }));
            // Same length and same distinct values, but 3 appears twice on one side and 4 twice on
            // the other, so the lists are not equal.
            Assert.False(DeviceConfigurationComparer.Compare(new CertificateSection { CertificateIds = new[] { 3, 3, 4 } }, new CertificateSection { CertificateIds = new[] { 3, 4, 4 } }));
            var twice = Section(true);
            twice.Applications = new[] { new AppRevocation { Name = "Mail" }, new AppRevocation { Name = "Mail" } };
            reordered.Applications = new[] { new AppRevocation { Name = "Mail" }, new AppRevocation { Name = "Mail" } };
            // The ids are put back to match twice, so the two duplicated Mail applications are the
            // only thing being compared.
            reordered.CertificateIds = new[] { 3, 4 };
            Assert.True(DeviceConfigurationComparer.Compare(twice, reordered));

            reordered.CertificateIds = null;
            Assert.False(DeviceConfigurationComparer.Compare(Section(true), reordered));

            // Order is ignored for string lists too, such as Windows Phone skins.
            Assert.True(DeviceConfigurationComparer.Compare(new WinPhoneRemoteControlSection { Skins = new[] { "a", "b" } }, new WinPhoneRemoteControlSection { Skins = new[] { "b", "a" } }));
            Assert.False(DeviceConfigurationComparer.Compare(new WinPhoneRemoteControlSection { Skins = new[] { "a" } }, new WinPhoneRemoteControlSection { Skins = new[] { "c" } }));
            // Sections of different types are never equal, even when both are empty.
            Assert.False(DeviceConfigurationComparer.Compare(new CertificateSection(), new Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.RemoteControlSection()));
            Assert.Throws<NotImplementedException>(() => DeviceConfigurationComparer.Compare(new UnknownSection(), new UnknownSection()));
        }
    }
}
