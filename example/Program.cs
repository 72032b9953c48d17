/*
 * Drives both COM-visible classes from managed code. It builds one TSecurity and one TShipInfo,
 * ships through IShipInterface, then hands the returned TrackingNumber to IVoidInterface. A
 * refused or failed call shows up in the printed Err fields, not as an exception here.
 */
namespace UPSShipAPI.Example {
    using System;

    /// <summary>
    /// Does what a COM caller does: ships one package, prints the result, then voids the shipment.
    /// </summary>
    public static class Program {
        public static void Main() {
            IShipInterface ship = new UPSShip();
            IVoidInterface voider = new UPSVoid();
            TSecurity security = new TSecurity { AccessLicenseNumber = "LICENSE", UserName = "user", Password = "secret" };
            TShipInfo shipInfo = new TShipInfo {
                ShipperAccount = "A1B2C3", ShipperName = "Shipper Co", ShipperAddr1 = "1 Depot Rd",
                ShipperCity = "Louisville", ShipperProv = "KY", ShipperPostal = "40201", ShipperCountryCode = "US",
                ShipToName = "Jane Doe", ShipToAddr1 = "12 Main St", ShipToCity = "Atlanta", ShipToProv = "GA",
                ShipToPostal = "30301", ShipToCountryCode = "US", ServiceLevel = "M4", PackageWeight = "2",
                UnitOfMeasure = "LBS", PackagingType = "62", Endorsement = "1"
            };

            TOutputInfo shipped = ship.ShipMailInnovations(security, shipInfo);
            Print("Ship", shipped);
            // TrackingNumber holds the shipment identification number, which UPSVoid sends as
            // ShipmentIdentificationNumber. After a failed shipment Failure has not set it, and
            // the void is still attempted with it.
            Print("Void", voider.VoidShipment(security, shipped.TrackingNumber));
        }

        private static void Print(string job, TOutputInfo output) {
            Console.WriteLine(job + ":");
            // GetFields returns only public fields, so a TOutputInfo property would not be
            // printed. Null values print as empty text.
            foreach (System.Reflection.FieldInfo field in typeof(TOutputInfo).GetFields()) {
                Console.WriteLine("  {0} = {1}", field.Name, field.GetValue(output));
            }
        }
    }
}
