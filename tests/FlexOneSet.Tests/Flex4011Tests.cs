using Com.DrasaRen.FlexOneSet.GUI.Flex4011;
using Xunit;

namespace FlexOneSet.Tests
{
    public class Flex4011Tests
    {
        [Fact]
        public void StartShowsIdentity()
        {
            using (var host = new PanelHost<UCFlex4011>())
            {
                host.Start(Bus.Unit4011);
                host.WaitText("textBoxDeviceInfo", "Flex4011 Ver1.0 1.0");
            }
        }
    }
}
