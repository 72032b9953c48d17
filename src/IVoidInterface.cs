/*
 * COM-visible contract that takes credentials and a tracking number and returns an output record.
 */
namespace UPSShipAPI {
    using System;
    using System.Runtime.InteropServices;

    [Guid("9CAD7889-4E57-4add-A533-49FC1410C468"), ComVisible(true)]
    public interface IVoidInterface {
        TOutputInfo VoidShipment(TSecurity security, string trackNo);
    }
}
