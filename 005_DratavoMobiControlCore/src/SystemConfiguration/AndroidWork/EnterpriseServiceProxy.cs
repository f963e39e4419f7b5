/*
 * Turns calls on the Android work enterprise interface into requests on a WCF service contract,
 * converting between integration model types and contract types in both directions. Each public
 * method validates its arguments, builds a request object and passes a lambda to one of the two
 * ExecuteRequest overloads. Those overloads get a fresh channel factory from the injected
 * delegate, run the call on a new channel and close the factory. Every call also sends the
 * installation data, which is built lazily on first use and cached per instance. Service faults
 * that carry an integration error become integration exceptions, and restriction and account-state
 * types are converted by AutoMapper maps registered once in the static constructor.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using AutoMapper;
using Dratavo.Integration.AndroidWork;
using Dratavo.Integration.AndroidWork.Model;
using Dratavo.MobiControl.Core.Licensing.Internal;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.AndroidWork;
using EnterpriseBinding = Dratavo.Integration.AndroidWork.Model.EnterpriseBinding;
using Product = Dratavo.MobiControl.AndroidWork.Model.Product;
using ProductCapability = Dratavo.Integration.AndroidWork.Model.ProductCapability;
using Capability = Dratavo.Integration.AndroidWork.Model.Capability;
using IntegrationAuthenticationException = Dratavo.Integration.AndroidWork.IntegrationAuthenticationException;
using ProductCollection = Dratavo.Integration.AndroidWork.Model.ProductCollection;
using User = Dratavo.Integration.AndroidWork.Model.User;
using AccountState = Dratavo.MobiControl.AndroidWork.Model.AccountState;
using DeviceAccountState = Dratavo.MobiControl.DratavoServicesContracts.AndroidWork.DeviceAccountState;
using GroupLicense = Dratavo.Integration.AndroidWork.Model.GroupLicense;
using ModelProductRestrictions = Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using ContractProductRestrictions = Dratavo.MobiControl.DratavoServicesContracts.AndroidWork.ProductRestrictions;

namespace Dratavo.MobiControl.Core.SystemConfiguration.AndroidWork
{
    /// <summary>
    /// Holds no channel between calls; the only state kept from one request to the next is the
    /// cached installation data.
    /// </summary>
    public class EnterpriseServiceProxy : IEnterpriseApiClient
    {
        /// <summary>
        /// Invoked on every request, and the factory it returns is closed when that request ends,
        /// whether the call succeeded or threw.
        /// </summary>
        private readonly Func<ChannelFactory<IEnterpriseService>> _androidWorkEnterpriseServiceChannelFactoryFunc;

        /// <summary>
        /// Stays null until the first request reads InstallationData; after that the same object is
        /// sent with every call from this instance.
        /// </summary>
        private McInstallationData _installationData;

        /// <summary>
        /// Read inside each request lambda, so it is evaluated while ExecuteRequest's try block
        /// runs; if building it throws, the finally block still closes the factory.
        /// </summary>
        private McInstallationData InstallationData
        {
            get
            {
                if (_installationData == null)
                {
                    // The activation data factory is handed the invariant culture rather than the
                    // current thread's culture.
                    _installationData = McInstallationDataFactory.Create(ActivationDataFactory.Create(CultureInfo.InvariantCulture));
                    // The field is already assigned at this point, so reading the property returns
                    // it directly without re-entering this branch. The id is upper-cased once, so
                    // every request sends it in the same case; for example, "ab12" goes out as
                    // "AB12".
                    _installationData.InstallationId = InstallationData.InstallationId.ToUpperInvariant();
                }
                return _installationData;
            }
        }

        /// <summary>
        /// A static constructor runs once, before the type is first used, so the maps exist before
        /// any instance calls Mapper.Map. It configures the process-wide static Mapper, so other
        /// code that uses the static Mapper shares this configuration.
        /// </summary>
        static EnterpriseServiceProxy()
        {
            // The account-state map is registered with ReverseMap, so SetDeviceAccountState and
            // GetDeviceAccountState convert in both directions from one definition.
            Mapper.Initialize(cfg => {
            // The Include calls make the base map polymorphic. Mapping a contract
            // ProductRestriction whose runtime type is IntegerProductRestriction yields a model
            // IntegerProductRestriction rather than a bare base instance, and
            // BuildProductRestriction relies on this.
            cfg.CreateMap<ContractProductRestrictions.ProductRestriction, ModelProductRestrictions.ProductRestriction>()
                .Include<ContractProductRestrictions.BooleanProductRestriction, ModelProductRestrictions.BooleanProductRestriction>()
                .Include<ContractProductRestrictions.IntegerProductRestriction, ModelProductRestrictions.IntegerProductRestriction>()
                .Include<ContractProductRestrictions.StringProductRestriction, ModelProductRestrictions.StringProductRestriction>()
                .Include<ContractProductRestrictions.ChoiceProductRestriction, ModelProductRestrictions.ChoiceProductRestriction>()
                .Include<ContractProductRestrictions.MultiselectProductRestriction, ModelProductRestrictions.MultiselectProductRestriction>();

            // Restrictions

            cfg.CreateMap<ContractProductRestrictions.BooleanProductRestriction, ModelProductRestrictions.BooleanProductRestriction>();
            // Together with the Boolean map above, these derived maps are what the Include calls
            // dispatch to; an Include only picks which derived map to use, so each pair also needs
            // its own CreateMap.
            cfg.CreateMap<ContractProductRestrictions.IntegerProductRestriction, ModelProductRestrictions.IntegerProductRestriction>();
            cfg.CreateMap<ContractProductRestrictions.StringProductRestriction, ModelProductRestrictions.StringProductRestriction>();
            cfg.CreateMap<ContractProductRestrictions.ChoiceProductRestriction, ModelProductRestrictions.ChoiceProductRestriction>();
            cfg.CreateMap<ContractProductRestrictions.MultiselectProductRestriction, ModelProductRestrictions.MultiselectProductRestriction>();

            // Account

            cfg.CreateMap<AccountState, DeviceAccountState>()
                .ReverseMap();
            });
        }

        /// <summary>
        /// Only stores the delegate; no channel factory is created until the first request.
        /// </summary>
        public EnterpriseServiceProxy(Func<ChannelFactory<IEnterpriseService>> androidWorkEnterpriseServiceChannelFactoryFunc)
        {
            _androidWorkEnterpriseServiceChannelFactoryFunc = androidWorkEnterpriseServiceChannelFactoryFunc;
        }

        /// <summary>
        /// Both arguments are checked for null only, so empty strings reach the service. The token
        /// travels in a separate Authorization object beside the request, not inside it.
        /// </summary>
        public EnterpriseBinding InsertEnterpriseBinding(string primaryDomain, string token)
        {
            if (token == null)
            {
                throw new ArgumentNullException("token");
            }

            if (primaryDomain == null)
            {
                throw new ArgumentNullException("primaryDomain");
            }

            var r = new AddEnterpriseBindingRequest
                    {
                        PrimaryDomain = primaryDomain
                    };

            var authorizationContract = new Authorization
                                        {
                                            Token = token
                                        };

            // The reply is copied field by field into the integration model's EnterpriseBinding,
            // so the caller receives a model type, not the contract type.
            var enterpriseBinding = ExecuteRequest(channel => channel.AddEnterpriseBinding(InstallationData, r, authorizationContract));

            return new EnterpriseBinding(
                enterpriseBinding.Name,
                enterpriseBinding.PrimaryDomain,
                enterpriseBinding.EnterpriseId,
                enterpriseBinding.EnterpriseKind);
        }

        /// <summary>
        /// Only null is rejected. The service reply is not read, and a fault from the call surfaces
        /// as whatever HandleFaultException produces.
        /// </summary>
        public void DeleteEnterpriseBinding(string enterpriseId)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            var r = new EnterpriseRequest
            {
                EnterpriseId = enterpriseId
            };
            ExecuteRequest(channel => channel.DeleteEnterpriseBinding(InstallationData, r));
        }

        /// <summary>
        /// Unlike most methods here, both arguments are rejected when null, empty or whitespace;
        /// for example, "  " throws ArgumentException instead of being sent.
        /// </summary>
        public EnterpriseBinding GetEnterpriseBindingByDomain(string enterpriseId, string domain)
        {
            if (string.IsNullOrWhiteSpace(enterpriseId))
            {
                throw new ArgumentException("Enterprise id cannot be empty", "enterpriseId");
            }

            if (string.IsNullOrWhiteSpace(domain))
            {
                throw new ArgumentException("Domain cannot be empty", "domain");
            }

            var r = new GetEnterpriseByDomainRequest
            {
                EnterpriseId = enterpriseId,
                Domain = domain
            };
            var enterpriseBinding = ExecuteRequest(channel => channel.GetEnterpriseBindingByDomain(InstallationData, r));
            // When the service returns null, the caller gets null rather than an exception.
            if (enterpriseBinding == null)
            {
                return null;
            }

            return new EnterpriseBinding(
                enterpriseBinding.Name,
                enterpriseBinding.PrimaryDomain,
                enterpriseBinding.EnterpriseId,
                enterpriseBinding.EnterpriseKind);
        }

        /// <summary>
        /// Product ids are forwarded as given, so an empty array is sent as it is. One
        /// ProductCapability is returned per entry in the reply, each with its capabilities copied
        /// into model Capability objects.
        /// </summary>
        public ProductCapability[] GetProductCapabilities(string enterpriseId, string[] productIds)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (productIds == null)
            {
                throw new ArgumentNullException("productIds");
            }
            
            var r = new GetProductsCapabilitiesRequest
            {
                EnterpriseId = enterpriseId,
                ProductIds = productIds
            };
            var productCapabilities = ExecuteRequest(channel => channel.GetProductsCapabilities(InstallationData, r));
            // The outer ToArray forces every conversion before the method returns, so the caller
            // gets a materialized array rather than a deferred query.
            return productCapabilities.Select(pc => new ProductCapability(pc.ProductId,
                pc.Capabilities.Select(c => new Capability(c.Id, c.State)).ToArray())).ToArray();
        }

        /// <summary>
        /// Mirrors GetProductCapabilities in the other direction. Each model capability is copied
        /// into a contract Capability with the same Id and State and grouped under its ProductId.
        /// </summary>
        public void AcceptProductCapabilities(string enterpriseId, ProductCapability[] productCapabilities)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (productCapabilities == null)
            {
                throw new ArgumentNullException("productCapabilities");
            }
            
            // The nested ToArray calls build the whole request up front. A null element in
            // productCapabilities, or a null Capabilities array, throws here, before any channel
            // is opened.
            var r = new AcceptProductsCapabilitiesRequest
            {
                EnterpriseId = enterpriseId,
                ProductCapabilities = productCapabilities.Select(pc => 
                    new DratavoServicesContracts.AndroidWork.ProductCapability
                    {
                        Capabilities = pc.Capabilities.Select(c => new DratavoServicesContracts.AndroidWork.Capability
                        {
                            Id = c.Id, 
                            State = c.State
                        }).ToArray(),
                        ProductId = pc.ProductId
                    }).ToArray()
            };
            ExecuteRequest(channel => channel.AcceptProductsCapabilities(InstallationData, r));
        }

        /// <summary>
        /// Id, Name and ProductIds are copied into a contract collection. The returned collection
        /// is built from the service's reply, not from the argument.
        /// </summary>
        public ProductCollection InsertProductCollection(string enterpriseId, ProductCollection productCollection)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (productCollection == null)
            {
                throw new ArgumentNullException("productCollection");
            }

            // The ProductIds array reference is placed in the request as it is, not copied.
            var r = new AddProductCollectionRequest
            {
                EnterpriseId = enterpriseId,
                ProductCollection = new DratavoServicesContracts.AndroidWork.ProductCollection
                {
                    Id = productCollection.Id,
                    Name = productCollection.Name,
                    ProductIds = productCollection.ProductIds
                }
            };
            var dratavoCollection = ExecuteRequest(channel => channel.AddProductCollection(InstallationData, r));
            return new ProductCollection(dratavoCollection.Id, dratavoCollection.Name, dratavoCollection.ProductIds);
        }

        /// <summary>
        /// Builds the same contract collection as InsertProductCollection, but the service's reply
        /// is not read.
        /// </summary>
        public void UpdateProductCollection(string enterpriseId, ProductCollection productCollection)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (productCollection == null)
            {
                throw new ArgumentNullException("productCollection");
            }

            var request = new UpdateProductCollectionRequest
            {
                EnterpriseId = enterpriseId,
                ProductCollection = new DratavoServicesContracts.AndroidWork.ProductCollection
                {
                    Id = productCollection.Id,
                    Name = productCollection.Name,
                    ProductIds = productCollection.ProductIds
                }
            };
            ExecuteRequest(channel => channel.UpdateProductCollection(InstallationData, request));
        }

        /// <summary>
        /// Deletion is addressed only by the two ids, each checked for null but not for emptiness.
        /// </summary>
        public void DeleteProductCollection(string enterpriseId, string productCollectionId)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (productCollectionId == null)
            {
                throw new ArgumentNullException("productCollectionId");
            }

            var r = new DeleteProductCollectionRequest
            {
                EnterpriseId = enterpriseId,
                ProductCollectionId = productCollectionId
            };

            ExecuteRequest(channel => channel.DeleteProductCollection(InstallationData, r));
        }

        /// <summary>
        /// The reply's four fields are copied into a model User in the order Id, Email, FirstName,
        /// LastName.
        /// </summary>
        public User GetUserByEmail(string enterpriseId, string email)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (email == null)
            {
                throw new ArgumentNullException("email");
            }

            var r = new GetUserByEmailRequest
            {
                EnterpriseId = enterpriseId,
                Email = email
            };
            var user = ExecuteRequest(channel => channel.GetUserByEmail(InstallationData, r));
            return new User(user.Id, user.Email, user.FirstName, user.LastName);
        }

        /// <summary>
        /// Each of the three ids is checked only for null. RemoveUserAsCollectionViewer below
        /// builds the same triple for the opposite operation.
        /// </summary>
        public void AddUserAsCollectionViewer(string enterpriseId, string collectionId, string userId)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (collectionId == null)
            {
                throw new ArgumentNullException("collectionId");
            }

            if (userId == null)
            {
                throw new ArgumentNullException("userId");
            }

            var request = new AddUserAsCollectionViewerRequest
            {
                EnterpriseId = enterpriseId,
                CollectionId = collectionId,
                UserId = userId
            };

            ExecuteRequest(channel => channel.AddUserAsCollectionViewer(InstallationData, request));
        }

        public void RemoveUserAsCollectionViewer(string enterpriseId, string collectionId, string userId)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (collectionId == null)
            {
                throw new ArgumentNullException("collectionId");
            }

            if (userId == null)
            {
                throw new ArgumentNullException("userId");
            }

            var request = new RemoveUserAsCollectionViewerRequest
            {
                EnterpriseId = enterpriseId,
                CollectionId = collectionId,
                UserId = userId
            };

            ExecuteRequest(channel => channel.RemoveUserAsCollectionViewer(InstallationData, request));
        }

        /// <summary>
        /// Every argument is checked for null, and installId is sent as the request's ProductId.
        /// </summary>
        public void InstallApplication(string enterpriseId, string userId, string deviceId, string installId)
        {
            if (enterpriseId == null) 
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (userId == null) 
            {
                throw new ArgumentNullException("userId");
            }

            if (deviceId == null) 
            {
                throw new ArgumentNullException("deviceId");
            }

            if (installId == null) 
            {
                throw new ArgumentNullException("installId");
            }

            var request = new ApplicationInstallationRequest
            {
                EnterpriseId = enterpriseId,
                DeviceId = deviceId,
                UserId = userId,
                ProductId = installId
            };

            ExecuteRequest(channel => channel.InstallApplication(InstallationData, request));
        }

        /// <summary>
        /// Uses the same validation and field mapping as InstallApplication, including sending
        /// installId as ProductId.
        /// </summary>
        public void UninstallApplication(string enterpriseId, string userId, string deviceId, string installId)
        {
            if (enterpriseId == null) 
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (userId == null) 
            {
                throw new ArgumentNullException("userId");
            }

            if (deviceId == null) 
            {
                throw new ArgumentNullException("deviceId");
            }

            if (installId == null) 
            {
                throw new ArgumentNullException("installId");
            }

            var request = new ApplicationUninstallationRequest
            {
                EnterpriseId = enterpriseId,
                DeviceId = deviceId,
                UserId = userId,
                ProductId = installId
            };

            ExecuteRequest(channel => channel.UninstallApplication(InstallationData, request));
        }

        /// <summary>
        /// An empty productIds array is rejected like null, with ArgumentNullException, so at least
        /// one id is always sent.
        /// </summary>
        public BatchResponseItem<string, Product>[] GetProducts(string enterpriseId, string[] productIds)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            if (productIds == null || productIds.Length == 0)
            {
                throw new ArgumentNullException("productIds");
            }
            var r = new GetProductsRequest
            {
                EnterpriseId = enterpriseId,
                ProductIds = productIds
            };
            var batchItems = ExecuteRequest(channel => channel.GetProducts(InstallationData, r));
            
            // Each batch item becomes either an error item or a product item. When Product is
            // null, the item carries only its Id and ErrorMessage; otherwise a model Product is
            // built with the batch item's Id. For example, an item "p1" with a null Product yields
            // an error entry for "p1" while the other items still return products. A null
            // restriction list becomes an empty array, and each present restriction goes through
            // BuildProductRestriction.
            return batchItems.Select(c =>
            {
                return c.Product == null
                    ? new BatchResponseItem<string, Product>(c.Id, c.ErrorMessage)
                    : new BatchResponseItem<string, Product>(c.Id,

                                                             new Product(c.Id,
                                                                 c.Product.Title,
                                                                 c.Product.AuthorName,
                                                                 c.Product.IconUri,
                                                                 c.Product.DetailsUri,
                                                                 c.Product.ProductRestrictions == null
                                                                     ? new ModelProductRestrictions.ProductRestriction[0]
                                                                     : c.Product.ProductRestrictions.Select(BuildProductRestriction).ToArray()));
            }).ToArray();
        }

        /// <summary>
        /// Only null is rejected. Each license copies five fields from the reply, and an empty
        /// reply gives an empty array.
        /// </summary>
        public GroupLicense[] GetGroupLicenses(string enterpriseId)
        {
            if (enterpriseId == null)
            {
                throw new ArgumentNullException("enterpriseId");
            }

            var r = new EnterpriseRequest
                    {
                        EnterpriseId = enterpriseId
                    };
            var result = ExecuteRequest(channel => channel.GetGroupLicenses(InstallationData, r));
            return result.Select(c => new GroupLicense(c.AcquisitionKind, c.Approved, c.ProductId, c.ProvisionedLicenses, c.PurchasedLicenses))
                         .ToArray();
        }

        /// <summary>
        /// Rejects null or empty strings, but a whitespace-only value passes, unlike
        /// GetEnterpriseBindingByDomain.
        /// </summary>
        public void SetDeviceAccountState(string enterpriseId, string userId, string deviceId, AccountState state)
        {
            if (string.IsNullOrEmpty(enterpriseId))
            {
                throw new ArgumentException("The value can be neither empty string nor null.", "enterpriseId");
            }

            if (string.IsNullOrEmpty(userId))
            {
                throw new ArgumentException("The value can be neither empty string nor null.", "userId");
            }

            if (string.IsNullOrEmpty(deviceId))
            {
                throw new ArgumentException("The value can be neither empty string nor null.", "deviceId");
            }

            // The state is converted with the AccountState to DeviceAccountState map from the
            // static constructor. This happens before any channel is opened, so a mapping failure
            // never reaches the service.
            var setDeviceAccountStateRequest = new SetDeviceAccountStateRequest
                                               {
                                                   EnterpriseId = enterpriseId,
                                                   DeviceId = deviceId,
                                                   UserId = userId,
                                                   State = Mapper.Map<AccountState, DeviceAccountState>(state)
                                               };
            ExecuteRequest(channel => channel.SetDeviceAccountState(InstallationData, setDeviceAccountStateRequest));
        }

        /// <summary>
        /// Uses the same validation as SetDeviceAccountState: null or empty is rejected, whitespace
        /// is not.
        /// </summary>
        public AccountState GetDeviceAccountState(string enterpriseId, string userId, string deviceId)
        {
            if (string.IsNullOrEmpty(enterpriseId))
            {
                throw new ArgumentException("The value can be neither empty string nor null.", "enterpriseId");
            }

            if (string.IsNullOrEmpty(userId))
            {
                throw new ArgumentException("The value can be neither empty string nor null.", "userId");
            }

            if (string.IsNullOrEmpty(deviceId))
            {
                throw new ArgumentException("The value can be neither empty string nor null.", "deviceId");
            }

            var getDeviceAccountStateRequest = new GetDeviceAccountStateRequest
                                               {
                                                   EnterpriseId = enterpriseId,
                                                   DeviceId = deviceId,
                                                   UserId = userId
                                               };

            var deviceAccountState = ExecuteRequest(channel => channel.GetDeviceAccountState(InstallationData, getDeviceAccountStateRequest));
            // The reply is converted back through the reverse of the account-state map that
            // SetDeviceAccountState uses.
            var accountState = Mapper.Map<DeviceAccountState, AccountState>(deviceAccountState);
            return accountState;
        }

        /// <summary>
        /// Takes the contract base type and relies on the Include registrations, so the result
        /// keeps its derived restriction type; GetProducts passes it as a method group.
        /// </summary>
        private static ModelProductRestrictions.ProductRestriction BuildProductRestriction(ContractProductRestrictions.ProductRestriction productRestriction)
        {
            return Mapper.Map<ContractProductRestrictions.ProductRestriction, ModelProductRestrictions.ProductRestriction>(productRestriction) ;
        }

        /// <summary>
        /// Returns an exception for the caller to throw. When the fault has no detail, or its Data
        /// is not an IntegrationError, the original fault is rethrown here through
        /// ExceptionDispatchInfo, keeping its own stack trace, so it reaches the caller unwrapped.
        /// </summary>
        private static Exception HandleFaultException(FaultException<ServerError> exception)
        {
            var serverError = exception.Detail;
            if ((serverError == null) || (!(serverError.Data is IntegrationError)))
            {
                ExceptionDispatchInfo.Capture(exception).Throw();
                return exception;
            }

            var integrationError = (IntegrationError) serverError.Data;
            // Authentication and Operation errors keep only the service's message. Any other
            // ErrorType becomes an InvalidOperationException naming that type, formatted with the
            // invariant culture.
            switch (integrationError.ErrorType)
            {
                case ErrorType.Authentication:
                    return new IntegrationAuthenticationException(integrationError.Message);

                case ErrorType.Operation:
                    return new IntegrationOperationException(integrationError.Message);
                default:
                    return new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Unexpected Android for Work error type: '{0}'", integrationError.ErrorType));
            }
        }

        /// <summary>
        /// The overload for calls whose reply is ignored. Each call gets a new factory and channel,
        /// and only FaultException&lt;ServerError&gt; is translated; other exceptions propagate as
        /// thrown. The finally block closes the factory on both success and failure.
        /// </summary>
        private void ExecuteRequest(Action<IEnterpriseService> action)
        {
            var channelFactory = _androidWorkEnterpriseServiceChannelFactoryFunc();
            var channel = channelFactory.CreateChannel();
            try
            {
                action(channel);
            }
            catch (FaultException<ServerError> ex)
            {
                // Throwing the returned exception starts its stack trace here, while the rethrow
                // path inside HandleFaultException keeps the fault's own trace.
                throw HandleFaultException(ex);
            }
            finally
            {
                channelFactory.Close();
            }
        }

        /// <summary>
        /// Works like the void overload but returns the reply. The return inside try still runs the
        /// finally block, so the factory is closed after the result is obtained and before the
        /// caller receives it.
        /// </summary>
        private T ExecuteRequest<T>(Func<IEnterpriseService, T> func)
        {
            var channelFactory = _androidWorkEnterpriseServiceChannelFactoryFunc();
            var channel = channelFactory.CreateChannel();
            try
            {
                return func(channel);
            }
            catch (FaultException<ServerError> ex)
            {
                throw HandleFaultException(ex);
            }
            finally
            {
                channelFactory.Close();
            }
        }
    }
}
