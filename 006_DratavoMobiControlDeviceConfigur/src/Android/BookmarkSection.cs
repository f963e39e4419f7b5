/*
 * Presents the common web clip section as Android bookmarks and reports Android as its device
 * family.
 */
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    public class BookmarkSection : Common.WebClipSection
    {  
        public override DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.Android; }
        } 
    }
}
