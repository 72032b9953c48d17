/*
 * Runs UPSShip end to end against the server StandIn starts. It covers a successful shipment, a
 * refusal parsed from a SOAP fault, and an unreachable address that must give ErrCode -1.
 */
namespace UPSShipAPI.Tests {
    using System;
    using System.IO;
    using System.Text;
    using Xunit;

    /// <summary>
    /// Joins the UPS collection, so xUnit creates one StandIn before these tests and disposes it
    /// after them.
    /// </summary>
    [Collection("UPS")]
    public class ShipTests {
        [Fact]
        public void ShipsAndReturnsNumbersAndLabel() {
            IShipInterface ship = new UPSShip();
            TOutputInfo output = ship.ShipMailInnovations(StandIn.Security(), StandIn.Shipment());

            Assert.Equal(0, output.ErrCode);
            Assert.Matches("^1ZA1B2C390[0-9]{8}$", output.TrackingNumber);
            Assert.Matches("^1ZA1B2C391[0-9]{8}$", output.PkgTrackingNumber);
            Assert.Matches("^9274899[0-9]{15}$", output.Reference);
            string label = Encoding.UTF8.GetString(Convert.FromBase64String(output.LabelImage));
            // Suite 4 in the label shows that the second address line passes Address's filtering.
            Assert.Contains("Jane Doe\n12 Main St\nSuite 4\nAtlanta GA 30301 US\n", label);
            Assert.Contains("Endorsement: 1\nTracking: " + output.PkgTrackingNumber, label);
        }

        [Fact]
        public void RefusalFillsTheErrFields() {
            TSecurity security = StandIn.Security();
            // Empty rather than null, so Header sends an empty license element and the server's
            // fault supplies the code and texts checked below.
            security.AccessLicenseNumber = "";
            TOutputInfo output = new UPSShip().ShipMailInnovations(security, StandIn.Shipment());

            Assert.Equal(250002, output.ErrCode);
            Assert.Equal("Invalid Authentication Information: missing access license number", output.ErrDesc);
            Assert.Equal("An exception has been raised as a result of client data.", output.ErrMessage);
            Assert.StartsWith("<err:Errors", output.ErrString);
            Assert.Null(output.TrackingNumber);
        }

        [Fact]
        public void NoServerGivesMinusOne() {
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<configuration><appSettings><add key=\"ShipServiceUrl\" "
                + "value=\"http://127.0.0.1:1/webservices/Ship\" /></appSettings></configuration>");
            // A separate AppDomain gets its own ConfigurationFile, which points ShipServiceUrl at
            // port 1 where no server is expected. The connection fails without a SOAP fault, so
            // ErrCode stays -1.
            AppDomain program = AppDomain.CreateDomain("NoServer", null, new AppDomainSetup {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try {
                // DoCallBack runs the static method inside that domain, and the code comes back
                // through SetData and GetData.
                program.DoCallBack(ShipInThisDomain);
                Assert.Equal(-1, program.GetData("ErrCode"));
            } finally {
                AppDomain.Unload(program);
                File.Delete(config);
            }
        }

        private static void ShipInThisDomain() {
            TOutputInfo output = new UPSShip().ShipMailInnovations(StandIn.Security(), StandIn.Shipment());
            AppDomain.CurrentDomain.SetData("ErrCode", output.ErrCode);
        }
    }
}
