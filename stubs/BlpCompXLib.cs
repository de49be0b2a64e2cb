// Stand-in for BlpCompXLib, the interop assembly that tlbimp makes on Windows from the
// BlpCompCtrl ActiveX control's type library. The native control can't be had here; this
// holds the interfaces that AxBlpCompXLib.AxBlpCompCtrl calls, with only the members it calls.
namespace BlpCompXLib
{
    
    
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
}
