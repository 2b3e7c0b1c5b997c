/*
 * File dialog kinds numbered 1 to 4, and no member equals 0.
 */
namespace Microsoft.Office.Core
{
    internal enum MsoFileDialogType
  {
    msoFileDialogOpen = 1,
    msoFileDialogSaveAs = 2,
    msoFileDialogFilePicker = 3,
        msoFileDialogFolderPicker = 4,
  }
}
