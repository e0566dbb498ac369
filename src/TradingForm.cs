/*
 * Builds the main window. It creates the session and its positions and history views, then the
 * orders panel and the presenter that reports to it. It lays these out and refreshes the status
 * strip every second. "New Order" opens OrderDialog and, on OK, passes the built order to the
 * presenter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MOMS.OMS.Presenters;

/// <summary>
/// The main window: the orders panel with the positions and history views under it, a "New
/// Order" command and a status strip with the account summary and the latest notification.
/// </summary>
public sealed class TradingForm : Form
{
    private readonly TradingSession _session = new TradingSession();
    private readonly AccountState _accountState = new AccountState();
    private readonly TradingOrdersView _ordersView;
    private readonly OrdersPresenter _presenter;
    private readonly ToolStripStatusLabel _summaryLabel = new ToolStripStatusLabel();
    private readonly ToolStripStatusLabel _notificationLabel = new ToolStripStatusLabel();
    private readonly Timer _statusTimer = new Timer();

    public TradingForm()
    {
        Text = "Trading";
        ClientSize = new Size(1157, 520);

        // The views are stored on the session before TradingOrdersView is constructed with that
        // session.
        _session.PositionsView = new PositionsView(_session);
        _session.HistoryView = new HistoryView(_session);
        // These strings go into the asset and status parts of the query as they are. The grids
        // load synchronously while the window is built, and a failed request leaves them empty
        // because Fill swallows the error.
        _session.PositionsView.LoadPositions("0", "0");
        _session.HistoryView.LoadHistory("1", "0");
        _ordersView = new TradingOrdersView(_session, _accountState);
        // The orders panel is the presenter's IOrdersView, so the presenter's LogInfo and LogError
        // results reach that panel.
        _presenter = new OrdersPresenter(_ordersView);

        SplitContainer views = new SplitContainer();
        views.Dock = DockStyle.Fill;
        views.Panel1.Controls.Add(_session.PositionsView);
        views.Panel2.Controls.Add(_session.HistoryView);
        _session.PositionsView.Dock = DockStyle.Fill;
        _session.HistoryView.Dock = DockStyle.Fill;
        _ordersView.Dock = DockStyle.Top;

        MenuStrip menu = new MenuStrip();
        menu.Items.Add("New Order", null, NewOrder_Click);
        StatusStrip status = new StatusStrip();
        status.Items.AddRange(new ToolStripItem[] { _summaryLabel, _notificationLabel });

        // Windows Forms docks from the last added control backwards. The status strip and menu
        // take their edges first, the top-docked orders panel sits below the menu, and the split
        // views fill the rest, so reordering these adds changes the layout.
        Controls.Add(views);
        Controls.Add(_ordersView);
        Controls.Add(menu);
        Controls.Add(status);
        MainMenuStrip = menu;

        // This is the Windows Forms Timer, so Tick runs on the UI thread and can set the labels
        // directly.
        _statusTimer.Interval = 1000;
        _statusTimer.Tick += StatusTimer_Tick;
        _statusTimer.Start();
        // Running the handler once here fills the labels at once instead of leaving them blank
        // until the first tick.
        StatusTimer_Tick(this, EventArgs.Empty);
    }

    private void StatusTimer_Tick(object sender, EventArgs e)
    {
        // AccountSummary is static, so the label shows whatever any code last stored there, not a
        // value tied to this session.
        _summaryLabel.Text = TradingSession.AccountSummary;
        _notificationLabel.Text = _session.LastNotification;
    }

    /// <summary>
    /// Opens the order dialog and, on OK, places its order through the presenter.
    /// </summary>
    private void NewOrder_Click(object sender, EventArgs e)
    {
        using (OrderDialog dialog = new OrderDialog(this))
        {
            // The order is read only on OK. The using block disposes the dialog after
            // BuildOrderInfo has run.
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                _presenter.PlaceOrder(dialog.BuildOrderInfo());
            }
        }
    }
}
