/*
 * Holds the configured ProductId and a symbol table that is built from the order server's symbols
 * reply on first use and kept for later calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

/// <summary>
/// The product the program trades and its symbols.
/// </summary>
public static class ProductInfo
{
    public static readonly string ProductId = ConfigurationManager.AppSettings["ProductId"];

    private static Dictionary<string, SymbolInfo> symbols;

    /// <summary>
    /// Symbol → SymbolInfo, loaded from the order server's symbols query on first use.
    /// </summary>
    public static Dictionary<string, SymbolInfo> Symbols
    {
        get
        {
            if (symbols == null)
            {
                // If the request or parsing throws, symbols stays null, so the next access tries
                // the load again.
                symbols = Load();
            }
            return symbols;
        }
    }

    private static Dictionary<string, SymbolInfo> Load()
    {
        string response = new RequestClient().Get(string.Format(MarketData.SymbolsQueryFormat, ProductId));
        string[] pieces = response.Split(new[] { "#Ä" }, StringSplitOptions.RemoveEmptyEntries);
        Dictionary<string, SymbolInfo> loaded = new Dictionary<string, SymbolInfo>();
        // The first two pieces of the reply are skipped. For "OK#Ä1#ÄEURUSD|0.0002|0.0005", only
        // "EURUSD|0.0002|0.0005" is read as a record.
        for (int i = 2; i < pieces.Length; i++)
        {
            string[] fields = pieces[i].Split('|');
            // The indexer assignment lets a repeated symbol overwrite the earlier entry instead of
            // throwing, as Add would.
            loaded[fields[0]] = new SymbolInfo(decimal.Parse(fields[1], CultureInfo.InvariantCulture), decimal.Parse(fields[2], CultureInfo.InvariantCulture));
        }
        return loaded;
    }
}
