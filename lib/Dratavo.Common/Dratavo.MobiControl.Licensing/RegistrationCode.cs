using System;

namespace Dratavo.MobiControl.Licensing
{
    /// <summary>
    /// The maker's products, as licences and registration codes name them.
    /// </summary>
    public enum ProductCode
    {
        Unknown = 0,
        MobiControl = 1
    }

    /// <summary>
    /// A registration (licence) code and the licence terms it carries.
    /// </summary>
    public interface IRegistrationCode
    {
        string TextRepresentation { get; }

        int ServerLicenses { get; }

        int DeviceLicenses { get; }

        bool Trial { get; }

        bool Subscription { get; }

        ProductCode ProductId { get; }
    }

    /// <summary>
    /// Stand-in for the maker's registration code reader. The code format belongs to the maker's
    /// licensing and is not known here, so no text reads as a registration code: the constructor
    /// refuses every text and <see cref="TryParse"/> returns null. Licences therefore stay unactivated.
    /// </summary>
    public sealed class RegistrationCode : IRegistrationCode
    {
        /// <exception cref="FormatException">Always: the text is not a registration code this reader knows.</exception>
        public RegistrationCode(string registrationCode)
        {
            if (registrationCode == null)
            {
                throw new ArgumentNullException("registrationCode");
            }

            throw new FormatException("The registration code is not valid.");
        }

        public string TextRepresentation { get; private set; }

        public int ServerLicenses { get; private set; }

        public int DeviceLicenses { get; private set; }

        public bool Trial { get; private set; }

        public bool Subscription { get; private set; }

        public ProductCode ProductId { get; private set; }

        /// <summary>The code read from the text, or null when the text is not a registration code.</summary>
        public static IRegistrationCode TryParse(string registrationCode)
        {
            try
            {
                return new RegistrationCode(registrationCode);
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        public override string ToString()
        {
            return TextRepresentation;
        }
    }
}
