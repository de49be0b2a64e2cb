namespace AxBlpCompXLib.Example
{
    using System;
    using System.Collections;
    using System.Reflection;
    
    
    // Hosts AxBlpCompCtrl on the BlpCompCtrl stand-in and runs its jobs.
    public class Program
    {
        
        public static int Main(string[] args)
        {
            // Checking the length first keeps FindIndex from starting past an empty array; with
            // only TYPE given, start 1 equals the length and it returns -1. Any later argument
            // without '=' exits with 1.
            if (((args.Length == 0) || (Array.FindIndex(args, 1, arg => (arg.IndexOf('=') < 0)) >= 0)))
            {
                Console.Error.WriteLine("usage: Example.exe TYPE [NAME=VALUE ...]");
                return 1;
            }
            Hashtable props = new Hashtable();
            string[] names = new string[(args.Length - 1)];
            for (int i = 1; (i < args.Length); i++)
            {
                // Splitting into at most two parts keeps later '=' in the value: "a=b=c" gives
                // name "a", value "b=c". A repeated name keeps its last value in props yet is
                // printed twice.
                string[] pair = args[i].Split(new char[] { '=' }, 2);
                names[(i - 1)] = pair[0];
                props[pair[0]] = pair[1];
            }
            
            AxBlpCompCtrl ax = new AxBlpCompCtrl();
            BlpCompXLib.BlpCompCtrl control = new BlpCompXLib.BlpCompCtrl();
            // The host's part: what AttachInterfaces and CreateSink do on Windows.
            typeof(AxBlpCompCtrl).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ax, control);
            control.Advise(new AxBlpCompCtrlEventMulticaster(ax));
            
            ax.ComponentCreated += (sender, e) => Console.WriteLine("event ComponentCreated");
            ax.SignalEmitted += (sender, e) => Console.WriteLine("event SignalEmitted: {0} {1}", e.name, e.arguments);
            ax.MethodInvoked += (sender, e) => Console.WriteLine("event MethodInvoked: {0} returned {1}, cookie {2}", e.name, e.returnValue, e.cookie);
            ax.DeleteComponent += (sender, e) => Console.WriteLine("event DeleteComponent");
            ax.PropertiesPulled += (sender, e) => Console.WriteLine("event PropertiesPulled");
            ax.PropertiesPushed += (sender, e) => Console.WriteLine("event PropertiesPushed");
            
            ax.CreateComponentWithProperties(args[0], props);
            Console.WriteLine("ComponentType: {0}", ax.ComponentType);
            Console.WriteLine("IsComponentCreated: {0}", ax.IsComponentCreated());
            foreach (string name in names)
            {
                Console.WriteLine("{0} = {1}", name, ax.GetProperty(name));
            }
            ax.PullProperties(names);
            Console.WriteLine("InvokeMethod cookie: {0}", ax.InvokeMethod("refresh", args[0]));
            ax.Disconnect();
            Console.WriteLine("IsComponentCreated: {0}", ax.IsComponentCreated());
            return 0;
        }
    }
}
