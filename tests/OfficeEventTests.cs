using Microsoft.Office.Core;
using Microsoft.Vbe.Interop;
using Xunit;

namespace ProteomeDiscovererMsmsImportExport.Tests
{
    /// <summary>
    /// The internal Office event providers, which set up their sink list on the first add only.
    /// </summary>
    public class OfficeEventTests
    {
        [Fact]
        public void Remove_BeforeAnyAdd_DoesNothing()
        {
            new _CommandBarButtonEvents_EventProvider(null).remove_Click(delegate { });
            var references = new _dispReferencesEvents_EventProvider(null);
            references.remove_ItemAdded(delegate { });
            references.remove_ItemRemoved(delegate { });
            new _dispCommandBarControlEvents_EventProvider(null).remove_Click(delegate { });
        }
    }
}
