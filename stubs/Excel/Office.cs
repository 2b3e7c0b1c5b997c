// Stand-in for the Office and VBE interop types that the plug-in's internal Office event files
// use: the event interfaces, their delegates and the objects they pass. Nothing raises these
// events here; only the members those files call or implement are declared.
namespace Microsoft.Office.Core
{
    public interface _IMsoDispObj { }

    public interface CommandBarButton { }

    public interface _CommandBarButtonEvents
    {
        void Click(CommandBarButton Ctrl, ref bool CancelDefault);
    }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public interface _CommandBarButtonEvents_Event
    {
        void add_Click(_CommandBarButtonEvents_ClickEventHandler handler);

        void remove_Click(_CommandBarButtonEvents_ClickEventHandler handler);
    }
}

namespace Microsoft.Vbe.Interop
{
    public interface Reference { }

    public interface _dispReferencesEvents
    {
        void ItemAdded(Reference Reference);

        void ItemRemoved(Reference Reference);
    }

    public delegate void _dispReferencesEvents_ItemAddedEventHandler(Reference Reference);

    public delegate void _dispReferencesEvents_ItemRemovedEventHandler(Reference Reference);

    public interface _dispReferencesEvents_Event
    {
        void add_ItemAdded(_dispReferencesEvents_ItemAddedEventHandler handler);

        void remove_ItemAdded(_dispReferencesEvents_ItemAddedEventHandler handler);

        void add_ItemRemoved(_dispReferencesEvents_ItemRemovedEventHandler handler);

        void remove_ItemRemoved(_dispReferencesEvents_ItemRemovedEventHandler handler);
    }

    public interface _dispCommandBarControlEvents
    {
        void Click(object CommandBarControl, ref bool handled, ref bool CancelDefault);
    }

    public delegate void _dispCommandBarControlEvents_ClickEventHandler(object CommandBarControl, ref bool handled, ref bool CancelDefault);

    public interface _dispCommandBarControlEvents_Event
    {
        void add_Click(_dispCommandBarControlEvents_ClickEventHandler handler);

        void remove_Click(_dispCommandBarControlEvents_ClickEventHandler handler);
    }
}
