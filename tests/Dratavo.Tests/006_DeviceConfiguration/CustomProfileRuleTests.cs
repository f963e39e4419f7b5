/*
 * Checks that CustomProfileSection.Validate parses each profile's plist payload and reports
 * unparsable payloads and repeated identifiers by their error codes.
 */
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model.iOS;
using Xunit;

namespace Dratavo.Tests.P006
{
    public class CustomProfileRuleTests
    {
        /// <summary>
        /// Builds a minimal plist whose top-level PayloadIdentifier and PayloadUUID are the given
        /// values, with one nested payload whose identifier and UUID add .wifi and -1.
        /// </summary>
        private static string Plist(string identifier, string uuid)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><plist version=\"1.0\"><dict>"
                + "<key>PayloadContent</key><array><dict><key>PayloadIdentifier</key><string>" + identifier + ".wifi</string><key>PayloadUUID</key><string>" + uuid + "-1</string></dict></array>"
                + "<key>PayloadDisplayName</key><string>Office</string><key>PayloadIdentifier</key><string>" + identifier + "</string><key>PayloadUUID</key><string>" + uuid + "</string></dict></plist>";
        }

        private static CustomProfileSection Section(params string[] payloads)
        {
            return new CustomProfileSection { Profiles = payloads.Select(p => new CustomProfile { Payload = p }).ToArray() };
        }

        [Fact]
        public void Validate_ReadsPayloads_RejectsUnparsableAndDuplicatedIds()
        {
            // Distinct identifiers give no errors, and UniqueCharacteristic is the first profile's
            // identifier.
            var section = Section(Plist("com.example.a", "A"), Plist("com.example.b", "B"));
            Assert.Empty(section.Validate());
            Assert.Equal("com.example.a", section.UniqueCharacteristic);

            // The same identifier with different UUIDs gives a single 412 error; text that is not
            // a plist gives a single 411.
            Assert.Equal(412, Assert.Single(Section(Plist("com.example.a", "A"), Plist("com.example.a", "B")).Validate()).ErrorCode);
            Assert.Equal(411, Assert.Single(Section("not a plist").Validate()).ErrorCode);
        }
    }
}
