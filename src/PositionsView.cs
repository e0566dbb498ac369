using System;
using System.Windows.Forms;
using MOMS.Comm.Common;

/// <summary>
/// The trader's open positions, in one grid filled from the order server.
/// </summary>
public sealed class PositionsView : UserControl
{
    private readonly TradingSession _session;
    private readonly DataGridView _grid;

    public PositionsView(TradingSession session)
    {
        _session = session;
        _grid = CreateGrid(this);
    }

    public void LoadPositions(string asset, string orderStatus)
    {
        Fill(_grid, MarketData.PositionsQueryFormat, _session.TraderId, asset, orderStatus);
    }

    /// <summary>
    /// Adds a read-only grid with the symbol, side, quantity, price and status columns to the
    /// view.
    /// </summary>
    internal static DataGridView CreateGrid(UserControl view)
    {
        DataGridView grid = new DataGridView();
        grid.Dock = DockStyle.Fill;
        grid.ReadOnly = true;
        grid.AllowUserToAddRows = false;
        grid.RowHeadersVisible = false;
        grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        foreach (string column in new[] { "SYMBOL", "SIDE", "QUANTITY", "PRICE", "STATUS" })
        {
            grid.Columns.Add(column, column);
        }
        view.Controls.Add(grid);
        return grid;
    }

    /// <summary>
    /// Replaces the grid's rows with the records of the query; a failed request leaves them.
    /// </summary>
    internal static void Fill(DataGridView grid, string queryFormat, string traderId, string asset, string orderStatus)
    {
        try
        {
            string response = new RequestClient().Get(string.Format(queryFormat, ProductInfo.ProductId, traderId, asset, orderStatus));
            string[] pieces = response.Split(new[] { "#Ä" }, StringSplitOptions.RemoveEmptyEntries);
            grid.Rows.Clear();
            for (int i = 2; i < pieces.Length; i++)
            {
                string[] fields = pieces[i].Split('|');
                grid.Rows.Add(SymbolFormatter.ToDisplay(fields[5]), TradingOrdersView.OrderEnums.GetName((BuySell)int.Parse(fields[6])), fields[7], fields[8], fields[1]);
            }
        }
        catch (Exception)
        {
        }
    }
}
