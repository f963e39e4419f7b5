using System.Collections.Generic;


namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Insert returns the new id; Update and Delete report success as a bool.
    /// </summary>
    public interface IEmailProfileProvider
    {
        /// <summary> This method is used to create the email profile 
        /// </summary>
        int Insert(Entities.EmailProfile.Profile profile);


        /// <summary>This method is used to update the email profile
        /// </summary>
        bool Update(Entities.EmailProfile.Profile profile);


        /// <summary>This method is used to delete the email profile
        /// </summary>
        bool Delete(int profileId);

        ///<summary>
        /// This method is used to retrive the email profile
        /// </summary>
        Entities.EmailProfile.Profile GetById(int profileId);


        /// <summary>
        /// This method is used to retrive all the email profile
        /// </summary>
        IEnumerable<Entities.EmailProfile.Profile> GetAll();
    }
}
