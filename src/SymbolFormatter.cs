/// <summary>
/// Turns the server's symbols (EURUSD) into the shown form (EUR/USD) and back.
/// </summary>
public static class SymbolFormatter
{
    public static string ToDisplay(string symbol)
    {
        return symbol.Length == 6 ? symbol.Substring(0, 3) + "/" + symbol.Substring(3) : symbol;
    }

    public static string ToSymbol(string display)
    {
        return display.Replace("/", string.Empty);
    }
}
