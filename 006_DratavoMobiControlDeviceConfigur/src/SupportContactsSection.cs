using System.CodeDom.Compiler;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Identifies the support contacts settings for global device configuration
    /// </summary>
    public class SupportContactsSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Gets or sets the e-mail address
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets the phone number
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets the contact name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the company name
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets the Id of the purchased icon to use for branded notifications from the Android Device or Applications Policy
        /// </summary>
        public int CompanyIconId { get; set; }

        /// <summary>
        /// Gets or sets the address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the managed services
        /// </summary>
        public string ServicesManaged { get; set; }

        /// <summary>
        /// Gets or sets the AddMDM profile for iOS
        /// </summary>
        public bool AddMDMProfile { get; set; }
    }
}
