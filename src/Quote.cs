/*
 * Holds one market quote as mutable public fields that callers read and assign directly, covering
 * prices, quantity, venue and order details.
 */
using System;

public sealed partial class Quote
{
    public string Symbol;
    public Quote.Commission Fees;
    public int Quantity;
    public string Exchange;
    public double BidPrice;
    public double AskPrice;
    public string Currency;
    /// <summary>
    /// Each Quote gets its own Annotations instance, so Tags starts non-null.
    /// </summary>
    public Annotations Tags = new Annotations();
    /// <summary>
    /// Defaults to DateTime.MinValue, not the current time.
    /// </summary>
    public DateTime Timestamp = DateTime.MinValue;
    public double OpenPrice;
    public double ClosePrice;
    public string Venue;
    public double HighPrice;
    public double LowPrice;
    public string OrderType;
    public string Side;
    public string Status;
    public string Comment;
    public string Reference;
    public double MinTick;
    public double MaxTick;
}
