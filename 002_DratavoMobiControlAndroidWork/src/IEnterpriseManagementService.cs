using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.AndroidWork.Model;

namespace Dratavo.MobiControl.AndroidWork
{
    /// <summary>
    /// Manages "AFW" partners enterprises.
    /// </summary>
    public interface IEnterpriseManagementService
    {
        /// <summary>
        /// Binds the specified enterprise on the specified primary domain.
        /// </summary>
        /// <param name="primaryDomain">LDAP root domain name.</param>
        /// <param name="authorizationToken">Authorization code.</param>
        /// <returns>Enterprise instance, corresponding binding result.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="primaryDomain" /> is null or empty.
        /// <para>-or-</para>
        /// <para><paramref name="authorizationToken" /> is null or empty</para></exception>
        /// <exception cref="InternalLogicException">Enterprise with a specified domain already exists.</exception>
        Enterprise Bind(string primaryDomain, string authorizationToken);

        /// <summary>
        /// Gets all available enterprises.
        /// </summary>
        /// <returns>List of enterprise instances.</returns>
        Enterprise[] GetAll();

        /// <summary>
        /// Synchronizes the products, policies, collections, dpc policies and devices belonging to the enterprise.
        /// </summary>
        /// <param name="enterpriseId">The enterprise id.</param>
        void SynchronizeEnterprise(int enterpriseId);

        /// <summary>
        /// Synchronizes the specified device.
        /// </summary>
        /// <param name="device">The device.</param>
        void SynchronizeDevice(Entities.Device device);

        /// <summary>
        /// Finds the products by app name.
        /// </summary>
        /// <param name="enterpriseId">The enterprise id.</param>
        /// <param name="appNameCriteria">The app name filtering criteria.</param>
        /// <returns>List of corresponding products.</returns>
        /// <remarks>
        /// Case-insensitive, if criteria is empty, then no filtering performed.
        /// Cached version of whole list is retrieved and performed filtering in place.
        /// </remarks>
        Product[] FindProductsByAppName(int enterpriseId, string appNameCriteria);

        /// <summary>
        /// Adds the secondary domain.
        /// </summary>
        /// <param name="enterpriseId">The enterprise id.</param>
        /// <param name="secondaryDomain">The secondary domain.</param>
        /// <returns>Latest instance of enterprise.</returns>
        /// <remarks>
        /// After adding, the mapping contains secondary domain.
        /// </remarks>
        Enterprise AddSecondaryDomain(int enterpriseId, string secondaryDomain);

        /// <summary>
        /// Removes the secondary domain.
        /// </summary>
        /// <param name="enterpriseId">The enterprise id.</param>
        /// <param name="secondaryDomain">The secondary domain.</param>
        /// <returns>Latest instance of enterprise.</returns>
        /// <remarks>
        /// After removal, the secondary domain cannot be used for binding,
        /// but it remains in the mapping.
        /// </remarks>
        Enterprise RemoveSecondaryDomain(int enterpriseId, string secondaryDomain);

        /// <summary>
        /// Unbinds the specified enterprise.
        /// </summary>
        /// <param name="enterpriseId">The enterprise Id.</param>
        /// <param name="bypassCollectionCheck">Whether to ignore collections.</param>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "unbind", Justification = "match API/UI nomenclature.")]
        void Unbind(int enterpriseId, bool bypassCollectionCheck);

        /// <summary>
        /// Runs synchronization with specified interval by creating a schedule.
        /// </summary>
        /// <param name="frequency">Synchronization frequency.</param>
        /// <param name="updateIfSchedulePresent"><para>When <code>true</code></para> — keeps old schedule, if it exist, overrides otherwise.</param>
        /// <remarks>
        /// If <paramref name="updateIfSchedulePresent"/> is <code>true</code>, no schedule is created, if schedule already exists.
        /// </remarks>
        void RunSynchronizationSchedule(TimeSpan frequency, bool updateIfSchedulePresent);

        /// <summary>
        /// Updates the user defined products.
        /// </summary>
        /// <param name="products">Products.</param>
        void UpdateProducts(ICollection<Product> products);
    }
}
