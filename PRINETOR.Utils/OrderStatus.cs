namespace PRINETOR.Utils
{
    /// <summary>
    /// StatusID of the sales order status rows (header and part), as LastStatusID stores it.
    /// </summary>
    public enum OrderStatus
    {
        Pending = 1,
        Booked = 2,
        PartialBooking = 3,
        Scheduled = 4,
        LocationNotAccessible = 5,
        StockHold = 6,
        AdjustmentMade = 7,
        NoBilling = 8,
        OnHold = 9,
        IncompleteDeliveryComplete = 10,
        Billed = 11,
        Delivered = 12
    }
}
