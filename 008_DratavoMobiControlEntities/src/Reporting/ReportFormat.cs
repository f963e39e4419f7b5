using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Reporting
{
    /// <summary>
    /// The type of format to be used in generating a report.
    /// </summary>
    [Export(ExportDestinations.Contracts)]
    public enum ReportFormat
    {
        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// Selects report generation format to Crystal Report.
        /// </summary>
        CrystalReport,

        /// <summary>
        /// Selects report generation format to RTF.
        /// </summary>
        RichText,

        /// <summary>
        /// Selects report generation format to World For Windows.
        /// </summary>
        WordForWindows,

        /// <summary>
        /// Selects report generation format to Excel.
        /// </summary>
        Excel,

        /// <summary>
        /// Selects report generation format to PDF.
        /// </summary>
        PortableDocFormat,

        /// <summary>
        /// Selects report generation format to HTML 3.2.
        /// </summary>
        Html32,

        /// <summary>
        /// Selects report generation format to HTML 4.0.
        /// </summary>
        Html40,

        /// <summary>
        /// Selects report generation format to Excel DataOnly.
        /// </summary>
        ExcelDataOnly,

        /// <summary>
        /// Selects report generation format to Text.
        /// </summary>
        Text,

        /// <summary>
        /// Selects report generation format to Comma Separated Value.
        /// </summary>
        CharacterSeparatedValues,

        /// <summary>
        /// Selects report generation format to Tab Separated Text.
        /// </summary>
        TabSeparatedText,

        /// <summary>
        /// Selects report generation format to RTF (Editable).
        /// </summary>
        EditableRtf,

        /// <summary>
        /// Selects report generation format to XML.
        /// </summary>
        Xml,

        // Names the callers use for the members above; new members at the end.
        CSV = CharacterSeparatedValues,
        DocumentRichText = RichText,
        HtmlEmbeddedImages = Html40,
        HtmlFiles = Html32,
        PDF = PortableDocFormat,
        PrintRichText = EditableRtf,
        PrintText = TabSeparatedText,
        Word = WordForWindows,
        XML = Xml,
        XLS = ExcelDataOnly,
    }
}
