/*
 * Formats text with the invariant culture and writes it to a TextWriter; WriteFormatLine passes
 * through WriteFormat, so both share its null checks.
 */
using System;
using System.Globalization;
using System.IO;

namespace Dratavo.MobiControl.Entities.Extensions
{
    public static class TextWriterExtensions
    {
        #region Implementation of WriteFormat

        public static void WriteFormat(this TextWriter writer, string format, params object[] arguments)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            if (format == null)
            {
                throw new ArgumentNullException("format");
            }
            // The invariant culture makes the output independent of the thread culture, so 1.5 is
            // written as "1.5".
            writer.Write(String.Format(CultureInfo.InvariantCulture, format, arguments));
        }

        #endregion
        #region Implementation of WriteFormatLine

        public static void WriteFormatLine(this TextWriter writer, string format, params object[] arguments)
        {
            // The newline is appended before the null check, so a null format arrives as just the
            // newline and is written without an exception.
            WriteFormat(writer, format + Environment.NewLine, arguments);
        }

        #endregion
    }
}
