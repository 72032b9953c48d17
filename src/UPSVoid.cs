/*
 * Voids one shipment by its identification number. It reuses UPSShip's Header and Failure, so both
 * COM classes report through TOutputInfo in the same way.
 */
namespace UPSShipAPI {
    using System;
    using System.Runtime.InteropServices;
    using UPSShipAPI.ShipWebReference;
    using UPSShipAPI.VoidWebReference;

    /// <summary>
    /// Voids shipments through UPS's Void web service; VoidServiceUrl in the calling program's
    /// appSettings sets its address.
    /// </summary>
    [Guid("91F68974-A1FD-4371-88E0-67893A19F7CE"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class UPSVoid : IVoidInterface {
        public TOutputInfo VoidShipment(TSecurity security, string trackNo) {
            try {
                VoidService service = new VoidService();
                service.UPSSecurityValue = UPSShip.Header(security);
                VoidShipmentResponse response = service.ProcessVoid(new VoidShipmentRequest {
                    Request = new RequestType(),
                    VoidShipment = new VoidShipmentRequestVoidShipment { ShipmentIdentificationNumber = trackNo }
                });
                TOutputInfo output = new TOutputInfo();
                output.TrackingNumber = trackNo;
                // On success ErrCode and ErrMessage stay unset, ErrDesc carries the service's
                // status text, and TrackingNumber echoes the input.
                output.ErrDesc = response.SummaryResult.Status.Description;
                return output;
            } catch (Exception e) {
                return UPSShip.Failure(e);
            }
        }
    }
}
