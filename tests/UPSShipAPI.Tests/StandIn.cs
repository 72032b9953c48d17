/*
 * UPSCollection makes this a fixture created once for the UPS collection. The constructor returns
 * only after the port accepts a TCP connection, so no test starts before the server listens.
 * Security and Shipment build fresh objects that each test may change.
 */
namespace UPSShipAPI.Tests {
    using System;
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using System.Net.Sockets;
    using System.Threading;
    using Xunit;

    /// <summary>
    /// Runs stubs/ups_server.py on the port of the configured ShipServiceUrl while the tests run.
    /// </summary>
    public sealed class StandIn : IDisposable {
        private readonly Process server;

        public StandIn() {
            int port = new Uri(ConfigurationManager.AppSettings["ShipServiceUrl"]).Port;
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output directory until the script is found. TrimEnd makes
            // GetDirectoryName drop a whole directory, so a/b/ becomes a/b and then a.
            while (!File.Exists(Path.Combine(root, "stubs/ups_server.py"))) {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            server = Process.Start(new ProcessStartInfo("python3", "stubs/ups_server.py " + port) {
                WorkingDirectory = root, UseShellExecute = false, RedirectStandardOutput = true });
            // Reading output asynchronously keeps the redirected pipe drained, so the server does
            // not block while writing.
            server.BeginOutputReadLine();
            for (int tries = 0; ; tries++) {
                try {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                } catch (SocketException) when (tries < 100) {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose() {
            server.Kill();
        }

        public static TSecurity Security() {
            return new TSecurity { AccessLicenseNumber = "LICENSE", UserName = "user", Password = "secret" };
        }

        public static TShipInfo Shipment() {
            return new TShipInfo {
                ShipperAccount = "A1B2C3", ShipperName = "Shipper Co", ShipToName = "Jane Doe",
                ShipToAddr1 = "12 Main St", ShipToAddr2 = "Suite 4", ShipToCity = "Atlanta", ShipToProv = "GA",
                ShipToPostal = "30301", ShipToCountryCode = "US", ServiceLevel = "M4", PackageWeight = "2",
                UnitOfMeasure = "LBS", Endorsement = "1", SurePost = true
            };
        }
    }

    [CollectionDefinition("UPS")]
    public class UPSCollection : ICollectionFixture<StandIn> {
    }
}
