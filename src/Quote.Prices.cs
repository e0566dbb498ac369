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
    /// The bid as text in the current culture, as its readers parse it.
    /// </summary>
    public string GetBidPrice()
    {
        return BidPrice.ToString(CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// The ask as text.
    /// </summary>
    public string GetAskPrice()
    {
        return AskPrice.ToString(CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// The last traded price as text; it is kept in ClosePrice.
    /// </summary>
    public string GetLastPrice()
    {
        return ClosePrice.ToString(CultureInfo.CurrentCulture);
    }
}
