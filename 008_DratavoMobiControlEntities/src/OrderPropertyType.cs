/*
 * Kinds of source an ordering can use: property, label or custom data.
 */
namespace Dratavo.MobiControl.Entities
{
    public enum OrderPropertyType
    {
        Property,
        Label,
        CustomData,
    }
}
