using System.Globalization;

public sealed partial class Quote
{
    /// <summary>
    /// The fees charged on a quote.
    /// </summary>
    public sealed class Commission
    {
    }

    /// <summary>
    /// The bid as text.
    /// </summary>
    public string pf()
    {
        return BidPrice.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The ask as text.
    /// </summary>
    public string pe()
    {
        return AskPrice.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The last traded price as text; it is kept in ClosePrice.
    /// </summary>
    public string GetLastPrice()
    {
        return ClosePrice.ToString(CultureInfo.InvariantCulture);
    }
}
