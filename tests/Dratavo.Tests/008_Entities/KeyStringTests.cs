/*
 * Tests converting attributed classes to a key string and back. Only properties marked
 * KeyStringConst are written, either under their property name or under a key given in the
 * attribute. Booleans and enums are stored as numbers, nested objects and item lists are written
 * too, and a property marked Secure is stored so that its plain text does not appear. Raw keys are
 * read through KeyString.Parse with a backtick separator, and round-tripped objects are compared
 * field by field.
 */
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Entities.Utility;
using Dratavo.Utilities;
using Xunit;

namespace Dratavo.Tests.P008
{
    public class KeyStringTests
    {
        /// <summary>
        /// On is 5, not its position 1, so the stored "5" shows the enum's numeric value is written
        /// rather than its name or ordinal.
        /// </summary>
        public enum Mode { Off = 0, On = 5 }

        [EmbeddedKeyString]
        public class Settings
        {
            [KeyStringConst("host")] public string Host { get; set; }
            [KeyStringConst] public int Port { get; set; }
            [KeyStringConst] public bool Enabled { get; set; }
            [KeyStringConst] public Mode Mode { get; set; }
            [KeyStringConst("pwd"), Secure] public string Password { get; set; }
            public string NotStored { get; set; }
        }

        /// <summary>
        /// Sets AutoIdKey to PID for this item class. The test only checks that a list of these
        /// items is written and read back in order.
        /// </summary>
        [EmbeddedKeyString(AutoIdKey = "PID")]
        public class Item
        {
            [KeyStringConst] public string Name { get; set; }
        }

        [EmbeddedKeyString]
        public class Outer
        {
            [KeyStringConst] public int? Retries { get; set; }
            [KeyStringConst] public Settings Inner { get; set; }
            [KeyStringConst] public IEnumerable<Item> Items { get; set; }
        }

        [Fact]
        public void NullableNestedAndAutoIdItemsAreWrittenAndNestedReadBack()
        {
            var outer = new Outer { Retries = 3, Inner = new Settings { Host = "localhost", Port = 21 }, Items = new[] { new Item { Name = "a" }, new Item { Name = "b" } } };

            var text = outer.ToKeyString();
            var back = text.FromKeyString<Outer>();

            // A nullable int that has a value is stored as its plain digits under the property
            // name.
            Assert.Equal("3", KeyString.Parse(text, '`')["Retries"]);
            Assert.Equal("localhost", back.Inner.Host);
            Assert.Equal(21, back.Inner.Port);
            Assert.Equal(new[] { "a", "b" }, back.Items.Select(i => i.Name));
        }

        [Fact]
        public void RoundTripStoresSecureValueEncoded()
        {
            var settings = new Settings { Host = "localhost", Port = 8080, Enabled = true, Mode = Mode.On, Password = "s3cr3t-pw", NotStored = "x" };

            var text = settings.ToKeyString();
            var keys = KeyString.Parse(text, '`');
            var back = text.FromKeyString<Settings>();

            Assert.Equal("localhost", keys["host"]);
            Assert.Equal("1", keys["Enabled"]);
            Assert.Equal("5", keys["Mode"]);
            Assert.False(keys.ContainsKey("NotStored"));
            // The password's plain text is absent from the output, yet the read-back object has it
            // again, so the stored form is reversible.
            Assert.DoesNotContain("s3cr3t-pw", text);
            Assert.Equal("localhost", back.Host);
            Assert.Equal(8080, back.Port);
            Assert.True(back.Enabled);
            Assert.Equal(Mode.On, back.Mode);
            Assert.Equal("s3cr3t-pw", back.Password);
            Assert.Null(back.NotStored);
        }

        [Fact]
        public void EmptyInputGivesDefaultsAndNullEntityGivesEmptyText()
        {
            // A null entity gives an empty string. An empty string gives a new object with default
            // values, not null.
            Assert.Equal(string.Empty, ((Settings)null).ToKeyString());
            var back = string.Empty.FromKeyString<Settings>();
            Assert.Null(back.Host);
            Assert.False(back.Enabled);
        }
    }
}
