namespace UPSShipAPI.VoidWebReference {
    using System;
    using System.ComponentModel;

    /// <remarks/>
    public partial class ProcessVoidCompletedEventArgs : AsyncCompletedEventArgs {

        internal ProcessVoidCompletedEventArgs(Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}
