using System;
using System.Configuration;
using System.Windows.Forms;

/// <summary>
/// The signed-in trader's session: who trades, whether the order server answers, the views that
/// follow the orders and the latest notification.
/// </summary>
public sealed class TradingSession
{
    /// <summary>
    /// The account summary line that the orders panel last computed.
    /// </summary>
    public static string AccountSummary { get; set; } = string.Empty;

    public string TraderId { get; } = ConfigurationManager.AppSettings["TraderId"];

    public PositionsView PositionsView { get; set; }

    public HistoryView HistoryView { get; set; }

    public string LastNotification { get; private set; } = string.Empty;

    /// <summary>
    /// Whether the order server answers now.
    /// </summary>
    public bool IsConnected
    {
        get
        {
            try
            {
                new RequestClient().Get(string.Format(MarketData.AccountQueryFormat, ProductInfo.ProductId, TraderId));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public void AddNotification(string text)
    {
        LastNotification = text;
    }

    /// <summary>
    /// Opens the chart of the Symbol setting. The chart renderer is not rebuilt: this is a plain
    /// window stand-in titled with the symbol.
    /// </summary>
    public void OpenChart()
    {
        Form chart = new Form();
        chart.Text = GALNOTIA.Properties.Settings.Default.Symbol;
        chart.Show();
    }
}
