/*
 * Comparison operators for device filters, numbered implicitly from Equal 0 through NotBetween 15,
 * with AnyVersion fixed at 1000 and alias names after it.
 */
namespace Dratavo.MobiControl.Entities.DeviceFilter
{
    using Dratavo.MobiControl.Entities.Utility;

    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceFilterOperator
    {
        Equal,
        NotEqual,
        Lesser,
        LesserOrEqual,
        Greater,
        GreaterOrEqual,
        Between,
        BeginWith,
        NotBeginWith,
        EndWith,
        NotEndWith,
        Contain,
        NotContain,
        WithinDays,
        WithinNextDays,
        /// <summary>
        /// Members appended after NotBetween keep earlier values, but a member inserted before it
        /// shifts every later number.
        /// </summary>
        NotBetween,
        AnyVersion = 1000,

        // Names the callers use for the members above; new members at the end.
        StartsWith = BeginWith,
        DoesNotStartWith = NotBeginWith,
        Contains = Contain,
        DoesNotContain = NotContain,
        EndsWith = EndWith,
        DoesNoEndWith = NotEndWith,
        GreaterThan = Greater,
        GreaterThanOrEqual = GreaterOrEqual,
        LessThan = Lesser,
        LessThanOrEqual = LesserOrEqual,
    }
}
