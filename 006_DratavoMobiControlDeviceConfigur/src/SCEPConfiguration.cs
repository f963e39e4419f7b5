/*
 * Configuration with a GUID identity and a template number; the constructor gives each new
 * instance a fresh GUID.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;

    public class SCEPConfiguration
    {
        private Guid _id;
        public SCEPConfiguration()
        {
            Id = Guid.NewGuid();
        }

        /// <summary>
        /// Reading an empty GUID replaces it with a new one, so Id is never empty when read.
        /// </summary>
        public Guid Id
        {
            get
            {
                if (_id == Guid.Empty)
                {
                    _id = Guid.NewGuid();
                }
                return _id;
            }
            set
            { _id = value; }
        }
        public int TemplateId { get; set; }
    }
}
