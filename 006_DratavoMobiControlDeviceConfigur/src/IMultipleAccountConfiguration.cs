namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Configurations generally only deal with a single account of a particular type. 
    /// There are cases however, such as popular credentials profiles, where the device is
    /// allowed to be configured with multiple account types.
    /// </summary>
    public interface IMultipleAccountConfiguration : IUniquelyCharacterized
    {
        /// <summary>
        /// Provides the number of accounts in this configuration.
        /// </summary>
        int NumberOfAccounts { get; }

        /// <summary>
        /// Splits up this configuration to be composed of a single account per configuration.
        /// 
        /// Generally, use of this should be integrated to work in conjunction with the 
        /// StoreReconcilingProfileTypeHandler. This handler is not currently not supported 
        /// in the new applyprofiles service.
        /// </summary>
        DeviceConfigurationSection[] Split();

        /// <summary>
        /// If there is a hierarchy of account types, this method provides an array of the types that
        /// are a subset. This method exists for the 'StoreReconcilingProfileTypeHandler'.
        /// 
        /// Generally, use of this should be integrated to work in conjunction with the 
        /// StoreReconcilingProfileTypeHandler. This handler is not yet not supported 
        /// in the new applyprofiles service.
        /// </summary>
        System.Type[] GetSubtypes();

        /// <summary>
        /// Determines if the argument subtype is present in the hierarchy of values.
        /// This functionality is here for the StoreReconcilingProfileTypeHandler. This
        /// handler intends to allow a configuration handled by it to accept account types 
        /// further down in the hierarchy.
        /// 
        /// Generally, use of this should be integrated to work in conjunction with the 
        /// StoreReconcilingProfileTypeHandler. This handler is not yet not supported 
        /// in the new applyprofiles service.
        /// </summary>
        bool ContainsSubtype( System.Type accountType );
    }
}
