/*
 * Compares an artifact's main property name with a given string.
 */
using System;

namespace Dratavo.MobiControl.Entities.Honeywell
{
    public static class RmlArtifactExtensions
    {
        /// <summary>
        /// Both arguments must be non-null. An artifact without a MainProperty yields false;
        /// otherwise RmlConstants.Comparer.PropertyNameComparer decides equality.
        /// </summary>
        public static bool MainPropertyNameEquals(this RmlArtifact artifact, string comparand)
        {
            if (artifact == null)
            {
                throw new ArgumentNullException("artifact");
            }

            if (comparand == null)
            {
                throw new ArgumentNullException("comparand");
            }

            return artifact.MainProperty != null && RmlConstants.Comparer.PropertyNameComparer.Equals(artifact.MainProperty.Name, comparand);
        }
    }
}
