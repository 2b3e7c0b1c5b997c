/*
 * Connects .NET handlers to a command bar button's COM Click event through a connection point. The
 * provider keeps the source's connection point container, finds the connection point lazily on the
 * first add, and advises one sink per added handler, storing each sink with its cookie. Removing
 * the last handler, or Dispose, unadvises, releases the point and clears the fields, so a later
 * add starts over. Every add, remove and cleanup step runs under a lock on the provider instance.
 */
namespace Microsoft.Office.Core {
    
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class _CommandBarButtonEvents_SinkHelper : _CommandBarButtonEvents {
        
        /// <summary>
        /// Assigned by add_Click after Advise; while it is null, Click does nothing.
        /// </summary>
        public _CommandBarButtonEvents_ClickEventHandler m_ClickDelegate;
        
        /// <summary>
        /// Cookie returned by Advise, needed later to Unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        
        public void Click(CommandBarButton ctrl, ref bool cancelDefault) {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate(ctrl, ref cancelDefault);
            }
        }
        
        internal _CommandBarButtonEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
        }
    }
    
    internal sealed class _CommandBarButtonEvents_EventProvider : _CommandBarButtonEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds sinks in the order added; it is non-null exactly when the connection point is.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint;
            connectionPoint = null;
            System.Guid g;
            // Identifies the event interface whose connection point is requested.
            g = new System.Guid(new byte[] {
                        81,
                        3,
                        12,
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
        
        public void add_Click(_CommandBarButtonEvents_ClickEventHandler handler) {
            // Locking the provider keeps concurrent adds and removes from interleaving on the list
            // and the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _CommandBarButtonEvents_SinkHelper sink;
                sink = new _CommandBarButtonEvents_SinkHelper();
                int cookie;
                cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_Click(_CommandBarButtonEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                // The list is null before the first add and after the last removal, so the count
                // of 0 skips the search.
                count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index;
                index = 0;
                if ((0 < count)) {
                    do  {
                        _CommandBarButtonEvents_SinkHelper sink;
                        sink = ((_CommandBarButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality decides the match, so the first sink holding an equal
                        // handler is removed; a handler added twice needs two removes.
                        if (((sink.m_ClickDelegate != null) 
                                    && ((sink.m_ClickDelegate.Equals(handler) ? 1 : 0) != 0))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // count was taken before RemoveAt. With two handlers, removing either
                            // leaves one sink, so the loop stops and the point stays.
                            if ((1 < count)) {
                                break;
                            }
                            // The removed sink was the only one, so nothing is advised any more;
                            // clearing both fields lets the next add_Click call Init again.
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
        
        public _CommandBarButtonEvents_EventProvider(object eventSource) {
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
                    count = this.m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < count)) {
                        do  {
                            _CommandBarButtonEvents_SinkHelper sink;
                            sink = ((_CommandBarButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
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
            // Cleanup has already run, so finalization is suppressed.
            System.GC.SuppressFinalize(this);
        }
    }
}
