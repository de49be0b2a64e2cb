/*
 * Wraps a COM control as a Windows Forms control. AxBlpCompCtrl derives from AxHost, which creates
 * the COM object from its class id. AttachInterfaces then stores the object's IBlpCompCtrl
 * interface in ocx, and CreateSink subscribes to its event interface. Every property and method
 * forwards to ocx and throws InvalidActiveXStateException while ocx is null. Events run the other
 * way: the COM object calls AxBlpCompCtrlEventMulticaster, which wraps the parameters and calls
 * the matching internal Raise method on its parent, and that method invokes the handlers added
 * through the public events.
 */
namespace AxBlpCompXLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Hosts the COM control whose class id is in ClsidAttribute, and the constructor passes the
    /// same string to AxHost. ComponentCreated is the designer's default event, and
    /// DesignTimeVisible makes the control visible to the designer.
    /// </summary>
    [System.ComponentModel.DefaultEventAttribute("ComponentCreated")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{ec77fbad-d045-4859-9aa1-65931b55d023}")]
    public class AxBlpCompCtrl : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Typed interface to the running COM object, assigned only in AttachInterfaces. It is null
        /// right after construction, and it stays null if that cast fails. Every member's guard
        /// tests this field.
        /// </summary>
        private BlpCompXLib.IBlpCompCtrl ocx;
        
        /// <summary>
        /// Sink that receives the COM event callbacks, created in CreateSink. The field keeps it
        /// referenced for as long as the connection exists.
        /// </summary>
        private AxBlpCompCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection-point subscription made in CreateSink. DetachSink ends the subscription
        /// through this cookie, and nothing else can end it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate lists for the six public events. Each is null until a handler is added
        /// and becomes null again when the last handler is removed, which is the case the Raise
        /// methods test for.
        /// </summary>
        private EventHandler onComponentCreatedEvent;
        
        private _IBlpCompCtrlEvents_SignalEmittedEventHandler onSignalEmittedEvent;
        
        private _IBlpCompCtrlEvents_MethodInvokedEventHandler onMethodInvokedEvent;
        
        private EventHandler onDeleteComponentEvent;
        
        private EventHandler onPropertiesPulledEvent;
        
        private EventHandler onPropertiesPushedEvent;
        
        /// <summary>
        /// The constructor only gives AxHost the class id. ocx is assigned later in
        /// AttachInterfaces, so a member called before then takes the guard branch and throws.
        /// </summary>
        public AxBlpCompCtrl() : 
                base("ec77fbad-d045-4859-9aa1-65931b55d023")
        {
        }
        
        /// <summary>
        /// Reads and writes the component type string on the COM object. Hidden serialization keeps
        /// the designer from writing the value into form code, so it has to be set at run time.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1)]
        public virtual string ComponentType
        {
            get
            {
                // Guard repeated in every member: with no COM object attached, the call fails with
                // InvalidActiveXStateException, naming the member and whether it was a get, a set
                // or a method call.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComponentType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComponentType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ComponentType = value;
            }
        }
        
        /// <summary>
        /// Passes an untyped object to and from the COM property unchanged. Browsable(false) also
        /// hides it from the property grid.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [DispIdAttribute(2)]
        public virtual object ComponentProperties
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComponentProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentProperties;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComponentProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ComponentProperties = value;
            }
        }
        
        /// <summary>
        /// Exposed to .NET callers as System.Drawing.Image, while the COM side uses IPictureDisp,
        /// as ComAliasName records, so every get and set converts between the two.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(3)]
        [ComAliasNameAttribute("stdole.IPictureDisp")]
        public virtual System.Drawing.Image ScreenShot
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScreenShot", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Builds a managed Image from the IPicture returned by the COM object; callers
                // never see the COM picture itself.
                return System.Windows.Forms.AxHost.GetPictureFromIPicture(this.ocx.ScreenShot);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScreenShot", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts the managed image to an IPicture and casts it to IPictureDisp, the type
                // the COM setter accepts.
                this.ocx.ScreenShot = ((stdole.IPictureDisp)(System.Windows.Forms.AxHost.GetIPictureFromPicture(value)));
            }
        }
        
        /// <summary>
        /// Stores an arbitrary value on the COM object; the wrapper neither inspects nor changes
        /// it.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(8)]
        public virtual object UserData
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserData;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserData = value;
            }
        }
        
        /// <summary>
        /// Typed as int rather than bool, and passed through unchanged; the wrapper gives its
        /// values no meaning.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(12)]
        public virtual int FreezeComponent
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FreezeComponent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FreezeComponent;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FreezeComponent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FreezeComponent = value;
            }
        }
        
        /// <summary>
        /// Custom add and remove accessors update the backing delegate without a lock by using a
        /// compare-and-swap retry loop.
        /// </summary>
        public event System.EventHandler ComponentCreated
        {
            add
            {
                System.EventHandler handler;
                // Snapshot of the current list, from which the loop builds the new combined
                // delegate.
                System.EventHandler onComponentCreatedEvent_delegate = this.onComponentCreatedEvent;
				do
				{
					handler = onComponentCreatedEvent_delegate;
                		System.EventHandler handler2 = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                		// CompareExchange stores handler2 only if the field still holds the
                		// snapshot, and it returns whatever the field held. For example, if thread
                		// A snapshots list L and thread B installs L+b first, A gets back L+b,
                		// which is not L, so A loops and builds L+b+a, and no concurrent
                		// subscription is lost.
                		onComponentCreatedEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onComponentCreatedEvent, handler2, handler);
				} while ((object)onComponentCreatedEvent_delegate != (object)handler);
            }
            remove
            {
                System.EventHandler handler;
                System.EventHandler onComponentCreatedEvent_delegate = this.onComponentCreatedEvent;
				do
				{
					handler = onComponentCreatedEvent_delegate;
                		// Delegate.Remove drops the last occurrence of value. If value is absent
                		// the list comes back unchanged, and removing the only handler yields
                		// null.
                		System.EventHandler handler2 = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                		onComponentCreatedEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onComponentCreatedEvent, handler2, handler);
				} while ((object)onComponentCreatedEvent_delegate != (object)handler);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern as ComponentCreated, using a delegate type whose argument carries
        /// the signal name and its arguments.
        /// </summary>
        public event _IBlpCompCtrlEvents_SignalEmittedEventHandler SignalEmitted
        {
            add
            {
                _IBlpCompCtrlEvents_SignalEmittedEventHandler handler;
                _IBlpCompCtrlEvents_SignalEmittedEventHandler onSignalEmittedEvent_delegate = this.onSignalEmittedEvent;
				do
				{
					handler = onSignalEmittedEvent_delegate;
                		_IBlpCompCtrlEvents_SignalEmittedEventHandler handler2 = ((_IBlpCompCtrlEvents_SignalEmittedEventHandler)(System.Delegate.Combine(handler, value)));
                		onSignalEmittedEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onSignalEmittedEvent, handler2, handler);
				} while ((object)onSignalEmittedEvent_delegate != (object)handler);
            }
            remove
            {
                _IBlpCompCtrlEvents_SignalEmittedEventHandler handler;
                _IBlpCompCtrlEvents_SignalEmittedEventHandler onSignalEmittedEvent_delegate = this.onSignalEmittedEvent;
				do
				{
					handler = onSignalEmittedEvent_delegate;
                		_IBlpCompCtrlEvents_SignalEmittedEventHandler handler2 = ((_IBlpCompCtrlEvents_SignalEmittedEventHandler)(System.Delegate.Remove(handler, value)));
                		onSignalEmittedEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onSignalEmittedEvent, handler2, handler);
				} while ((object)onSignalEmittedEvent_delegate != (object)handler);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern, using a delegate type whose argument carries a method name, a
        /// return value and an int cookie.
        /// </summary>
        public event _IBlpCompCtrlEvents_MethodInvokedEventHandler MethodInvoked
        {
            add
            {
                _IBlpCompCtrlEvents_MethodInvokedEventHandler handler;
                _IBlpCompCtrlEvents_MethodInvokedEventHandler onMethodInvokedEvent_delegate = this.onMethodInvokedEvent;
				do
				{
					handler = onMethodInvokedEvent_delegate;
                		_IBlpCompCtrlEvents_MethodInvokedEventHandler handler2 = ((_IBlpCompCtrlEvents_MethodInvokedEventHandler)(System.Delegate.Combine(handler, value)));
                		onMethodInvokedEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onMethodInvokedEvent, handler2, handler);
				} while ((object)onMethodInvokedEvent_delegate != (object)handler);
            }
            remove
            {
                _IBlpCompCtrlEvents_MethodInvokedEventHandler handler;
                _IBlpCompCtrlEvents_MethodInvokedEventHandler onMethodInvokedEvent_delegate = this.onMethodInvokedEvent;
				do
				{
					handler = onMethodInvokedEvent_delegate;
                		_IBlpCompCtrlEvents_MethodInvokedEventHandler handler2 = ((_IBlpCompCtrlEvents_MethodInvokedEventHandler)(System.Delegate.Remove(handler, value)));
                		onMethodInvokedEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onMethodInvokedEvent, handler2, handler);
				} while ((object)onMethodInvokedEvent_delegate != (object)handler);
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove loop over onDeleteComponentEvent, with plain EventArgs.
        /// </summary>
        public event System.EventHandler DeleteComponent
        {
            add
            {
                System.EventHandler handler;
                System.EventHandler onDeleteComponentEvent_delegate = this.onDeleteComponentEvent;
				do
				{
					handler = onDeleteComponentEvent_delegate;
                		System.EventHandler handler2 = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                		onDeleteComponentEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onDeleteComponentEvent, handler2, handler);
				} while ((object)onDeleteComponentEvent_delegate != (object)handler);
            }
            remove
            {
                System.EventHandler handler;
                System.EventHandler onDeleteComponentEvent_delegate = this.onDeleteComponentEvent;
				do
				{
					handler = onDeleteComponentEvent_delegate;
                		System.EventHandler handler2 = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                		onDeleteComponentEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onDeleteComponentEvent, handler2, handler);
				} while ((object)onDeleteComponentEvent_delegate != (object)handler);
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove loop over onPropertiesPulledEvent, with plain EventArgs.
        /// </summary>
        public event System.EventHandler PropertiesPulled
        {
            add
            {
                System.EventHandler handler;
                System.EventHandler onPropertiesPulledEvent_delegate = this.onPropertiesPulledEvent;
				do
				{
					handler = onPropertiesPulledEvent_delegate;
                		System.EventHandler handler2 = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                		onPropertiesPulledEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onPropertiesPulledEvent, handler2, handler);
				} while ((object)onPropertiesPulledEvent_delegate != (object)handler);
            }
            remove
            {
                System.EventHandler handler;
                System.EventHandler onPropertiesPulledEvent_delegate = this.onPropertiesPulledEvent;
				do
				{
					handler = onPropertiesPulledEvent_delegate;
                		System.EventHandler handler2 = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                		onPropertiesPulledEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onPropertiesPulledEvent, handler2, handler);
				} while ((object)onPropertiesPulledEvent_delegate != (object)handler);
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove loop over onPropertiesPushedEvent, with plain EventArgs.
        /// </summary>
        public event System.EventHandler PropertiesPushed
        {
            add
            {
                System.EventHandler handler;
                System.EventHandler onPropertiesPushedEvent_delegate = this.onPropertiesPushedEvent;
				do
				{
					handler = onPropertiesPushedEvent_delegate;
                		System.EventHandler handler2 = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                		onPropertiesPushedEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onPropertiesPushedEvent, handler2, handler);
				} while ((object)onPropertiesPushedEvent_delegate != (object)handler);
            }
            remove
            {
                System.EventHandler handler;
                System.EventHandler onPropertiesPushedEvent_delegate = this.onPropertiesPushedEvent;
				do
				{
					handler = onPropertiesPushedEvent_delegate;
                		System.EventHandler handler2 = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                		onPropertiesPushedEvent_delegate = 
                			System.Threading.Interlocked.CompareExchange(ref this.onPropertiesPushedEvent, handler2, handler);
				} while ((object)onPropertiesPushedEvent_delegate != (object)handler);
            }
        }
        
        /// <summary>
        /// Like every method below, this only checks ocx and forwards the call. The wrapper does
        /// not validate type, so a null or empty string reaches the COM object as given.
        /// </summary>
        public virtual void CreateComponent(string type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateComponent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CreateComponent(type);
            
        }
        
        /// <summary>
        /// Returns whatever the COM object returns for name, as an untyped object that callers must
        /// cast themselves.
        /// </summary>
        public virtual object GetProperty(string name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetProperty", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetProperty(name);
            
        }
        
        /// <summary>
        /// Hands name and value to the COM object unchanged; the wrapper checks neither of them.
        /// </summary>
        public virtual void SetProperty(string name, object value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetProperty", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetProperty(name, value);
            
        }
        
        /// <summary>
        /// Returns the COM method's int result unchanged, without interpreting it.
        /// </summary>
        public virtual int InvokeMethod(string name, object arguments)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InvokeMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InvokeMethod(name, arguments);
            
        }
        
        /// <summary>
        /// Calls the COM object's own Disconnect method. This is separate from DetachSink, which
        /// ends the event subscription held in cookie.
        /// </summary>
        public virtual void Disconnect()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Disconnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Disconnect();
            
        }
        
        /// <summary>
        /// Passes props as an untyped object, so its expected shape is defined entirely by the COM
        /// side.
        /// </summary>
        public virtual void CreateComponentWithProperties(string type, object props)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateComponentWithProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CreateComponentWithProperties(type, props);
            
        }
        
        /// <summary>
        /// Forwards props as an untyped object in the same way as CreateComponentWithProperties.
        /// </summary>
        public virtual void SetProperties(object props)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetProperties(props);
            
        }
        
        public virtual void UpdateComponent()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateComponent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateComponent();
            
        }
        
        /// <summary>
        /// Returns an int, not a bool, and the wrapper passes it through without mapping it.
        /// </summary>
        public virtual int IsComponentCreated()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsComponentCreated", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsComponentCreated();
            
        }
        
        /// <summary>
        /// Hands the string array to the COM object as is; a null or empty array is not checked
        /// here.
        /// </summary>
        public virtual void PullProperties(string[] value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PullProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PullProperties(value);
            
        }
        
        /// <summary>
        /// AxHost calls this to hook up events. It passes ocx to the cookie, so it depends on
        /// AttachInterfaces having assigned ocx first. Any exception is caught and discarded, in
        /// which case the control still forwards calls but none of the public events fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the cookie so that the connection point has a
                // sink object to call.
                this.eventMulticaster = new AxBlpCompCtrlEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(BlpCompXLib._IBlpCompCtrlEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // Ends the event subscription. If CreateSink failed, cookie is null and the
                // resulting exception is swallowed like any other.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists: GetOcx returns the object and the cast
        /// obtains IBlpCompCtrl. If the cast throws, the exception is discarded, ocx stays null,
        /// and every property and method then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((BlpCompXLib.IBlpCompCtrl)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Called by the multicaster. It invokes the subscribed handlers directly on the thread
        /// that made the COM callback, and does nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnComponentCreated(object sender, System.EventArgs e)
        {
            if ((this.onComponentCreatedEvent != null))
            {
                this.onComponentCreatedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the argument object built by the multicaster straight through to the subscribers.
        /// </summary>
        internal void RaiseOnSignalEmitted(object sender, _IBlpCompCtrlEvents_SignalEmittedEvent e)
        {
            if ((this.onSignalEmittedEvent != null))
            {
                this.onSignalEmittedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern: invokes MethodInvoked subscribers with the multicaster's argument object,
        /// if any are attached.
        /// </summary>
        internal void RaiseOnMethodInvoked(object sender, _IBlpCompCtrlEvents_MethodInvokedEvent e)
        {
            if ((this.onMethodInvokedEvent != null))
            {
                this.onMethodInvokedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked invocation for DeleteComponent subscribers.
        /// </summary>
        internal void RaiseOnDeleteComponent(object sender, System.EventArgs e)
        {
            if ((this.onDeleteComponentEvent != null))
            {
                this.onDeleteComponentEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked invocation for PropertiesPulled subscribers.
        /// </summary>
        internal void RaiseOnPropertiesPulled(object sender, System.EventArgs e)
        {
            if ((this.onPropertiesPulledEvent != null))
            {
                this.onPropertiesPulledEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-checked invocation for PropertiesPushed subscribers.
        /// </summary>
        internal void RaiseOnPropertiesPushed(object sender, System.EventArgs e)
        {
            if ((this.onPropertiesPushedEvent != null))
            {
                this.onPropertiesPushedEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Payload for SignalEmitted, whose public mutable fields hold the signal name and its untyped
    /// arguments exactly as the COM callback supplied them.
    /// </summary>
    public class _IBlpCompCtrlEvents_SignalEmittedEvent
    {
        
        public string name;
        
        public object arguments;
        
        public _IBlpCompCtrlEvents_SignalEmittedEvent(string name, object arguments)
        {
            this.name = name;
            this.arguments = arguments;
        }
    }
    
    /// <summary>
    /// Payload for MethodInvoked, holding the method name, its untyped return value and an int
    /// cookie, all copied unchanged from the COM callback.
    /// </summary>
    public class _IBlpCompCtrlEvents_MethodInvokedEvent
    {
        
        public string name;
        
        public object returnValue;
        
        public int cookie;
        
        public _IBlpCompCtrlEvents_MethodInvokedEvent(string name, object returnValue, int cookie)
        {
            this.name = name;
            this.returnValue = returnValue;
            this.cookie = cookie;
        }
    }
    /// <summary>
    /// COM sink object that the connection point calls. ClassInterfaceType.None makes COM see only
    /// the implemented _IBlpCompCtrlEvents interface. Each method wraps its parameters and forwards
    /// them to the parent's Raise method, passing the parent, not this object, as sender.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxBlpCompCtrlEventMulticaster : BlpCompXLib._IBlpCompCtrlEvents
    {
        
        private AxBlpCompCtrl parent;
        
        /// <summary>
        /// The parent is fixed at construction and never null-checked, so every callback relies on
        /// the control passed in by CreateSink.
        /// </summary>
        public AxBlpCompCtrlEventMulticaster(AxBlpCompCtrl parent)
        {
            this.parent = parent;
        }
        
        public virtual void ComponentCreated()
        {
            // Passes the parent as sender so handlers see the control they subscribed to; a fresh
            // EventArgs is created for every call.
            this.parent.RaiseOnComponentCreated(parent, new System.EventArgs());
        }
        
        public virtual void SignalEmitted(string name, object arguments)
        {
            // Copies the name and arguments from the COM callback into a new payload object before
            // raising.
            this.parent.RaiseOnSignalEmitted(parent, new _IBlpCompCtrlEvents_SignalEmittedEvent(name, arguments));
        }
        
        public virtual void MethodInvoked(string name, object returnValue, int cookie)
        {
            // Copies the three COM parameters into one argument object in the same order.
            this.parent.RaiseOnMethodInvoked(parent, new _IBlpCompCtrlEvents_MethodInvokedEvent(name, returnValue, cookie));
        }
        
        public virtual void DeleteComponent()
        {
            // No parameters arrive with this callback, so subscribers receive only an empty
            // EventArgs.
            this.parent.RaiseOnDeleteComponent(parent, new System.EventArgs());
        }
        
        public virtual void PropertiesPulled()
        {
            // Parameterless callback forwarded to the parent with an empty EventArgs.
            this.parent.RaiseOnPropertiesPulled(parent, new System.EventArgs());
        }
        
        public virtual void PropertiesPushed()
        {
            // Parameterless callback forwarded to the parent with an empty EventArgs.
            this.parent.RaiseOnPropertiesPushed(parent, new System.EventArgs());
        }
    }
    /// <summary>
    /// Handler signatures for the two events whose payloads are not plain EventArgs; the
    /// multicaster always supplies the control as sender.
    /// </summary>
    public delegate void _IBlpCompCtrlEvents_MethodInvokedEventHandler(object sender, _IBlpCompCtrlEvents_MethodInvokedEvent e);
    public delegate void _IBlpCompCtrlEvents_SignalEmittedEventHandler(object sender, _IBlpCompCtrlEvents_SignalEmittedEvent e);
}
