/// <summary>
/// The trader's finished orders, in one grid filled from the order server.
/// </summary>
public sealed class HistoryView : System.Windows.Forms.UserControl
{
    private readonly TradingSession _session;
    private readonly System.Windows.Forms.DataGridView _grid;

    public HistoryView(TradingSession session)
    {
        _session = session;
        _grid = PositionsView.CreateGrid(this);
    }

    public void LoadHistory(string asset, string orderStatus)
    {
        PositionsView.Fill(_grid, MarketData.HistoryQueryFormat, _session.TraderId, asset, orderStatus);
    }
}
