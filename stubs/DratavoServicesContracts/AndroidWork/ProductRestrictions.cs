// Stand-in for the vendor's Android-work relay service contract: the product restriction types.
using System.Runtime.Serialization;

namespace Dratavo.MobiControl.DratavoServicesContracts.AndroidWork.ProductRestrictions
{
    [DataContract]
    [KnownType(typeof(BooleanProductRestriction)), KnownType(typeof(IntegerProductRestriction)), KnownType(typeof(StringProductRestriction))]
    [KnownType(typeof(ChoiceProductRestriction)), KnownType(typeof(MultiselectProductRestriction))]
    public class ProductRestriction
    {
        [DataMember] public string Key { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string Description { get; set; }
    }

    [DataContract] public class BooleanProductRestriction : ProductRestriction { [DataMember] public bool DefaultValue { get; set; } }

    [DataContract] public class IntegerProductRestriction : ProductRestriction { [DataMember] public int DefaultValue { get; set; } }

    [DataContract] public class StringProductRestriction : ProductRestriction { [DataMember] public string DefaultValue { get; set; } }

    [DataContract]
    public class ChoiceProductRestriction : ProductRestriction
    {
        [DataMember] public string DefaultValue { get; set; }
        [DataMember] public string[] Entries { get; set; }
        [DataMember] public string[] EntryValues { get; set; }
    }

    [DataContract]
    public class MultiselectProductRestriction : ProductRestriction
    {
        [DataMember] public string[] DefaultValue { get; set; }
        [DataMember] public string[] Entries { get; set; }
        [DataMember] public string[] EntryValues { get; set; }
    }
}
