/*
 * Connects .NET handlers to COM events of two kinds of source over connection points: reference
 * events for an item added or removed, and a command bar control's Click. Each provider keeps the
 * source's connection point container, finds its connection point on the first add, and advises a
 * new sink object per handler, storing the sink's cookie. For references, one list and one
 * connection point serve both events, and each sink carries only the handler it was added for.
 * Removing the last sink of either kind, or Dispose, unadvises and releases the connection point,
 * so a later add calls Init again.
 */
namespace Microsoft.Vbe.Interop {
    
    
    internal sealed class _dispReferencesEvents_EventProvider : _dispReferencesEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks for both ItemAdded and ItemRemoved handlers share this list; Init sets it together
        /// with m_ConnectionPoint, and removal and cleanup clear both together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// One connection point serves both reference events, so it stays while any sink of either
        /// kind is advised.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint;
            connectionPoint = null;
            System.Guid g;
            // Fixed interface identifier passed to FindConnectionPoint; the same lookup runs again
            // whenever an add follows a release.
            g = new System.Guid(new byte[] {
                        24,
                        225,
                        2,
                        0,
                        0,
                        0,
                        0,
                        0,
                        192,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        70});
            // Init runs only from an add method, while the lock is held and no connection point
            // exists.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_ItemRemoved(_dispReferencesEvents_ItemRemovedEventHandler handler) {
            // The instance itself is the lock for every add, remove and cleanup step on the list
            // and the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _dispReferencesEvents_SinkHelper sink;
                sink = new _dispReferencesEvents_SinkHelper();
                int cookie;
                cookie = 0;
                // Advise makes the source call the new sink, and the cookie it returns is the only
                // handle Unadvise accepts later.
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Only the ItemRemoved delegate is set, so this sink ignores ItemAdded calls.
                sink.m_ItemRemovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_ItemRemoved(_dispReferencesEvents_ItemRemovedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                // A list not yet set up, or empty, means nothing to remove.
                if ((0 < count)) {
                    do  {
                        _dispReferencesEvents_SinkHelper sink;
                        sink = ((_dispReferencesEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Sinks created for ItemAdded have a null ItemRemoved delegate and are
                        // skipped; among the rest, the first whose delegate equals handler is
                        // removed.
                        if (((sink.m_ItemRemovedDelegate != null) 
                                    && ((sink.m_ItemRemovedDelegate.Equals(handler) ? 1 : 0) != 0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // count covers sinks of both kinds as they stood before RemoveAt. With
                            // one ItemAdded and one ItemRemoved sink, removing the latter still
                            // sees count 2, so the loop stops and the point stays for the
                            // ItemAdded handler.
                            if ((1 < count)) {
                                break;
                            }
                            // Reached only when the removed sink was the sole one, so nothing
                            // remains advised and the point can be released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // When the sole sink was released above, index reaches the count of 1 here
                        // and the loop ends without touching the cleared list.
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like add_ItemRemoved but sets only the ItemAdded delegate on its new sink, sharing
        /// the same list and connection point.
        /// </summary>
        public void add_ItemAdded(_dispReferencesEvents_ItemAddedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _dispReferencesEvents_SinkHelper sink;
                sink = new _dispReferencesEvents_SinkHelper();
                int cookie;
                cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_ItemAddedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_ItemAdded(_dispReferencesEvents_ItemAddedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                // A null list means nothing has been added since construction or since the last
                // release.
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count)) {
                    do  {
                        _dispReferencesEvents_SinkHelper sink;
                        sink = ((_dispReferencesEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only sinks created by add_ItemAdded carry this delegate, so handlers
                        // added for ItemRemoved are never matched here.
                        if (((sink.m_ItemAddedDelegate != null) 
                                    && ((sink.m_ItemAddedDelegate.Equals(handler) ? 1 : 0) != 0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // Any other sink, of either kind, keeps the shared connection point
                            // alive.
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container; no COM call is made until the first handler is added.
        /// </summary>
        public _dispReferencesEvents_EventProvider(object eventSource) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(eventSource));
        }
        
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point, as removing
        /// the last handler does.
        /// </summary>
        private void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int count;
                    // Needs no null check, because the list is set and cleared together with the
                    // connection point tested above.
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < count)) {
                        do  {
                            _dispReferencesEvents_SinkHelper sink;
                            sink = ((_dispReferencesEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void Dispose() {
            this.Finalize();
            // With cleanup done, the runtime need not finalize this object.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink object that COM calls back for added and removed references. Each call is forwarded
    /// only when its handler is set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class _dispReferencesEvents_SinkHelper : _dispReferencesEvents {
        
        /// <summary>
        /// Set for sinks created by add_ItemAdded, null otherwise.
        /// </summary>
        public _dispReferencesEvents_ItemAddedEventHandler m_ItemAddedDelegate;
        
        /// <summary>
        /// Set for sinks created by add_ItemRemoved, null otherwise.
        /// </summary>
        public _dispReferencesEvents_ItemRemovedEventHandler m_ItemRemovedDelegate;
        
        /// <summary>
        /// Advise cookie the provider uses to Unadvise this sink on removal or cleanup.
        /// </summary>
        public int m_dwCookie;
        
        public void ItemAdded(Reference reference) {
            if ((this.m_ItemAddedDelegate != null)) {
                this.m_ItemAddedDelegate(reference);
            }
        }
        
        public void ItemRemoved(Reference reference) {
            if ((this.m_ItemRemovedDelegate != null)) {
                this.m_ItemRemovedDelegate(reference);
            }
        }
        
        /// <summary>
        /// Starts with both delegates null; the provider assigns one of them after Advise.
        /// </summary>
        internal _dispReferencesEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ItemAddedDelegate = null;
            this.m_ItemRemovedDelegate = null;
        }
    }
    
    /// <summary>
    /// Sink that COM calls for a control's Click. It passes the control and both ref flags straight
    /// to the handler, so values the handler writes to handled or cancelDefault go back to the
    /// caller.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class _dispCommandBarControlEvents_SinkHelper : _dispCommandBarControlEvents {
        
        public _dispCommandBarControlEvents_ClickEventHandler m_ClickDelegate;
        
        /// <summary>
        /// Cookie from Advise, kept so the provider can Unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        
        public void Click(object commandBarControl, ref bool handled, ref bool cancelDefault) {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate(commandBarControl, ref handled, ref cancelDefault);
            }
        }
        
        internal _dispCommandBarControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
        }
    }
    
    /// <summary>
    /// Keeps one sink per added Click handler on a single connection point, found lazily and
    /// released when the last handler is removed or on Dispose.
    /// </summary>
    internal sealed class _dispCommandBarControlEvents_EventProvider : _dispCommandBarControlEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint;
            connectionPoint = null;
            System.Guid g;
            // Interface identifier for this event's connection point.
            g = new System.Guid(new byte[] {
                        49,
                        225,
                        2,
                        0,
                        0,
                        0,
                        0,
                        0,
                        192,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        70});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_Click(_dispCommandBarControlEvents_ClickEventHandler handler) {
            // Serializes with removal and cleanup by locking on the provider.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _dispCommandBarControlEvents_SinkHelper sink;
                sink = new _dispCommandBarControlEvents_SinkHelper();
                int cookie;
                cookie = 0;
                // The new sink is advised first, then receives its cookie and handler, then joins
                // the list that removal and cleanup walk.
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_Click(_dispCommandBarControlEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                // A provider never initialized, or already released, has a null list, which counts
                // as no sinks.
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count)) {
                    do  {
                        _dispCommandBarControlEvents_SinkHelper sink;
                        sink = ((_dispCommandBarControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Removes at most one sink, the first whose Click delegate equals the
                        // handler; an unmatched handler changes nothing.
                        if (((sink.m_ClickDelegate != null) 
                                    && ((sink.m_ClickDelegate.Equals(handler) ? 1 : 0) != 0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // With sinks left over the point is kept; for example, with three
                            // handlers, removing one leaves two advised.
                            if ((1 < count)) {
                                break;
                            }
                            // The removed sink was the last one, so the point is released and the
                            // list dropped, and the next add_Click runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A source that is not a connection point container throws InvalidCastException here.
        /// </summary>
        public _dispCommandBarControlEvents_EventProvider(object eventSource) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(eventSource));
        }
        
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point, as removing
        /// the last handler does.
        /// </summary>
        private void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int count;
                    // Taken under the lock, so every sink advised so far is unadvised before the
                    // release.
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < count)) {
                        do  {
                            _dispCommandBarControlEvents_SinkHelper sink;
                            sink = ((_dispCommandBarControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
