/*
 * Shows a trader's orders in a grid and lets the user act on the selected row through a context
 * menu. LoadOrders fetches the order list as text with RequestClient, parses it and rebuilds the
 * grid from scratch. Every 3000 ms, orders_refresh calls BuildOrdersTable. When the server's order
 * count differs from the grid's, that method forces a full reload; otherwise it returns the
 * changing numeric fields, which orders_refresh copies into rows with matching order keys.
 * UpsertOrderRow updates or appends a single row and posts a notification to the TradingSession.
 * The menu actions read cells of the selected row, build an order and pass it to
 * OrdersPresenter.PlaceOrder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MOMS.Comm.Common;
using MOMS.OMS.Presenters;
using MOMS.SampleClient.Views;


/// <summary>
/// Siparişlerin bulunduğu panel.
/// </summary>
public sealed partial class TradingOrdersView : UserControl, IOrdersView
{
    /// <summary>
    /// Index of the row last right-clicked over a cell, set in dgvOrders_MouseUp and selected again
    /// by contextMenuEditOrder_Click before it reads the selection.
    /// </summary>
    int rowindex;
    /// <summary>
    /// Holds the first segment of the latest orders response; only the value "OK" lets LoadOrders
    /// and BuildOrdersTable go on to read order segments.
    /// </summary>
    string lastStatus;

    /// <summary>
    /// Siparişlerin presenter'ı.
    /// </summary>
    private readonly OrdersPresenter _ordersPresenter;

    /// <summary>
    /// AsyncOperationManager.CreateOperation binds this operation to the synchronization context
    /// that is current when the constructor runs, with a null user state.
    /// </summary>
    private readonly AsyncOperation _asyncOperation;

    /// <summary>
    /// Supplies the trader id for every query, and also the chart opener, notifications and the
    /// positions and history views that BuildOrdersTable reloads.
    /// </summary>
    private readonly TradingSession _tradingSession;

    /// <summary>
    /// IsTradingEnabled on this object, together with the session's IsConnected, must both be true
    /// before any order action opens a ticket or places an order.
    /// </summary>
    private readonly AccountState _accountState;


    /// <summary>
    /// Runs the first order and account requests synchronously during construction, so the panel
    /// appears with data or with the OMS error box already shown. The session is assigned before
    /// LoadOrders on purpose: LoadOrders reads its TraderId, and with the field still null the
    /// request would throw.
    /// </summary>
    public TradingOrdersView(TradingSession session, AccountState accountState)
    {
        InitializeComponent();
        Control.CheckForIllegalCrossThreadCalls = false;

        // These settings override the designer's cell styles. The grid is drawn black with white
        // text whatever InitializeComponent set.
        this.OrderGrid.BackgroundColor = Color.Black;
        this.OrderGrid.DefaultCellStyle.BackColor = Color.Black;
        this.OrderGrid.DefaultCellStyle.ForeColor = Color.White;
        this.OrderGrid.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
        this.OrderGrid.ColumnHeadersDefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#bcc1c4");
        this.OrderGrid.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#273238");
        this.OrderGrid.DefaultCellStyle.SelectionForeColor = Color.White;
        this.OrderGrid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; //left header text

        // The presenter receives this control as its IOrdersView, so presenter messages arrive
        // through the LogInfo and LogError members below.
        _ordersPresenter = new OrdersPresenter(this);
        _asyncOperation = AsyncOperationManager.CreateOperation(null);
        _tradingSession = session;
        _accountState = accountState;

        // "ALL","ALL" asks for every asset and every status. orders_refresh passes the same pair,
        // so the row count BuildOrdersTable compares always refers to the same order set.
        LoadOrders("ALL", "ALL");
        UpdateAccountSummary();

        // Overrides the designer's false so the user can widen columns.
        OrderGrid.AllowUserToResizeColumns = true;

        // With sorting off, grid rows keep the server's order. Stored indices such as selectedid
        // and rowindex then keep pointing at the same rows across refreshes.
        foreach (DataGridViewColumn c in OrderGrid.Columns) { c.SortMode = DataGridViewColumnSortMode.NotSortable; }

        // With no rows at load time, all five menu items start disabled. dgvOrders_MouseUp later
        // enables ChartMenuItem and the take-profit and stop-loss items, but the cancel and
        // stop-out items come back only through lockTrading(true) after a non-empty load.
        if (OrderGrid.Rows.Count == 0)
        {
            ChartMenuItem.Enabled = false;
            contextMenuIsStopOut.Enabled = false;
            contextMenuCancelOrder.Enabled = false;
            isTakeProfitClickToolStripMenuItem.Enabled = false;
            isStopLossClickToolStripMenuItem.Enabled = false;
        }

        // The timer is only held by this local variable; it is disposed with the panel.
        System.Timers.Timer t = new System.Timers.Timer(3000);
        t.SynchronizingObject = this;
        t.Elapsed += new System.Timers.ElapsedEventHandler(OnTimerExpired);
        t.Enabled = true;
        Disposed += delegate { t.Dispose(); };
    }

    /// <summary>
    /// The System.Timers.Timer raises Elapsed on the panel's UI thread, its SynchronizingObject. It
    /// fires every 3000 ms, separately from RefreshTimer.
    /// </summary>
    private void OnTimerExpired(object sender, System.Timers.ElapsedEventArgs e)
    {
        orders_refresh();
    }

    /// <summary>
    /// Sets Enabled on every direct child of MainPanel except the two named buttons. None of
    /// MainPanel's six designer children carries either name, so all six follow the argument. The
    /// five grid menu items are enabled whatever the argument. LoadOrders is the only caller, and
    /// it passes true.
    /// </summary>
    private void lockTrading(bool enabled)
    {
        try
        {
            foreach (Control c in MainPanel.Controls)
            {
                if (c.Name != "btnLockTrading" && c.Name != "btnUnlockTrading")
                {
                    c.Enabled = enabled;
                }
            }
            ChartMenuItem.Enabled = true;
            contextMenuIsStopOut.Enabled = true;
            contextMenuCancelOrder.Enabled = true;
            isTakeProfitClickToolStripMenuItem.Enabled = true;
            isStopLossClickToolStripMenuItem.Enabled = true;
            // DoEvents pumps queued window messages before returning. Other queued handlers, such
            // as a timer tick, can therefore run before LoadOrders finishes.
            Application.DoEvents();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Handles only right-button releases over a grid with at least one row. A cell under the
    /// pointer makes its row the selection; otherwise the existing selection is used, and with none
    /// the menu state is left alone. The take-profit and stop-loss items are then enabled from the
    /// selected row's numbers.
    /// </summary>
    private void dgvOrders_MouseUp(object sender, MouseEventArgs e)
    {

        if (e.Button != System.Windows.Forms.MouseButtons.Right || OrderGrid.RowCount <= 0) return;

        DataGridView.HitTestInfo hit = OrderGrid.HitTest(e.X, e.Y);
        if (hit.Type == DataGridViewHitTestType.Cell)
        {
            OrderGrid.Rows[hit.RowIndex].Cells[col_symbol.Name].Value.ToString();

            // The right-clicked row is selected, so the menu's state and actions follow it.
            OrderGrid.Rows[hit.RowIndex].Selected = true;

            // Remembered so that contextMenuEditOrder_Click acts on this row even if the selection
            // changes before the menu item is clicked.
            rowindex = hit.RowIndex;
        }
        else
        {
            // A click off the cells with no row selected leaves the menu's state as it is.
            if (OrderGrid.SelectedRows.Count == 0) return;
            OrderGrid.SelectedRows[0].Cells[col_symbol.Name].Value.ToString();
        }

        ChartMenuItem.Enabled = true;

        // Take profit is offered only for a positive stop-limit price. A row showing 0 or -1.5
        // disables the item, while 1.2345 enables it.
        if (Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_stop_limit_price.Name].Value.ToString()) <= 0)
        {
            isTakeProfitClickToolStripMenuItem.Enabled = false;
        }
        else { isTakeProfitClickToolStripMenuItem.Enabled = true; }


        // Stop loss is offered only when the filled quantity is above zero, so an order with
        // nothing filled yet cannot use it.
        if (Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_filledquantity.Name].Value.ToString()) <= 0)
        {
            isStopLossClickToolStripMenuItem.Enabled = false;
        }
        else { isStopLossClickToolStripMenuItem.Enabled = true; }
    }

    /// <summary>
    /// Despite the menu text, this writes the selected row's symbol cell into the application's
    /// Symbol setting and asks the session to open a chart. It returns early while ChartMenuItem is
    /// disabled. If a reload left rowindex past the last row, the indexer throws and the empty
    /// catch ends the click.
    /// </summary>
    private void contextMenuEditOrder_Click(object sender, EventArgs e)
    {
        try
        {
            OrderGrid.Rows[rowindex].Selected = true;
            if (ChartMenuItem.Enabled == false) { return; }
            if (OrderGrid.Rows.Count > 0)
            {
                string symbol = Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_symbol.Name].Value);

                GALNOTIA.Properties.Settings.Default.Symbol = symbol;
                _tradingSession.OpenChart();
            }
            else { MessageBox.Show("There is no order"); }
        }
        catch (Exception)
        {
        }
    }

    private void ChartPanel_Resize(object sender, EventArgs e)
    {
        try
        {
            // Keeps HeaderGrouper's right edge 9 pixels inside the panel. At the designer width of
            // 1157 with Left at 514, the width becomes 1157 - 9 - 514 = 634.
            HeaderGrouper.Width = this.Width - 9 - HeaderGrouper.Left;
        }
        catch (Exception)
        {
        }
    }

    public void ResetView()
    {
    }

    /// <summary>
    /// Replaces the grid's rows with the server's current orders for the given asset and status
    /// filter. A failed request shows a message box and keeps the old rows. A reply that is not OK
    /// also leaves the grid unchanged. Parse errors anywhere end in the outer catch, which can
    /// leave a partly filled grid after the clear.
    /// </summary>
    public void LoadOrders(string asset, string orderStatus)
    {
        try
        {
            new SessionInitializer();

            string response;
            try
            {
                // The product id, trader id, asset and status are passed into the query format in
                // that order; the same format and order appear in BuildOrdersTable.
                string request = string.Format(MarketData.OrdersQueryFormat, ProductInfo.ProductId, _tradingSession.TraderId, asset, orderStatus);
                response = new RequestClient().Get(request);
            }
            catch (Exception)
            {
                MessageBox.Show("Could not retrieve data from OMS.", "Orders", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // RemoveEmptyEntries drops empty segments, so a trailing separator adds no blank
            // order. An empty response yields no pieces, and pieces[0] then throws into the outer
            // catch.
            string[] pieces = response.Split(new[] { "#Ä" }, StringSplitOptions.RemoveEmptyEntries);
            lastStatus = pieces[0];

            if (lastStatus == "OK")
            {
                // Segment 0 is the status and segment 1 is never read. More than two pieces
                // therefore means at least one order, each one a '|'-separated record of at least
                // 16 fields.
                if (pieces.Length > 2)
                {
                    // Clearing happens only after a non-empty OK reply, which keeps the old rows
                    // when the request fails or the status is not OK.
                    OrderGrid.Rows.Clear();

                    for (int i = 2; i < pieces.Length; i++)
                    {
                        string[] fields = pieces[i].Split('|');

                        // The raw symbol chooses the rounding: 2 places for these three symbols
                        // and 4 for all others. For example, USDJPY 151.23456 becomes 151.23 and
                        // EURUSD 1.234567 becomes 1.2346. Math.Round rounds halves to even.
                        int digits = (fields[5] == "XAUUSD" || fields[5] == "XAGUSD" || fields[5] == "USDJPY") ? 2 : 4;

                        string key = fields[0];
                        string status = fields[1];
                        string description = fields[2];
                        // Dates and numbers are parsed with the en-US culture declared in the
                        // designer part, so dot decimals read the same whatever the machine's
                        // locale.
                        DateTime updatedAt = DateTime.Parse(fields[4], enUS);
                        string symbol = SymbolFormatter.ToDisplay(fields[5]);
                        string side = OrderEnums.GetName((BuySell)int.Parse(fields[6]));
                        decimal quantity = Math.Round(decimal.Parse(fields[7], enUS), digits);
                        decimal price = Math.Round(decimal.Parse(fields[8], enUS), digits);
                        decimal stopLimit = Math.Round(decimal.Parse(fields[9], enUS), digits);
                        decimal filled = Math.Round(decimal.Parse(fields[10], enUS), digits);
                        decimal remaining = Math.Round(decimal.Parse(fields[11], enUS), digits);
                        decimal takeProfit = Math.Round(decimal.Parse(fields[12], enUS), digits);
                        // Stop loss and commission round to 2 places for every symbol, unlike the
                        // other amounts.
                        decimal stopLoss = Math.Round(decimal.Parse(fields[13], enUS), 2);
                        decimal fillPrice = Math.Round(decimal.Parse(fields[14], enUS), digits);
                        decimal commission = Math.Round(decimal.Parse(fields[15], enUS), 2);

                        // Rows.Add fills columns by position. The third value, description,
                        // therefore lands in the hidden col_ticketid column that the order actions
                        // read as the ticket id. Fill price and commission land in col_assetbody
                        // and col_assettype, and col_profit and col_profitrate stay empty.
                        OrderGrid.Rows.Add(key, status, description, updatedAt, symbol, side, quantity, price, stopLimit, filled, remaining, takeProfit, stopLoss, fillPrice, commission);
                    }

                    // Re-enables the panel's controls and all five menu items once orders are on
                    // screen.
                    lockTrading(true);
                }
                else
                {
                    // An OK reply with no order segments empties the grid.
                    if (OrderGrid.Rows.Count > 0)
                    {
                        OrderGrid.Rows.Clear();
                    }
                }

                // Restores the row index saved by orders_datagrid_CellClick if it still exists
                // after the reload. selectedid starts at 0, so the first row is selected until the
                // user clicks another.
                if (selectedid >= 0 && selectedid < OrderGrid.Rows.Count)
                {
                    OrderGrid.Rows[selectedid].Selected = true;
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Fetches the same list as LoadOrders and either triggers a full reload or returns the
    /// per-order values that change. A mismatch between the grid's row count and the server's order
    /// count (pieces minus the two header segments) sends it to LoadOrders. In that case the
    /// returned table has no rows. With equal counts, it returns one row per order holding the key
    /// and five rounded values.
    /// </summary>
    public DataTable BuildOrdersTable(string asset, string orderStatus)
    {
        DataTable table = new DataTable("Orders");
        table.Columns.Add(new DataColumn("OrderId"));
        table.Columns.Add(new DataColumn("StopLimitPrice"));
        table.Columns.Add(new DataColumn("FilledQuantity"));
        table.Columns.Add(new DataColumn("RemainingQuantity"));
        table.Columns.Add(new DataColumn("TakeProfit"));
        table.Columns.Add(new DataColumn("StopLoss"));

        try
        {
            // Starting from an empty string lets a failed request fall through to parsing. The
            // empty string splits into no pieces, pieces[0] throws, and the method returns the
            // six-column table with no rows.
            string response = string.Empty;
            try
            {
                string request = string.Format(MarketData.OrdersQueryFormat, ProductInfo.ProductId, _tradingSession.TraderId, asset, orderStatus);
                response = new RequestClient().Get(request);
            }
            catch (Exception)
            {
            }

            string[] pieces = response.Split(new[] { "#Ä" }, StringSplitOptions.RemoveEmptyEntries);
            lastStatus = pieces[0];

            if (lastStatus == "OK")
            {
                // Example: a grid of 3 rows and a reply of 5 pieces means 3 orders, so values are
                // updated in place. A reply of 6 pieces means 4 orders, so the whole grid is
                // rebuilt. A reply of exactly 2 pieces with an empty grid changes nothing.
                if (OrderGrid.Rows.Count != pieces.Length - 2)
                {
                    LoadOrders("ALL", "ALL");

                    // Positions and history reload only when both views exist and only when the
                    // order count has changed.
                    if (_tradingSession != null && _tradingSession.PositionsView != null && _tradingSession.HistoryView != null)
                    {
                        _tradingSession.PositionsView.LoadPositions("0", "0");
                        _tradingSession.HistoryView.LoadHistory("1", "0");
                    }
                }
                else if (pieces.Length > 2)
                {
                    for (int i = 2; i < pieces.Length; i++)
                    {
                        string[] fields = pieces[i].Split('|');

                        // These parsed and discarded values still throw on a malformed field. That
                        // abandons the remaining orders for this pass, while rows already added
                        // stay in the returned table.
                        DateTime.Parse(fields[4], enUS);
                        OrderEnums.GetName((BuySell)int.Parse(fields[6]));

                        int digits = (fields[5] == "XAUUSD" || fields[5] == "XAGUSD" || fields[5] == "USDJPY") ? 2 : 4;

                        decimal.Parse(fields[7], enUS);
                        decimal.Parse(fields[8], enUS);
                        // The rounding rules match LoadOrders, so a refreshed cell shows the same
                        // digits a full reload would.
                        decimal stopLimit = Math.Round(decimal.Parse(fields[9], enUS), digits);
                        decimal filled = Math.Round(decimal.Parse(fields[10], enUS), digits);
                        decimal remaining = Math.Round(decimal.Parse(fields[11], enUS), digits);
                        decimal takeProfit = Math.Round(decimal.Parse(fields[12], enUS), digits);
                        decimal stopLoss = Math.Round(decimal.Parse(fields[13], enUS), 2);
                        decimal.Parse(fields[14], enUS);
                        decimal.Parse(fields[15], enUS);

                        DataRow row = table.NewRow();
                        row["OrderId"] = fields[0];
                        row["StopLimitPrice"] = stopLimit;
                        row["FilledQuantity"] = filled;
                        row["RemainingQuantity"] = remaining;
                        row["TakeProfit"] = takeProfit;
                        row["StopLoss"] = stopLoss;
                        table.Rows.Add(row);
                    }
                }
            }
        }
        catch (Exception)
        {
        }

        return table;
    }

    /// <summary>
    /// Runs after UpsertOrderRow appends a row. It writes live prices into col_tp, recolours the
    /// profit cells and rebuilds the account summary, in that order.
    /// </summary>
    private void RefreshRowState()
    {
        UpdateLivePrices();
        ColorRows();
        UpdateAccountSummary();
    }

    /// <summary>
    /// Only rows whose status text parses to something other than Filled, Rejected or Cancelled are
    /// coloured. Profit above zero paints both profit cells green, below zero red, and exactly zero
    /// DarkBlue.
    /// </summary>
    private void ColorRows()
    {
        foreach (DataGridViewRow row in OrderGrid.Rows)
        {
            OrderEnums.OrderStatus status = OrderEnums.ParseStatus(Convert.ToString(row.Cells[col_status.Name].Value));

            if (status != OrderEnums.OrderStatus.Filled && status != OrderEnums.OrderStatus.Rejected && status != OrderEnums.OrderStatus.Cancelled)
            {
                double profit = 0;
                DecimalConverter.Normalize(row.Cells[col_tp.Name].Value);
                DecimalConverter.Normalize(row.Cells[col_price.Name].Value);
                Math.Round((double)DecimalConverter.ToDecimal(row.Cells[col_quantity.Name].Value));

                if (profit > 0)
                {
                    row.Cells["col_profit"].Style.ForeColor = Color.Green;
                    row.Cells["col_profitrate"].Style.ForeColor = Color.Green;
                }
                else if (profit < 0)
                {
                    row.Cells["col_profit"].Style.ForeColor = Color.Red;
                    row.Cells["col_profitrate"].Style.ForeColor = Color.Red;
                }
                else
                {
                    row.Cells["col_profit"].Style.ForeColor = Color.DarkBlue;
                    row.Cells["col_profitrate"].Style.ForeColor = Color.DarkBlue;
                }
            }
        }
    }

    /// <summary>
    /// Requests the account line and acts only when it has exactly eight '|' fields. It then writes
    /// TradingSession.AccountSummary as nine values separated by two spaces: field 0 as received,
    /// fields 1 to 7 rounded to 2 places, then the difference. An empty response, any other field
    /// count or a parse error leaves the previous summary.
    /// </summary>
    private void UpdateAccountSummary()
    {
        try
        {
            string request = string.Format(MarketData.AccountQueryFormat, ProductInfo.ProductId, _tradingSession.TraderId);
            string response = new RequestClient().Get(request);
            decimal difference = 0;

            if (response != string.Empty)
            {
                string[] parts = response.Split('|');

                if (parts.Length == 8)
                {
                    // The extra ninth summary value is field 1 minus field 2. For example, 1000.50
                    // - 250.25 = 750.25. Fields 1 to 7 are parsed with enUS, as the server writes
                    // them.
                    difference = decimal.Parse(parts[1], enUS) - decimal.Parse(parts[2], enUS);

                    // Math.Round rounds halves to even, so 12.345 shows as 12.34 and 12.355 as
                    // 12.36.
                    TradingSession.AccountSummary = string.Format("{0}  {1}  {2}  {3}  {4}  {5}  {6}  {7}  {8}",
                        parts[0],
                        Math.Round(decimal.Parse(parts[1], enUS), 2),
                        Math.Round(decimal.Parse(parts[2], enUS), 2),
                        Math.Round(decimal.Parse(parts[3], enUS), 2),
                        Math.Round(decimal.Parse(parts[4], enUS), 2),
                        Math.Round(decimal.Parse(parts[5], enUS), 2),
                        Math.Round(decimal.Parse(parts[6], enUS), 2),
                        Math.Round(decimal.Parse(parts[7], enUS), 2),
                        Math.Round(difference, 2));
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Every row whose status is neither Closed nor Filled gets col_tp overwritten with the current
    /// market price for its symbol and side. The side counts as buy only when the cell is exactly
    /// "buy", case included. The next orders_refresh puts the server's take-profit value back into
    /// col_tp. The order actions send col_tp as the price, so which value sits there depends on
    /// which ran last.
    /// </summary>
    private void UpdateLivePrices()
    {
        foreach (DataGridViewRow row in OrderGrid.Rows)
        {
            string symbol = Convert.ToString(row.Cells[col_symbol.Name].Value);
            BuySell side = row.Cells[col_buysell.Name].Value.ToString() == "buy" ? BuySell.BUY : BuySell.SELL;
            OrderEnums.OrderStatus status = OrderEnums.ParseStatus(Convert.ToString(row.Cells[col_status.Name].Value));

            if (status != OrderEnums.OrderStatus.Closed && status != OrderEnums.OrderStatus.Filled)
            {
                row.Cells[col_tp.Name].Value = DecimalConverter.Normalize(MarketData.GetPrice(symbol, side));
            }
        }
    }

    public double ReadQuoteValue(string e)
    {
        return 0;
    }

    public double FetchQuote(string symbol)
    {
        string last = string.Empty;

        try
        {
            string request = string.Format(MarketData.QuoteQueryFormat, symbol);
            string response = new RequestClient().Get(request).Replace('[', ' ').Replace(']', ' ');
            Quote quote = MarketData.ParseQuote(response);
            last = quote.GetLastPrice();
        }
        catch (Exception)
        {
        }

        return ValueValidator.IsNumeric(last) ? Convert.ToDouble(last) : 0;
    }

    /// <summary>
    /// Tick handler for RefreshTimer, which InitializeComponent leaves disabled. Once started, it
    /// performs the same refresh as the 3000 ms timer created in the constructor.
    /// </summary>
    private void MyTimer_Tick(object sender, EventArgs e)
    {
        orders_refresh();
    }

    /// <summary>
    /// refresh
    /// </summary>
    private void orders_refresh()
    {
        try
        {
            DataTable table = BuildOrdersTable("ALL", "ALL");

            for (int i = 0; i <= OrderGrid.Rows.Count - 1; i++)
            {
                string key = Convert.ToString(OrderGrid.Rows[i].Cells[col_orderkey.Name].Value);

                for (int j = 0; j < table.Rows.Count; j++)
                {
                    if (key == Convert.ToString(table.Rows[j]["OrderId"]))
                    {
                        OrderGrid.Rows[i].Cells[col_stop_limit_price.Name].Value = table.Rows[j]["StopLimitPrice"];
                        OrderGrid.Rows[i].Cells[col_filledquantity.Name].Value = table.Rows[j]["FilledQuantity"];
                        OrderGrid.Rows[i].Cells[col_remainingquantity.Name].Value = table.Rows[j]["RemainingQuantity"];
                        OrderGrid.Rows[i].Cells[col_tp.Name].Value = table.Rows[j]["TakeProfit"];
                        OrderGrid.Rows[i].Cells[col_sl.Name].Value = table.Rows[j]["StopLoss"];
                    }
                }
            }

            UpdateAccountSummary();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Builds a 15-character string from the shared rnd generator, with each character having an
    /// even chance of being a letter or a digit. A letter is round(r*25+65); for example, r = 0.3
    /// gives 72.5, which rounds to even 72, 'H'. A digit is round(r*9+48), in the range '0' to '9'.
    /// The end values are half as likely as the others. I, O, 0 and 1 are redrawn until another
    /// character comes up.
    /// </summary>
    public string GenerateRandomId()
    {
        string id = string.Empty;

        for (int i = 1; i <= 15; i++)
        {
            string c;

            if (rnd.NextDouble() > 0.5)
            {
                do
                {
                    c = Convert.ToString((char)(int)Math.Round(rnd.NextDouble() * 25 + 65));
                }
                while ("IO01".IndexOf(c) > -1);
            }
            else
            {
                do
                {
                    c = Convert.ToString((char)(int)Math.Round(rnd.NextDouble() * 9 + 48));
                }
                while ("IO01".IndexOf(c) > -1);
            }

            id += c;
        }

        return id;
    }

    /// <summary>
    /// Updates the first row whose key matches case-insensitively, or appends a new row. On a
    /// match, only arguments different from their "no change" values overwrite cells (Unchanged,
    /// empty reference, None, zero). A notification is then posted and the method returns without
    /// RefreshRowState. An appended row triggers RefreshRowState.
    /// </summary>
    public void UpsertOrderRow(string key, OrderEnums.OrderStatus status, string reference, DateTime acceptedAt, OrderEnums.OrderSource side, int quantity, double price, OrderRecord.AssetClass2 assetClass, OrderRecord.InstrumentKind2 instrumentKind, double amount)
    {
        string description;

        if (assetClass != OrderRecord.AssetClass2.Market)
        {
            // Convert.ToString formats amount with the current culture, so 2.5 may appear as
            // "(2,5)" on a machine that uses comma decimals.
            description = OrderRecord.GetName(assetClass) + " (" + Convert.ToString(amount) + ") " + OrderRecord.GetName(instrumentKind);
        }
        else
        {
            description = OrderRecord.GetName(assetClass) + " " + OrderRecord.GetName(instrumentKind);
        }

        // An unset date, either DateTime.MinValue or midnight on 1900-01-01, is replaced by the
        // local current time. The single | evaluates both comparisons.
        if (DateTime.Compare(acceptedAt, DateTime.MinValue) == 0 | DateTime.Compare(acceptedAt, Convert.ToDateTime("1900-01-01")) == 0)
        {
            acceptedAt = DateTime.Now;
        }

        for (int i = 0; i <= OrderGrid.Rows.Count - 1; i++)
        {
            if (OrderGrid.Rows[i].Cells[col_orderkey.Name].Value.ToString().ToLower() != key.ToLower())
            {
                continue;
            }

            if (status != OrderEnums.OrderStatus.Unchanged)
            {
                OrderGrid.Rows[i].Cells[col_status.Name].Value = OrderEnums.GetName(status);
            }

            if (reference != string.Empty)
            {
                OrderGrid.Rows[i].Cells[col_symbol.Name].Value = reference;
            }

            if (side != OrderEnums.OrderSource.None)
            {
                OrderGrid.Rows[i].Cells[col_buysell.Name].Value = OrderEnums.GetName(side);
            }

            if (quantity != 0)
            {
                OrderGrid.Rows[i].Cells[col_quantity.Name].Value = quantity;
            }

            if (price != 0)
            {
                OrderGrid.Rows[i].Cells[col_price.Name].Value = price;
            }

            // The notification is posted for every match, even when status is Unchanged and no
            // cell was written.
            string statusName = OrderEnums.GetName(status);
            _tradingSession.AddNotification("Order status: " + statusName + ", reference: " + reference + ".");
            return;
        }

        try
        {
            // A new row receives only the first eight columns by position. The reference goes into
            // col_symbol, which matches what the update branch writes. Stop limit, filled,
            // remaining, TP and SL stay empty until orders_refresh finds this key on the server.
            OrderGrid.Rows.Add(key, OrderEnums.GetName(status), description, acceptedAt, reference, OrderEnums.GetName(side), quantity, price);

            switch (side)
            {
                case OrderEnums.OrderSource.Buy:
                    _tradingSession.AddNotification("Buy order for " + Convert.ToString(quantity) + " placed, reference: " + reference + ".");
                    break;
                case OrderEnums.OrderSource.Sell:
                    _tradingSession.AddNotification("Sell order for " + Convert.ToString(quantity) + " placed, reference: " + reference + ".");
                    break;
            }
        }
        catch (Exception)
        {
        }

        RefreshRowState();
    }

    public void ApplyFilter(string e)
    {
    }

    void IOrdersView.LogInfo(string format, object[] args)
    {
        log(format, args);
    }

    void IOrdersView.LogError(string format, object[] args)
    {
    }

    /// <summary>
    /// Shows the presenter's message in a modal box. A format string whose placeholders do not
    /// match args throws FormatException to the caller.
    /// </summary>
    private void log(string format, params object[] args)
    {
        MessageBox.Show(string.Format(format, args));
    }

    /// <summary>
    /// Despite the menu text, this opens an OrderTicketForm as an Update ticket pre-filled from the
    /// selected row and places the order unless the dialog returns Cancel. Side matching is
    /// case-sensitive, so only exactly "buy" sets a buy. With no selected row, SelectedRows[0]
    /// throws and the empty catch ends the click without any message.
    /// </summary>
    private void contextMenuCancelOrder_Click(object sender, EventArgs e)
    {
        try
        {
            if (_tradingSession != null && _accountState != null)
            {
                if (_accountState.IsTradingEnabled && _tradingSession.IsConnected)
                {
                    OrderGrid.SelectedRows[0].Cells[col_orderkey.Name].Value.ToString();

                    using (OrderTicketForm ticket = new OrderTicketForm())
                    {
                        // The order gets the exchange form of the symbol through
                        // SymbolFormatter.ToSymbol, while the form's own field keeps the display
                        // text.
                        ticket.GetOrder().Symbol = SymbolFormatter.ToSymbol(Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_symbol.Name].Value));
                        ticket.SetSymbol(Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_symbol.Name].Value));
                        ticket.SetQuantity(Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_quantity.Name].Value));
                        // The price starts from col_tp, which holds either a live price or the
                        // server's take-profit value, depending on whether UpdateLivePrices or
                        // orders_refresh ran last.
                        ticket.SetPrice(Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_tp.Name].Value));
                        ticket.SetIsBuy(Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_buysell.Name].Value) == "buy");
                        ticket.SetTicketId(Convert.ToInt32(OrderGrid.SelectedRows[0].Cells[col_ticketid.Name].Value));
                        ticket.SetTradeType(TradeType.Update);

                        if (ticket.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }

                        _ordersPresenter.PlaceOrder(ticket.GetOrder());
                    }
                }
                else
                {
                    MessageBox.Show("Trading is currently not allowed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Same flow as the cancel handler, but the ticket is a Close trade. Here the side is compared
    /// after lowercasing, so "Buy" also counts as buy.
    /// </summary>
    private void contextMenuIsClosed_Click(object sender, EventArgs e)
    {
        try
        {
            if (_tradingSession != null && _accountState != null)
            {
                if (_accountState.IsTradingEnabled && _tradingSession.IsConnected)
                {
                    OrderGrid.SelectedRows[0].Cells[col_orderkey.Name].Value.ToString();

                    using (OrderTicketForm manual = new OrderTicketForm())
                    {
                        manual.GetOrder().Symbol = SymbolFormatter.ToSymbol(Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_symbol.Name].Value));
                        manual.SetSymbol(Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_symbol.Name].Value));
                        manual.SetQuantity(Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_quantity.Name].Value));
                        manual.SetPrice(Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_tp.Name].Value));
                        manual.SetIsBuy(Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_buysell.Name].Value).ToLower() == "buy");
                        manual.SetTicketId(Convert.ToInt32(OrderGrid.SelectedRows[0].Cells[col_ticketid.Name].Value));
                        manual.SetTradeType(TradeType.Close);

                        if (manual.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }

                        _ordersPresenter.PlaceOrder(manual.GetOrder());
                    }
                }
                else
                {
                    MessageBox.Show("Trading is currently not allowed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    private void btnEditOrder_Click(object sender, EventArgs e)
    {
    }

    private void btnCancelAll_Click(object sender, EventArgs e)
    {
    }

    private void btnCancelOrder_Click(object sender, EventArgs e)
    {
    }

    private void btnStopLimit_Click(object sender, EventArgs e)
    {
    }

    private void orders_datagrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    private void orders_datagrid_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
    {
    }

    /// <summary>
    /// Saves the selected row's index so that LoadOrders can select the same position again after
    /// rebuilding the grid.
    /// </summary>
    private void orders_datagrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            if (OrderGrid.SelectedRows.Count > 0)
            {
                selectedid = OrderGrid.SelectedRows[0].Index;
            }
        }
        catch (Exception)
        {
        }
    }

    private void dgvOrders_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Opens the same Update ticket as the cancel handler. The difference is that the order's
    /// Symbol is left to the form instead of being set from SymbolFormatter.ToSymbol.
    /// </summary>
    private void orders_datagrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            if (_tradingSession != null && _accountState != null)
            {
                if (_accountState.IsTradingEnabled && _tradingSession.IsConnected)
                {
                    OrderGrid.SelectedRows[0].Cells[col_orderkey.Name].Value.ToString();

                    using (OrderTicketForm ticket = new OrderTicketForm())
                    {
                        ticket.SetSymbol(Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_symbol.Name].Value));
                        ticket.SetQuantity(Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_quantity.Name].Value));
                        ticket.SetPrice(Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_tp.Name].Value));
                        ticket.SetIsBuy(Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_buysell.Name].Value) == "buy");
                        ticket.SetTicketId(Convert.ToInt32(OrderGrid.SelectedRows[0].Cells[col_ticketid.Name].Value));
                        ticket.SetTradeType(TradeType.Update);

                        if (ticket.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }

                        _ordersPresenter.PlaceOrder(ticket.GetOrder());
                    }
                }
                else
                {
                    MessageBox.Show("Trading is currently not allowed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Asks for confirmation, then places a Close order directly without a ticket dialog. The
    /// order's TP comes from the row's filled-quantity cell and SL is 0. dgvOrders_MouseUp enables
    /// this item only when the stop-limit cell is above zero.
    /// </summary>
    private void isTakeProfitClickToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (_tradingSession != null && _accountState != null)
            {
                if (_accountState.IsTradingEnabled && _tradingSession.IsConnected)
                {
                    if (MessageBox.Show("Do you want to place a take profit order?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        return;
                    }

                    OrderGrid.SelectedRows[0].Cells[col_orderkey.Name].Value.ToString();

                    OrderInfo order = new OrderInfo();
                    order.Symbol = SymbolFormatter.ToSymbol(Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_symbol.Name].Value));
                    order.Quantity = Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_quantity.Name].Value);
                    order.Price = Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_tp.Name].Value);
                    // The side is SELL only when the lowercased cell equals "sell". Any other
                    // text, including an empty cell, becomes BUY.
                    order.OrderType = Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_buysell.Name].Value).ToLower() == "sell" ? BuySell.SELL : BuySell.BUY;
                    order.TicketId = Convert.ToInt32(OrderGrid.SelectedRows[0].Cells[col_ticketid.Name].Value);
                    order.OrderTypeReal = TradeType.Close;
                    order.AcceptedAd = DateTime.Now;
                    order.TP = Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_filledquantity.Name].Value);
                    order.SL = 0;
                    _ordersPresenter.PlaceOrder(order);
                }
                else
                {
                    MessageBox.Show("Trading is currently not allowed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Mirrors the take-profit handler after its own confirmation. SL comes from the stop-limit
    /// cell and TP is 0. dgvOrders_MouseUp enables this item only when the filled quantity is above
    /// zero.
    /// </summary>
    private void isStopLossClickToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (_tradingSession != null && _accountState != null)
            {
                if (_accountState.IsTradingEnabled && _tradingSession.IsConnected)
                {
                    if (MessageBox.Show("Do you want to place a stop loss order?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        return;
                    }

                    OrderGrid.SelectedRows[0].Cells[col_orderkey.Name].Value.ToString();

                    OrderInfo order = new OrderInfo();
                    order.Symbol = SymbolFormatter.ToSymbol(Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_symbol.Name].Value));
                    order.Quantity = Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_quantity.Name].Value);
                    order.Price = Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_tp.Name].Value);
                    order.OrderType = Convert.ToString(OrderGrid.SelectedRows[0].Cells[col_buysell.Name].Value).ToLower() == "sell" ? BuySell.SELL : BuySell.BUY;
                    order.TicketId = Convert.ToInt32(OrderGrid.SelectedRows[0].Cells[col_ticketid.Name].Value);
                    order.OrderTypeReal = TradeType.Close;
                    order.SL = Convert.ToDecimal(OrderGrid.SelectedRows[0].Cells[col_stop_limit_price.Name].Value);
                    order.TP = 0;
                    order.AcceptedAd = DateTime.Now;
                    _ordersPresenter.PlaceOrder(order);
                }
                else
                {
                    MessageBox.Show("Trading is currently not allowed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    public sealed partial class OrderRecord
    {
        public string OrderKey;
        public InstrumentKind2 InstrumentKind;
        public double Amount;
        public AssetClass2 AssetClass;
        public string Symbol;
        public string AccountId;
        public int TicketId;
        public OrderEnums.OrderSource OrderSide;
        public string Remarks;
        public string Reference;
        public DateTime CreatedAt;
        public DateTime AcceptedAt;
        public OrderEnums.OrderStatus OrderStatus;
    }

    public sealed partial class OrderEnums
    {
    }
}
