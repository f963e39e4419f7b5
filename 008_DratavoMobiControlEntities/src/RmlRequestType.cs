using System;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// The Serializable attribute is applied, so renaming or reordering members can affect
    /// previously serialized values.
    /// </summary>
    [Serializable]
    public enum RmlRequestType
    {
        None,
        ExmFileRequest,

        // Names the callers use for the members above; new members at the end.
        GetExm = ExmFileRequest,
    }
}
