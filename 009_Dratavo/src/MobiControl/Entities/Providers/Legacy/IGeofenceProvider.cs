using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Geofences are polygons built from LatLong vertexes, stored per tenant.
    /// </summary>
    public interface IGeofenceProvider : IDataProvider
    {
        /// <summary>
        /// Deletes an existing device geofence.
        /// </summary>
        /// <param name="geofenceId">Id of device geofence to delete.</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool DeleteById(int geofenceId);

        /// <summary>
        /// Gets a device geofence object by id.
        /// </summary>
        /// <param name="geofenceId">Geofence id.</param>
        /// <returns>Geofence object.</returns>
        Geofence GetById(int geofenceId);

        /// <summary>
        /// Gets a list of geofences
        /// </summary>
        /// <param name="tenantId">tenant id</param>
        /// <returns>List of Device Geofence.</returns>
        IEnumerable<Geofence> GetByTenant(Guid tenantId);

        /// <summary>
        /// Adds a new device geofence.
        /// </summary>
        /// <param name="tenantId">tenant id</param>
        /// <param name="name">Name of new  geofence.</param>
        /// <param name="vertexes"> A list of define vertexes</param>
        /// <returns>Id of newly created geofence if successful, 0 otherwise.</returns>
        int Insert(Guid tenantId, string name, IEnumerable<LatLong> vertexes);

        /// <summary>
        /// Updates a device geofence. 
        /// </summary>
        /// <param name="geofenceId">geofence id.</param>
        /// <param name="name">Name os geofence to be changed</param>
        /// <returns>True if successful, false otherwise. </returns>
        bool UpdateName(int geofenceId, string name);

        /// <summary>
        /// Checks if geofence with the given name exists.
        /// </summary>
        /// <param name="name">Geofence name.</param>
        /// <returns>True if exists, false otherwise.</returns>
        bool GeofenceExists(string name);
    }
}
