/*
 * Checks three framework helpers: the throughput staggering policy, which admits a configured
 * number of dequeues per cycle; the loading caches; and the zip archive helper. The zip tests read
 * small archives kept as base64 constants. Zip wraps one in a fresh MemoryStream per call, so each
 * helper call starts on an unread stream.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Dratavo.MobiControl.Core.Framework;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Moq;
using Xunit;

namespace Dratavo.Tests.P005
{
    public class FrameworkRuleTests
    {
        /// <summary>
        /// An empty, non-numeric or zero setting means no limit, which the rows express as
        /// int.MaxValue.
        /// </summary>
        [Theory]
        [InlineData("3", 3)]
        [InlineData("", int.MaxValue)]
        [InlineData("many", int.MaxValue)]
        [InlineData("0", int.MaxValue)]
        public void StaggeringPolicyAdmitsTheConfiguredNumberPerCycle(string setting, int admitted)
        {
            var settings = new Mock<ISettingProvider>();
            settings.Setup(s => s.GetById(Guid.Empty, TenantSetting.AgentMaxConcurrentCommandThroughput)).Returns(setting);
            var policy = new MaxThroughputStaggeringPolicy(settings.Object);

            // Two cycles show that StartCycle resets the count: with "3", each cycle grants 3 of
            // 10 requests, and Math.Min(int.MaxValue, 10) gives 10 when there is no limit.
            for (var cycle = 0; cycle < 2; cycle++)
            {
                policy.StartCycle();
                var granted = Enumerable.Range(0, 10).Count(i => policy.CanDequeue());
                Assert.Equal(Math.Min(admitted, 10), granted);
            }

            // Only a real limit counts as configured.
            Assert.Equal(admitted != int.MaxValue, policy.IsConfigured());
        }

        [Fact]
        public void StaggeringPolicyTakesANewLimitOnReload()
        {
            var limit = "1";
            var settings = new Mock<ISettingProvider>();
            // Returns with a lambda reads limit on each call, so the policy sees the change below
            // when it reloads.
            settings.Setup(s => s.GetById(Guid.Empty, TenantSetting.AgentMaxConcurrentCommandThroughput)).Returns(() => limit);
            var policy = new MaxThroughputStaggeringPolicy(settings.Object);
            // No StartCycle has run yet: the limit of 1 already applies from construction, so the
            // second request is refused.
            Assert.True(policy.CanDequeue());
            Assert.False(policy.CanDequeue());

            limit = "4";
            policy.ReloadConfiguration();

            // After the reload to a limit of 4, a request is admitted again without a new cycle.
            Assert.True(policy.CanDequeue());
        }

        [Fact]
        public void CacheLoadsOnceUntilClearedAndRetriesAfterAFailedLoad()
        {
            var cache = new Cache<string>(TimeSpan.FromSeconds(5));
            var loads = 0;
            // The failing load makes loads 1 and caches nothing.
            Assert.Throws<InvalidOperationException>(() => cache.GetValue(() => { loads++; throw new InvalidOperationException(); }));

            // Loads again, which makes loads 2; the next call returns the cached "v2" without
            // running its loader.
            Assert.Equal("v2", cache.GetValue(() => "v" + ++loads));
            Assert.Equal("v2", cache.GetValue(() => "v" + ++loads));
            cache.Clear();
            // Clear forces the next call to load again, giving "v3".
            Assert.Equal("v3", cache.GetValue(() => "v" + ++loads));
        }

        [Fact]
        public void TimedCacheReloadsOnceItsLifetimeHasPassed()
        {
            // With a 200 ms lifetime, the second call returns the cached 1, and the call after 300
            // ms of sleep loads again, giving 2.
            var cache = new TimedCache<int>(TimeSpan.FromMilliseconds(200), TimeSpan.FromSeconds(5));
            var loads = 0;
            Assert.Equal(1, cache.GetValue(() => ++loads));
            Assert.Equal(1, cache.GetValue(() => ++loads));
            Thread.Sleep(300);
            Assert.Equal(2, cache.GetValue(() => ++loads));
        }

        // Archives holding "content of <name>" per entry: readme.txt + dir/data.xml, a.txt, x/a.txt.
        private const string ReadmeAndData = "UEsDBBQAAAAAADp4jV0KzfZBFQAAABUAAAAKAAAAcmVhZG1lLnR4dGNvbnRlbnQgb2YgcmVhZG1lLnR4dFBLAwQUAAAAAAA6eI1dvOW8uhcAAAAXAAAADAAAAGRpci9kYXRhLnhtbGNvbnRlbnQgb2YgZGlyL2RhdGEueG1sUEsBAhQDFAAAAAAAOniNXQrN9kEVAAAAFQAAAAoAAAAAAAAAAAAAAIABAAAAAHJlYWRtZS50eHRQSwECFAMUAAAAAAA6eI1dvOW8uhcAAAAXAAAADAAAAAAAAAAAAAAAgAE9AAAAZGlyL2RhdGEueG1sUEsFBgAAAAACAAIAcgAAAH4AAAAAAA==";
        private const string A = "UEsDBBQAAAAAADp4jV3b90f5EAAAABAAAAAFAAAAYS50eHRjb250ZW50IG9mIGEudHh0UEsBAhQDFAAAAAAAOniNXdv3R/kQAAAAEAAAAAUAAAAAAAAAAAAAAIABAAAAAGEudHh0UEsFBgAAAAABAAEAMwAAADMAAAAAAA==";
        private const string XA = "UEsDBBQAAAAAADp4jV08lD7PEgAAABIAAAAHAAAAeC9hLnR4dGNvbnRlbnQgb2YgeC9hLnR4dFBLAQIUAxQAAAAAADp4jV08lD7PEgAAABIAAAAHAAAAAAAAAAAAAACAAQAAAAB4L2EudHh0UEsFBgAAAAABAAEANQAAADcAAAAAAA==";

        private static MemoryStream Zip(string archive)
        {
            return new MemoryStream(Convert.FromBase64String(archive));
        }

        /// <summary>
        /// A plain name matches an entry by suffix, ignoring case ("DATA.XML" finds dir/data.xml).
        /// A regex matches the full entry path. A missing name yields an empty stream.
        /// </summary>
        [Theory]
        [InlineData("DATA.XML", false, "content of dir/data.xml")]
        [InlineData(@"^dir/.*\.xml$", true, "content of dir/data.xml")]
        [InlineData("missing.txt", false, "")]
        public void ZipHelperFindsAnEntryBySuffixOrPattern(string name, bool regex, string expected)
        {
            using (var zip = Zip(ReadmeAndData))
            using (var entry = ZipArchiveHelper.ExtractFileFromZip(zip, name, regex))
            {
                Assert.Equal(expected, Encoding.UTF8.GetString(((MemoryStream)entry).ToArray()));
            }
        }

        [Fact]
        public void ZipHelperWrapsFailuresAndExtractsToAFolder()
        {
            // A null stream gives null and a null name gives false rather than throwing; "A.TXT"
            // is found as x/a.txt by a case-insensitive suffix match.
            Assert.Null(ZipArchiveHelper.ExtractFileFromZip(null, "a.txt"));
            Assert.False(ZipArchiveHelper.IsFilePresentInZip(Zip(A), null));
            Assert.True(ZipArchiveHelper.IsFilePresentInZip(Zip(XA), "A.TXT"));
            // Bytes that are not an archive make the helper throw ZipArchiveException, with the
            // InvalidDataException as its inner exception.
            var error = Assert.Throws<ZipArchiveException>(() => ZipArchiveHelper.ExtractFileFromZip(new MemoryStream(new byte[] { 1, 2, 3 }), "a.txt"));
            Assert.IsType<InvalidDataException>(error.InnerException);
            Assert.Throws<ZipArchiveException>(() => ZipArchiveHelper.Extract((Stream)null, Path.GetTempPath()));

            var folder = Path.Combine(Path.GetTempPath(), "p005-zip-" + Guid.NewGuid().ToString("N"));
            try
            {
                ZipArchiveHelper.Extract(Zip(XA), folder);
                Assert.Equal("content of x/a.txt", File.ReadAllText(Path.Combine(folder, "x", "a.txt")));
                // Extracting again into the same folder, where x/a.txt now exists, throws
                // ZipArchiveException.
                Assert.Throws<ZipArchiveException>(() => ZipArchiveHelper.Extract(Zip(XA), folder));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
