/*
 * Holds lockdown menu items, image names and a template name and file id. The parameterless
 * constructor sets ControlIdPrefix to "D", while the other constructor takes any prefix, including
 * null.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class LockdownControl
    {
        public LockdownControl()
        {
            ControlIdPrefix = "D";
        }

        public LockdownControl(string controlIdPrefix)
        {
            ControlIdPrefix = controlIdPrefix;
        }

        public IEnumerable<LockdownMenuItem> MenuItems { get; set; }
        public IEnumerable<string> ImageItems { get; set; }
        public string TemplateName { get; set; }
        public int TemplateFileId { get; set; }
        public string ControlIdPrefix { get; set; }
    }
}
