namespace Dratavo.TelnoNex.Entities.DeviceFilter
{
    using Dratavo.TelnoNex.Entities.Utility;

    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceFilterOperator
    {
        /// <summary>
        /// Values are implicit from Equal at 0, so new operators go at the end; AnyVersion is fixed
        /// at 1000 apart from the others.
        /// </summary>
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
        NotBetween,
        AnyVersion = 1000
    }
}
