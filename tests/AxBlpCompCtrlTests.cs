namespace AxBlpCompXLib.Tests
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using BlpCompXLib;
    using Xunit;
    
    
    public class AxBlpCompCtrlTests
    {
        
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own wrapper and control with
        /// no shared properties, cookies or handlers.
        /// </summary>
        private AxBlpCompCtrl ax = new AxBlpCompCtrl();
        
        private BlpCompCtrl control = new BlpCompCtrl();
        
        // The host's part: what AttachInterfaces and CreateSink do on Windows.
        public AxBlpCompCtrlTests()
        {
            // If the field is renamed, GetField returns null and SetValue throws
            // NullReferenceException, failing every test here.
            typeof(AxBlpCompCtrl).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.ax, this.control);
            this.control.Advise(new AxBlpCompCtrlEventMulticaster(this.ax));
        }
        
        [Fact]
        public void MembersAreRefusedBeforeAControlIsAttached()
        {
            AxBlpCompCtrl unattached = new AxBlpCompCtrl();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => unattached.ComponentType);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => unattached.FreezeComponent = 1);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => unattached.CreateComponent("Chart"));
        }
        
        [Fact]
        public void CreateComponent()
        {
            object sender = null;
            this.ax.ComponentCreated += (s, e) => sender = s;
            this.ax.CreateComponent("Chart");
            // The multicaster reports the wrapper as sender, not the control.
            Assert.Same(this.ax, sender);
            Assert.Equal(1, this.ax.IsComponentCreated());
            Assert.Equal("Chart", this.ax.ComponentType);
            
            // A second creation replaces the type and starts from only the given properties.
            this.ax.CreateComponentWithProperties("Grid", new Hashtable { { "security", "IBM US Equity" } });
            Assert.Equal("Grid", this.ax.ComponentType);
            Assert.Equal("IBM US Equity", this.ax.GetProperty("security"));
        }
        
        [Fact]
        public void PushAndPullProperties()
        {
            int pushed = 0;
            int pulled = 0;
            this.ax.PropertiesPushed += (s, e) => pushed++;
            this.ax.PropertiesPulled += (s, e) => pulled++;
            this.ax.CreateComponent("Chart");
            
            this.ax.SetProperty("period", "1D");
            Assert.Equal("1D", this.ax.GetProperty("period"));
            this.ax.SetProperties(new Hashtable { { "security", "IBM US Equity" } });
            // SetProperties merges rather than replaces, so period from SetProperty is still
            // present.
            Assert.Equal(new Hashtable { { "period", "1D" }, { "security", "IBM US Equity" } }, (Hashtable)this.ax.ComponentProperties);
            this.ax.FreezeComponent = 1;
            this.ax.UpdateComponent();
            // SetProperty, SetProperties and UpdateComponent each raise PropertiesPushed once;
            // CreateComponent and setting FreezeComponent raise none, giving 3.
            Assert.Equal(3, pushed);
            
            this.ax.PullProperties(new string[] { "period" });
            Assert.Equal(1, pulled);
        }
        
        [Fact]
        public void InvokeMethod()
        {
            List<_IBlpCompCtrlEvents_MethodInvokedEvent> invoked = new List<_IBlpCompCtrlEvents_MethodInvokedEvent>();
            this.ax.MethodInvoked += (s, e) => invoked.Add(e);
            int first = this.ax.InvokeMethod("refresh", "Chart");
            int second = this.ax.InvokeMethod("zoom", 2);
            Assert.NotEqual(first, second);
            // The event's returnValue carries the arguments passed in, and its cookie matches the
            // value InvokeMethod returned.
            Assert.Equal(new object[] { "refresh", "Chart", first }, new object[] { invoked[0].name, invoked[0].returnValue, invoked[0].cookie });
            Assert.Equal(new object[] { "zoom", 2, second }, new object[] { invoked[1].name, invoked[1].returnValue, invoked[1].cookie });
        }
        
        [Fact]
        public void SignalEmitted()
        {
            _IBlpCompCtrlEvents_SignalEmittedEvent signal = null;
            this.ax.SignalEmitted += (s, e) => signal = e;
            // The signal starts in the control itself rather than in a wrapper call, checking that
            // such events still reach the wrapper's handlers.
            this.control.EmitSignal("selected", "IBM US Equity");
            Assert.Equal("selected", signal.name);
            Assert.Equal("IBM US Equity", signal.arguments);
        }
        
        [Fact]
        public void Disconnect()
        {
            bool deleted = false;
            this.ax.DeleteComponent += (s, e) => deleted = true;
            this.ax.CreateComponent("Chart");
            this.ax.Disconnect();
            Assert.True(deleted);
            // Disconnect both raises DeleteComponent and resets the created flag from 1 to 0.
            Assert.Equal(0, this.ax.IsComponentCreated());
        }
        
        [Fact]
        public void RemovedHandlerIsNoLongerCalled()
        {
            int removedCalls = 0;
            int keptCalls = 0;
            EventHandler removed = (s, e) => removedCalls++;
            this.ax.ComponentCreated += removed;
            this.ax.ComponentCreated += (s, e) => keptCalls++;
            // Removal must hand back the same delegate instance that was added; the kept lambda
            // still runs once.
            this.ax.ComponentCreated -= removed;
            this.ax.CreateComponent("Chart");
            Assert.Equal(0, removedCalls);
            Assert.Equal(1, keptCalls);
        }
    }
}
