namespace AxBlpCompXLib.Tests
{
    using System.Windows.Forms;
    using Xunit;
    
    
    public class AxBlpCompCtrlTests
    {
        
        [Fact]
        public void MembersAreRefusedBeforeAControlIsAttached()
        {
            AxBlpCompCtrl ax = new AxBlpCompCtrl();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.ComponentType);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.FreezeComponent = 1);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.CreateComponent("Chart"));
        }
    }
}
