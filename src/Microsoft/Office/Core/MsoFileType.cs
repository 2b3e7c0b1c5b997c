/*
 * File type filters with explicit values 1 through 23, contiguous and in declaration order, and
 * none of them equals 0, so default(MsoFileType) names no member.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [TypeLibType(16)]
    internal enum MsoFileType
  {
    msoFileTypeAllFiles = 1,
    msoFileTypeOfficeFiles = 2,
    msoFileTypeWordDocuments = 3,
    msoFileTypeExcelWorkbooks = 4,
    msoFileTypePowerPointPresentations = 5,
    msoFileTypeBinders = 6,
    msoFileTypeDatabases = 7,
    msoFileTypeTemplates = 8,
    /// <summary>
    /// Every value here is explicit, so inserting a member does not shift the later numbers, unlike
    /// the implicitly numbered enums.
    /// </summary>
    msoFileTypeOutlookItems = 9,
    msoFileTypeMailItem = 10,
    msoFileTypeCalendarItem = 11,
    msoFileTypeContactItem = 12,
    msoFileTypeNoteItem = 13,
    msoFileTypeJournalItem = 14,
    msoFileTypeTaskItem = 15,
    msoFileTypePhotoDrawFiles = 16,
    msoFileTypeDataConnectionFiles = 17,
    msoFileTypePublisherFiles = 18,
    msoFileTypeProjectFiles = 19,
    msoFileTypeDocumentImagingFiles = 20,
    msoFileTypeVisioFiles = 21,
    msoFileTypeDesignerFiles = 22,
        msoFileTypeWebPages = 23,
    }
}
