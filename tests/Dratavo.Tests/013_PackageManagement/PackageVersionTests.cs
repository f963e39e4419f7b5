/*
 * Tests the package model: how a package picks its latest active version, how major.minor build
 * versions are compared, how install prompt settings are parsed from package data, and which
 * constructor arguments are refused with which exception. The Version helper fixes every other
 * constructor argument, so each test varies only the build version, package data, file id or file
 * size.
 */
using System;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.PackageManagement.Model;
using Xunit;

namespace Dratavo.Tests.P013
{
    public class PackageVersionTests
    {
        private static PackageVersion Version(string buildVersion, string packageData = null, int fileId = 1, int fileSize = 10)
        {
            return new PackageVersion("1", buildVersion, "10", "ARM", "Android", "Example", "pkg/app.pcg", null,
                fileSize, 0, 20, DateTime.UtcNow, 1, packageData, fileId);
        }

        [Fact]
        public void Last_version_of_a_package_is_the_highest_active_build_in_numeric_order()
        {
            var package = new Package("ref-1", DeviceFamily.iOS, "App", null, 1);
            package.PackageVersions.Add(Version("1.9"));
            package.PackageVersions.Add(Version("1.10"));
            package.PackageVersions.Add(Version("1.2"));
            // Ordering is numeric per part, so 1.10 ranks above 1.9 even though it sorts lower as
            // text.
            Assert.Equal("1.10", package.LastVersion.BuildVersion);

            package.GetPackageVersionByBuildVersion("1.10").Delete();

            // Once 1.10 is deleted it no longer counts as active, so LastVersion falls back to 1.9
            // and only two active versions remain.
            Assert.Equal("1.9", package.LastVersion.BuildVersion);
            Assert.Equal(2, package.ActivePackageVersions.Count());
        }

        [Theory]
        [InlineData("1.9", "1.10", -1)]
        [InlineData("2.0", "1.10", 1)]
        [InlineData("1.05", "1.5", 0)]
        public void Comparer_orders_both_parts_numerically(string left, string right, int expected)
        {
            // Each side is split into two integers, so 1.05 and 1.5 compare equal because 05 and 5
            // parse to the same number.
            Assert.Equal(expected, new PackageVersionComparer().Compare(left, right));
        }

        [Theory]
        [InlineData("1")]
        [InlineData("1.2.3")]
        [InlineData("1.x")]
        public void Comparer_rejects_a_version_that_is_not_two_numbers(string version)
        {
            // A version without exactly two numeric parts throws InternalLogicException, whichever
            // argument carries it.
            Assert.Throws<InternalLogicException>(() => new PackageVersionComparer().Compare(version, "1.0"));
            Assert.Throws<InternalLogicException>(() => new PackageVersionComparer().Compare("1.0", version));
        }

        [Theory]
        [InlineData("prompt=1;promptmsg=Install now?;prompttimeout=30", true, "Install now?", 30)]
        [InlineData("prompt=0;promptmsg=Later", false, "Later", 0)]
        [InlineData("prompt=false", true, null, 0)]
        [InlineData(null, false, null, 0)]
        public void Version_reads_its_install_prompt_from_package_data(string packageData, bool prompt, string message, int timeout)
        {
            // Package data is a semicolon-separated list of key=value pairs; a missing promptmsg
            // gives a null message, a missing prompttimeout gives 0, and null data gives all three
            // defaults.
            var version = Version("1.0", packageData);

            Assert.Equal(prompt, version.InstallPrompt);
            Assert.Equal(message, version.InstallPromptMessage);
            Assert.Equal(timeout, version.InstallPromptTimeout);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(-5)]
        public void Version_without_content_is_refused(int fileSize)
        {
            // A file size of zero or below makes the PackageVersion constructor throw.
            Assert.Throws<InternalLogicException>(() => Version("1.0", fileSize: fileSize));
        }

        [Theory]
        [InlineData(" ", DeviceFamily.iOS, "App", 1)]
        [InlineData("ref-1", DeviceFamily.NotSpecified, "App", 2)]
        [InlineData("ref-1", DeviceFamily.iOS, "", 1)]
        public void Package_refuses_missing_reference_name_or_device_family(string referenceId, DeviceFamily family, string name, int errorCode)
        {
            var error = Assert.Throws<BusinessLogicException>(() => new Package(referenceId, family, name, null, 1));
            // A whitespace-only reference id and an empty name share error code 1, while an
            // unspecified device family gives code 2.
            Assert.Equal(errorCode, error.ErrorCode);
        }
    }
}
