/*
 * Read-only data carriers for the Android-work relay's answers. Each class takes all its values in
 * the constructor and exposes them through properties with private setters. No constructor checks
 * its arguments, and arrays are stored by reference, so a caller that keeps an array can still
 * change its contents. BatchResponseItem reports one key of a batch call with either a value or an
 * error message.
 */
namespace Dratavo.Integration.AndroidWork.Model
{
    /// <summary>An enterprise bound to the Android-work relay.</summary>
    public class EnterpriseBinding
    {
        public EnterpriseBinding(string name, string primaryDomain, string enterpriseId, string enterpriseKind)
        {
            Name = name;
            PrimaryDomain = primaryDomain;
            EnterpriseId = enterpriseId;
            EnterpriseKind = enterpriseKind;
        }

        public string Name { get; private set; }
        public string PrimaryDomain { get; private set; }
        public string EnterpriseId { get; private set; }
        public string EnterpriseKind { get; private set; }
    }

    public class Capability
    {
        public Capability(string id, string state)
        {
            Id = id;
            State = state;
        }

        public string Id { get; private set; }
        /// <summary>
        /// The state is kept as text; nothing here restricts its values.
        /// </summary>
        public string State { get; private set; }
    }

    public class ProductCapability
    {
        public ProductCapability(string productId, Capability[] capabilities)
        {
            ProductId = productId;
            Capabilities = capabilities;
        }

        public string ProductId { get; private set; }
        public Capability[] Capabilities { get; private set; }
    }

    public class ProductCollection
    {
        public ProductCollection(string id, string name, string[] productIds)
        {
            Id = id;
            Name = name;
            ProductIds = productIds;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
        public string[] ProductIds { get; private set; }
    }

    /// <summary>A user of the enterprise as the Android-work relay knows it.</summary>
    public class User
    {
        public User(string id, string email, string firstName, string lastName)
        {
            Id = id;
            Email = email;
            FirstName = firstName;
            LastName = lastName;
        }

        public string Id { get; private set; }
        public string Email { get; private set; }
        public string FirstName { get; private set; }
        public string LastName { get; private set; }
    }

    public class GroupLicense
    {
        public GroupLicense(string acquisitionKind, string approved, string productId, int provisionedLicenses, int purchasedLicenses)
        {
            AcquisitionKind = acquisitionKind;
            Approved = approved;
            ProductId = productId;
            ProvisionedLicenses = provisionedLicenses;
            PurchasedLicenses = purchasedLicenses;
        }

        public string AcquisitionKind { get; private set; }
        /// <summary>
        /// Held as text rather than a bool, so callers compare strings.
        /// </summary>
        public string Approved { get; private set; }
        public string ProductId { get; private set; }
        /// <summary>
        /// The two counts are independent; nothing here keeps the provisioned count at or below the
        /// purchased count.
        /// </summary>
        public int ProvisionedLicenses { get; private set; }
        public int PurchasedLicenses { get; private set; }
    }

    /// <summary>One entry of a batch answer: the value, or the error the service gave for its key.</summary>
    public class BatchResponseItem<TKey, TValue>
    {
        /// <summary>
        /// Success constructor: ErrorMessage stays null.
        /// </summary>
        public BatchResponseItem(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// Failure constructor: Value stays default(TValue), which is null for reference types, so
        /// callers tell the cases apart by whether ErrorMessage is non-null.
        /// </summary>
        public BatchResponseItem(TKey key, string errorMessage)
        {
            Key = key;
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Both constructors set the key, so every item names what it answers for.
        /// </summary>
        public TKey Key { get; private set; }
        public TValue Value { get; private set; }
        public string ErrorMessage { get; private set; }
    }
}
