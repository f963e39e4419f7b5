/*
 * Output format for scheduled reports, exported to contracts and JavaScript. Its 14 members have
 * the same names in the same order as ReportFormat, values 0 to 13, so an integer cast maps each
 * one to its same-named member.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.ReportSchedule
{
    /// <summary>
    /// Defines FormatType of the report.
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum FormatType
    {
        None,

        CrystalReport,

        RichText,

        WordForWindows,

        Excel,

        PortableDocFormat,

        Html32,

        Html40,

        ExcelDataOnly,

        Text,

        CharacterSeparatedValues,

        TabSeparatedText,

        EditableRtf,

        Xml
    }
}
