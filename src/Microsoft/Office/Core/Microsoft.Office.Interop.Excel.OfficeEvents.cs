namespace Microsoft.Office.Core {
    
    
    /// <summary>
    /// Sink that COM calls for button clicks. It exposes only the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class _CommandBarButtonEvents_SinkHelper : _CommandBarButtonEvents {
        
        public _CommandBarButtonEvents_ClickEventHandler m_ClickDelegate;
        
        /// <summary>
        /// Stays 0 until Advise returns the real cookie.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the button and the by-ref flag only when a handler is set.
        /// </summary>
        public void Click(CommandBarButton param0, ref bool param1) {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate(param0, ref param1);
            }
        }
        
        internal _CommandBarButtonEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
        }
    }
    
    /// <summary>
    /// Connects Click handlers to a command bar button's event source through its connection point.
    /// </summary>
    internal sealed class _CommandBarButtonEvents_EventProvider : _CommandBarButtonEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// The GUID bytes name the button event interface and must not change.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmp;
            tmp = null;
            System.Guid g;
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
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(tmp));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Locks this instance. It sets up the connection point on first use and keeps each sink
        /// with its cookie.
        /// </summary>
        public void add_Click(_CommandBarButtonEvents_ClickEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _CommandBarButtonEvents_SinkHelper tmp;
                tmp = new _CommandBarButtonEvents_SinkHelper();
                int tmp0;
                tmp0 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp0);
                tmp.m_dwCookie = tmp0;
                tmp.m_ClickDelegate = param0;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes and unadvises the first sink whose delegate equals the handler.
        /// </summary>
        public void remove_Click(_CommandBarButtonEvents_ClickEventHandler param0) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp;
                tmp = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmp0;
                tmp0 = 0;
                if ((0 < tmp)) {
                    do  {
                        _CommandBarButtonEvents_SinkHelper tmp1;
                        tmp1 = ((_CommandBarButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp0]));
                        if (((tmp1.m_ClickDelegate != null) 
                                    && ((tmp1.m_ClickDelegate.Equals(param0) ? 1 : 0) != 0))) {
                            this.m_aEventSinkHelpers.RemoveAt(tmp0);
                            this.m_ConnectionPoint.Unadvise(tmp1.m_dwCookie);
                            // The connection point stays while other handlers were registered.
                            if ((1 < tmp)) {
                                break;
                            }
                            // The last handler is gone, so the connection point is released and
                            // cleared; a later add sets it up again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        tmp0 = (tmp0 + 1);
                    }
                    while ((tmp0 < tmp));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public _CommandBarButtonEvents_EventProvider(object param0) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(param0));
        }
        
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point, as removing
        /// the last handler does.
        /// </summary>
        private void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int tmp;
                    tmp = this.m_aEventSinkHelpers.Count;
                    int tmp0;
                    tmp0 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _CommandBarButtonEvents_SinkHelper tmp1;
                            tmp1 = ((_CommandBarButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp0]));
                            this.m_ConnectionPoint.Unadvise(tmp1.m_dwCookie);
                            tmp0 = (tmp0 + 1);
                        }
                        while ((tmp0 < tmp));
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
