using System;
using System.Configuration;
using System.Globalization;
using System.Text.RegularExpressions;
using MOMS.Comm.Common;

/// <summary>
/// The order server's query addresses, built from the OmsUrl setting, and its quotes.
/// </summary>
public static class MarketData
{
    private static readonly string OmsUrl = ConfigurationManager.AppSettings["OmsUrl"];

    /// <summary>
    /// {0} product, {1} trader, {2} asset, {3} status.
    /// </summary>
    public static readonly string OrdersQueryFormat = OmsUrl + "orders?product={0}&trader={1}&asset={2}&status={3}";
    public static readonly string PositionsQueryFormat = OmsUrl + "positions?product={0}&trader={1}&asset={2}&status={3}";
    public static readonly string HistoryQueryFormat = OmsUrl + "history?product={0}&trader={1}&asset={2}&status={3}";

    /// <summary>
    /// {0} product, {1} trader.
    /// </summary>
    public static readonly string AccountQueryFormat = OmsUrl + "account?product={0}&trader={1}";
    public static readonly string SymbolsQueryFormat = OmsUrl + "symbols?product={0}";
    public static readonly string QuoteQueryFormat = OmsUrl + "quote?symbol={0}";

    /// <summary>
    /// The symbol's current quote from the order server; null when it can't be had.
    /// </summary>
    public static Quote GetQuote(string symbol)
    {
        try
        {
            return ParseQuote(new RequestClient().Get(string.Format(QuoteQueryFormat, symbol)));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Reads the "symbol", "bid", "ask" and "last" values of a quote reply.
    /// </summary>
    public static Quote ParseQuote(string text)
    {
        Quote quote = new Quote();
        foreach (Match match in Regex.Matches(text, "\"(\\w+)\":\"([^\"]*)\""))
        {
            string value = match.Groups[2].Value;
            switch (match.Groups[1].Value)
            {
                case "symbol":
                    quote.Symbol = value;
                    break;
                case "bid":
                    quote.BidPrice = double.Parse(value, CultureInfo.InvariantCulture);
                    break;
                case "ask":
                    quote.AskPrice = double.Parse(value, CultureInfo.InvariantCulture);
                    break;
                case "last":
                    quote.ClosePrice = double.Parse(value, CultureInfo.InvariantCulture);
                    break;
            }
        }
        return quote;
    }

    /// <summary>
    /// The price a new order of that side gets now: the ask for a buy, the bid for a sell; 0
    /// without a quote.
    /// </summary>
    public static decimal GetPrice(string symbol, BuySell side)
    {
        Quote quote = GetQuote(SymbolFormatter.ToSymbol(symbol));
        if (quote == null)
        {
            return 0;
        }
        return Convert.ToDecimal(side == BuySell.Buy ? quote.AskPrice : quote.BidPrice);
    }
}
