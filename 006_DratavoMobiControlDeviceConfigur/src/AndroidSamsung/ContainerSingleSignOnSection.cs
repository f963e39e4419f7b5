/*
 * Single sign-on settings for containers in the AndroidPlus family: a customer id, a company name,
 * a logo file id and a list of MarketApp entries. The container-only flag is fixed at true.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using System.Collections.Generic;

    using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
    using Dratavo.MobiControl.Entities;

    public class ContainerSingleSignOnSection : DeviceConfigurationSection, ISupportedOnContainer
    {
        public ContainerSingleSignOnSection()
        {
            // IsGlobal starts true; it is the only property the constructor sets.
            this.IsGlobal = true;
        }

        public string CustomerId { get; set; }

        public string CompanyName { get; set; }

        public int LogoFileId { get; set; }

        public bool IsGlobal { get; set; }

        public IEnumerable<MarketApp> Applications { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        public bool IsApplicableToContainerOnly
        {
            get { return true; }
        }
    }
}
