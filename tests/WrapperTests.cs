namespace AxSolriRex.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class WrapperTests
    {
        [Fact]
        public void MethodBeforeTheControlIsJoinedThrows()
        {
            var control = new AxRenmelorCTIX();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Connect("localhost", 5000));
        }
    }
}
