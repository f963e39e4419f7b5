namespace Dratavo.MobiControl.Entities
{
    ///<summary>
    /// An object that can have its identity assigned, primarily used to preserve identity across remote invocations
    ///</summary>
    public interface IIdentityAssignable : IIdentifiable
    {
        /// <summary>
        /// Assigns an id to the object, throwing an exception if one has already been assigned
        /// </summary>
        /// <param name="id"></param>
        void AssignId(int id);
    }
}
