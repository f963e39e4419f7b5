/*
 * Tests how Enterprise merges approved products and per-rule collections of configured products.
 * Helpers build products with assigned ids, an enterprise whose approved entries already carry
 * ids, and configured products grouped under a rule id. Each test then calls
 * UpdateApprovedProducts, UpdateRuleCollection, UnbindRule, CollectionWasUpdated or
 * CollectionWasDeleted and checks the enterprise's state afterwards. The theory pairs an approved
 * restriction with a submitted value. ValueOf turns the value that survives into text, which is
 * compared with the expected string, or with null when the value is dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.AndroidWork;
using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.MobiControl.Entities;
using Xunit;

namespace Dratavo.Tests.P002
{
    public class EnterpriseTests
    {
        /// <summary>
        /// Uses the Android product id as both of the first two constructor values. The
        /// restrictions become the product's approved restrictions, which the restriction theory
        /// checks values against.
        /// </summary>
        private static Product NewProduct(int id, string androidProductId, params ProductRestriction[] restrictions)
        {
            // The id is set through the IIdentityAssignable interface, so a test can give a
            // product an identity without storing it.
            var product = new Product(androidProductId, androidProductId, "Author", new Uri("http://localhost/icon.png"),
                new Uri("http://localhost/details"), new List<ProductRestriction>(restrictions));
            ((IIdentityAssignable)product).AssignId(id);
            return product;
        }

        /// <summary>An enterprise whose approved products are already stored (approval ids assigned).</summary>
        private static Enterprise NewEnterprise(params Product[] products)
        {
            var enterprise = new Enterprise("example.local", "Example", "LC0001", DateTime.UtcNow);
            enterprise.UpdateApprovedProducts(products);
            // The pre-increment in the loop gives the first approved entry id 101, so two products
            // get 101 and 102. These ids are separate from the ids given to the products
            // themselves.
            var id = 100;
            foreach (IIdentityAssignable approved in enterprise.ApprovedProducts)
            {
                approved.AssignId(++id);
            }
            return enterprise;
        }

        /// <summary>
        /// The third constructor value is always null here. The mandatory flag and the restriction
        /// values are the only things these tests vary.
        /// </summary>
        private static ConfiguredProduct Configured(string androidProductId, bool mandatory = false, params ProductRestrictionValue[] values)
        {
            return new ConfiguredProduct(androidProductId, mandatory, null, new List<ProductRestrictionValue>(values));
        }

        private static ConfiguredProductCollection Collection(int ruleId, string name, params ConfiguredProduct[] products)
        {
            return new ConfiguredProductCollection(ruleId, name, new List<ConfiguredProduct>(products));
        }

        [Fact]
        public void Enterprise_approves_products_and_keeps_one_collection_per_rule()
        {
            var enterprise = NewEnterprise(NewProduct(1, "com.a"), NewProduct(2, "com.b"));
            Assert.Equal(new[] { "com.a", "com.b" }, enterprise.ApprovedProducts.Select(p => p.AndroidProductId));

            // Rule 7 is submitted twice with a new name and one extra product. The test expects
            // the second call to update the existing collection in place, so rule 7 still has only
            // one collection.
            enterprise.UpdateRuleCollection(Collection(7, "Sales", Configured("com.a")));
            enterprise.UpdateRuleCollection(Collection(7, "Sales team", Configured("com.a"), Configured("com.b")));
            enterprise.UpdateRuleCollection(Collection(8, "Support", Configured("COM.B")));

            Assert.Equal(2, enterprise.Collections.Count);
            var sales = enterprise.Collections.Single(c => c.RuleId == 7);
            Assert.Equal("Sales team", sales.Name);
            Assert.Equal(new[] { "com.a", "com.b" }, sales.Select(p => p.AndroidProductId));
            // A collection that has just been created or changed asks for an update until
            // CollectionWasUpdated is called for it.
            Assert.True(sales.IsUpdateRequired);
            // the approval match ignores case; the collection holds the approved product's id
            Assert.Equal("com.b", enterprise.Collections.Single(c => c.RuleId == 8).Single().AndroidProductId);
        }

        [Fact]
        public void Approved_products_merge_adds_new_and_drops_unlisted()
        {
            var enterprise = NewEnterprise(NewProduct(1, "com.a"), NewProduct(2, "com.b"));
            // This reference is kept so that a later assertion can show that the merge reuses the
            // existing approval object for a product that is still listed.
            var kept = enterprise.ApprovedProducts.Single(p => p.AndroidProductId == "com.a");

            // com.a is listed again, com.b is left out and com.c is new. The expected result is
            // com.a and com.c, with com.a still first.
            enterprise.UpdateApprovedProducts(new[] { NewProduct(1, "com.a"), NewProduct(3, "com.c") });

            Assert.Equal(new[] { "com.a", "com.c" }, enterprise.ApprovedProducts.Select(p => p.AndroidProductId));
            // The approval entry for com.a is reused, not replaced, so its id (101) carries over.
            Assert.Same(kept, enterprise.ApprovedProducts.First());
        }

        [Fact]
        public void Rule_collection_merge_adds_updates_and_removes_products()
        {
            var enterprise = NewEnterprise(NewProduct(1, "com.a"), NewProduct(2, "com.b"), NewProduct(3, "com.c"));
            enterprise.UpdateRuleCollection(Collection(7, "Sales", Configured("com.a"), Configured("com.b")));
            var sales = enterprise.Collections.Single();
            // Marks the collection as pushed, which clears IsUpdateRequired. Only the change that
            // follows can set the flag again.
            enterprise.CollectionWasUpdated(sales);

            // Three changes in one merge: com.a becomes mandatory, com.b is removed and com.c is
            // added.
            enterprise.UpdateRuleCollection(Collection(7, "Sales", Configured("com.a", true), Configured("com.c")));

            // The merge changes the existing collection object in place.
            Assert.Same(sales, enterprise.Collections.Single());
            // Sorted before comparing because the test does not fix the order of merged products.
            Assert.Equal(new[] { "com.a", "com.c" }, sales.Select(p => p.AndroidProductId).OrderBy(p => p));
            Assert.True(sales.Single(p => p.AndroidProductId == "com.a").IsMandatory);
            Assert.True(sales.IsUpdateRequired);

            // the same content again changes nothing, so no push to the store is asked for
            enterprise.CollectionWasUpdated(sales);
            enterprise.UpdateRuleCollection(Collection(7, "Sales", Configured("com.a", true), Configured("com.c")));
            Assert.False(sales.IsUpdateRequired);
        }

        [Fact]
        public void Invalid_collection_is_refused_with_every_error_code_and_leaves_the_enterprise_unchanged()
        {
            var enterprise = NewEnterprise(NewProduct(1, "com.a"));

            // Two faults at once: com.a appears twice and com.x is not an approved product. Both
            // faults are reported together in one AggregateException.
            var error = Assert.Throws<AggregateException>(() => enterprise.UpdateRuleCollection(
                Collection(7, "Sales", Configured("com.a"), Configured("com.a"), Configured("com.x"))));

            // Each fault adds one AndroidWorkException, and the codes are expected in exactly this
            // order.
            Assert.Equal(new[] { 1108, 1109 }, error.InnerExceptions.Cast<AndroidWorkException>().Select(e => e.ErrorCode));
            // Because the collection is refused as a whole, nothing is stored, not even the valid
            // com.a.
            Assert.Empty(enterprise.Collections);
        }

        [Fact]
        public void Collection_with_a_private_product_not_yet_approved_is_saved()
        {
            var enterprise = NewEnterprise(NewProduct(1, "com.a"));
            var privateProduct = Configured("com.p");
            // Marking the product private lets it into the collection even though com.p was never
            // approved.
            privateProduct.IsPrivate = true;

            enterprise.UpdateRuleCollection(Collection(7, "Sales", Configured("com.a"), privateProduct));

            Assert.Equal(new[] { "com.a", "com.p" }, enterprise.Collections.Single().Select(p => p.AndroidProductId));
        }

        [Fact]
        public void Unbinding_a_rule_flags_its_collection_and_deletion_removes_it()
        {
            var enterprise = NewEnterprise(NewProduct(1, "com.a"));
            enterprise.UpdateRuleCollection(Collection(7, "Sales", Configured("com.a")));
            var sales = enterprise.Collections.Single();

            // Unbinding clears the rule id but keeps the collection, so it can still be found and
            // deleted later.
            enterprise.UnbindRule(7);
            Assert.Null(sales.RuleId);
            Assert.Same(sales, enterprise.Collections.Single());

            // Deletion is a separate step that removes the collection object from the enterprise.
            enterprise.CollectionWasDeleted(sales);
            Assert.Empty(enterprise.Collections);
        }

        /// <summary>
        /// Each row holds the approved restriction, the submitted value, and the expected text of
        /// the kept value. A null in the third place means the value is dropped. Choice and
        /// multiselect restrictions get the same entry labels and keys; the submitted values are
        /// matched against the keys a, b and c.
        /// </summary>
        public static IEnumerable<object[]> RestrictionValues()
        {
            var entries = new[] { "Alpha", "Beta", "Gamma" };
            var keys = new[] { "a", "b", "c" };
            // good values of each kind are kept
            yield return new object[] { new BooleanProductRestriction("wifi", "Wi-Fi", null, false), new BooleanProductRestrictionValue("wifi", true), "True" };
            yield return new object[] { new IntegerProductRestriction("max", "Max", null, 5), new IntegerProductRestrictionValue("max", 9), "9" };
            yield return new object[] { new StringProductRestriction("url", "URL", null, ""), new StringProductRestrictionValue("url", "http://localhost/"), "http://localhost/" };
            yield return new object[] { new ChoiceProductRestriction("mode", "Mode", null, "a", entries, keys), new ChoiceProductRestrictionValue("mode", "b"), "b" };
            // A null choice is replaced by the restriction's default key, so the expected result
            // is "a".
            yield return new object[] { new ChoiceProductRestriction("mode", "Mode", null, "a", entries, keys), new ChoiceProductRestrictionValue("mode", null), "a" };
            yield return new object[] { new MultiselectProductRestriction("apps", "Apps", null, new[] { "a" }, entries, keys), new MultiselectProductRestrictionValue("apps", new[] { "b", "c" }), "b,c" };
            // bad values are dropped
            yield return new object[] { new ChoiceProductRestriction("mode", "Mode", null, "a", entries, keys), new ChoiceProductRestrictionValue("mode", "z"), null };
            // A multiselect value is dropped as a whole if any one of its keys is unknown; "b"
            // alone would have been valid.
            yield return new object[] { new MultiselectProductRestriction("apps", "Apps", null, new[] { "a" }, entries, keys), new MultiselectProductRestrictionValue("apps", new[] { "b", "z" }), null };
            // The key matches, but a Boolean value does not fit a string restriction, so it is
            // dropped.
            yield return new object[] { new StringProductRestriction("wifi", "Wi-Fi", null, ""), new BooleanProductRestrictionValue("wifi", true), null };
            // The value's key "other" names no restriction on the product, so it is dropped.
            yield return new object[] { new BooleanProductRestriction("wifi", "Wi-Fi", null, false), new BooleanProductRestrictionValue("other", true), null };
        }

        [Theory]
        [MemberData(nameof(RestrictionValues))]
        public void Restriction_values_are_kept_when_they_fit_the_approved_restriction(ProductRestriction restriction, ProductRestrictionValue value, string expected)
        {
            var enterprise = NewEnterprise(NewProduct(1, "com.a", restriction));

            enterprise.UpdateRuleCollection(Collection(7, "Sales", Configured("com.a", false, value)));

            var values = enterprise.Collections.Single().Single().ProductRestrictionValues;
            // SingleOrDefault gives null when every value was dropped, which matches the null
            // expected in the rows with bad values.
            Assert.Equal(expected, values.Select(ValueOf).SingleOrDefault());
            // Each kept value is linked to the very restriction instance held by the approved
            // product, not to a copy.
            Assert.All(values, v => Assert.Same(restriction, v.ProductRestriction));
        }

        /// <summary>
        /// Turns a value of any of the five kinds into the text used in the rows above.
        /// </summary>
        private static string ValueOf(ProductRestrictionValue value)
        {
            switch (value)
            {
                // bool.ToString gives "True" with a capital T, which is why the Boolean row
                // expects that spelling.
                case BooleanProductRestrictionValue v: return v.Value.ToString();
                case IntegerProductRestrictionValue v: return v.Value.ToString();
                case StringProductRestrictionValue v: return v.Value;
                case ChoiceProductRestrictionValue v: return v.Value;
                // Keys are joined with a comma and no space, so the keys b and c become "b,c".
                case MultiselectProductRestrictionValue v: return string.Join(",", v.Value);
                // A new value kind added without a case here fails the theory instead of being
                // compared as null.
                default: throw new ArgumentOutOfRangeException(nameof(value));
            }
        }
    }
}
