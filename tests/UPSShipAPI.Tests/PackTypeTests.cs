namespace UPSShipAPI.Tests {
    using System;
    using Xunit;

    public class PackTypeTests {
        [Fact]
        public void ListShowsDescription() {
            // A list control shows each item through Convert.ToString.
            object item = new PackType(2, "02", "Customer Supplied Package", 0);
            Assert.Equal("Customer Supplied Package", Convert.ToString(item));
        }
    }
}
