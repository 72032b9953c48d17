/*
 * COM-visible contract that takes credentials and shipment details and returns an output record.
 */
namespace UPSShipAPI {
    using System;
    using System.Runtime.InteropServices;

    [Guid("8CEBD228-4503-4a37-8ABC-BAA1F66AA523"), ComVisible(true)]
    public interface IShipInterface {
        TOutputInfo ShipMailInnovations(TSecurity security, TShipInfo shipInfo);
    }
}
