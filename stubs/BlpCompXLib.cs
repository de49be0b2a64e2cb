// Stand-in for BlpCompXLib, the interop assembly that tlbimp makes on Windows from the
// BlpCompCtrl ActiveX control's type library. The native control can't be had here; this
// holds the interfaces that AxBlpCompXLib.AxBlpCompCtrl calls, with only the members it calls,
// and BlpCompCtrl, a plain stand-in for the control itself.
namespace BlpCompXLib
{
    using System.Collections;
    
    
    public interface IBlpCompCtrl
    {
        
        string ComponentType { get; set; }
        
        object ComponentProperties { get; set; }
        
        stdole.IPictureDisp ScreenShot { get; set; }
        
        object UserData { get; set; }
        
        int FreezeComponent { get; set; }
        
        void CreateComponent(string type);
        
        object GetProperty(string name);
        
        void SetProperty(string name, object value);
        
        int InvokeMethod(string name, object arguments);
        
        void Disconnect();
        
        void CreateComponentWithProperties(string type, object props);
        
        void SetProperties(object props);
        
        void UpdateComponent();
        
        int IsComponentCreated();
        
        void PullProperties(string[] value);
    }
    
    public interface _IBlpCompCtrlEvents
    {
        
        void ComponentCreated();
        
        void SignalEmitted(string name, object arguments);
        
        void MethodInvoked(string name, object returnValue, int cookie);
        
        void DeleteComponent();
        
        void PropertiesPulled();
        
        void PropertiesPushed();
    }
    
    // Plain stand-in for the BlpCompCtrl ActiveX control: it keeps a table of properties and
    // calls the advised sink as the control would. It has no methods of its own.
    public class BlpCompCtrl : IBlpCompCtrl
    {
        
        private Hashtable properties = new Hashtable();
        
        private _IBlpCompCtrlEvents sink;
        
        private int created;
        
        private int lastCookie;
        
        public string ComponentType { get; set; }
        
        public object ComponentProperties
        {
            get
            {
                return new Hashtable(this.properties);
            }
            set
            {
                this.properties.Clear();
                this.SetProperties(value);
            }
        }
        
        public stdole.IPictureDisp ScreenShot { get; set; }
        
        public object UserData { get; set; }
        
        public int FreezeComponent { get; set; }
        
        // What the control's connection point does on Windows.
        public void Advise(_IBlpCompCtrlEvents sink)
        {
            this.sink = sink;
        }
        
        // The component emitting a signal of its own.
        public void EmitSignal(string name, object arguments)
        {
            this.sink?.SignalEmitted(name, arguments);
        }
        
        public void CreateComponent(string type)
        {
            this.CreateComponentWithProperties(type, new Hashtable());
        }
        
        public void CreateComponentWithProperties(string type, object props)
        {
            this.ComponentType = type;
            this.properties.Clear();
            this.Put(props);
            this.created = 1;
            this.sink?.ComponentCreated();
        }
        
        public object GetProperty(string name)
        {
            return this.properties[name];
        }
        
        public void SetProperty(string name, object value)
        {
            this.properties[name] = value;
            this.sink?.PropertiesPushed();
        }
        
        public void SetProperties(object props)
        {
            this.Put(props);
            this.sink?.PropertiesPushed();
        }
        
        public void UpdateComponent()
        {
            this.sink?.PropertiesPushed();
        }
        
        public void PullProperties(string[] value)
        {
            this.sink?.PropertiesPulled();
        }
        
        public int InvokeMethod(string name, object arguments)
        {
            int cookie = ++this.lastCookie;
            this.sink?.MethodInvoked(name, arguments, cookie);
            return cookie;
        }
        
        public int IsComponentCreated()
        {
            return this.created;
        }
        
        public void Disconnect()
        {
            this.created = 0;
            this.sink?.DeleteComponent();
        }
        
        private void Put(object props)
        {
            foreach (DictionaryEntry entry in ((IDictionary)(props)))
            {
                this.properties[entry.Key] = entry.Value;
            }
        }
    }
}
