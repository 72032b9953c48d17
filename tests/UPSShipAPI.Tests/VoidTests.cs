/*
 * Ships a Mail Innovations package to get a tracking number, then checks that voiding it once
 * succeeds and that a second void of the same number is refused with error 190117.
 */
namespace UPSShipAPI.Tests {
    using Xunit;

    [Collection("UPS")]
    public class VoidTests {
        [Fact]
        public void VoidsOnceThenRefuses() {
            string number = new UPSShip().ShipMailInnovations(StandIn.Security(), StandIn.Shipment()).TrackingNumber;
            IVoidInterface voider = new UPSVoid();

            TOutputInfo voided = voider.VoidShipment(StandIn.Security(), number);
            Assert.Equal(0, voided.ErrCode);
            Assert.Equal(number, voided.TrackingNumber);
            Assert.Equal("Voided", voided.ErrDesc);

            // The same voider and number are reused, so this checks the repeat call, not a fresh
            // void.
            TOutputInfo again = voider.VoidShipment(StandIn.Security(), number);
            Assert.Equal(190117, again.ErrCode);
            Assert.Contains(number, again.ErrDesc);
        }
    }
}
