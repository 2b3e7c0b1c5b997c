/*
 * Dialog view modes with explicit values 1 through 9, contiguous and in declaration order, and
 * none of them equals 0.
 */
namespace Microsoft.Office.Core
{
    internal enum MsoFileDialogView
  {
    msoFileDialogViewList = 1,
    msoFileDialogViewDetails = 2,
    msoFileDialogViewProperties = 3,
    msoFileDialogViewPreview = 4,
    msoFileDialogViewThumbnail = 5,
    msoFileDialogViewLargeIcons = 6,
    msoFileDialogViewSmallIcons = 7,
    msoFileDialogViewWebView = 8,
        msoFileDialogViewTiles = 9,
    }
}
