/*
 * Checks how the orders panel shows what the server holds. It covers the first load when the
 * window opens, rounding of prices per symbol, the refresh that picks up changed and new orders,
 * the account summary in the status strip, and the message when no server answers. Orders are
 * placed or changed through Ui.Query. Grid cells are read as invariant-culture text, so the
 * expected strings hold on any machine.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The start, the load, the 3-second refresh and the account summary of the orders panel.
/// </summary>
public class OrdersPanelTests
{
    private static string Cell(DataGridView grid, int row, int column)
    {
        // The invariant culture turns a decimal cell into text such as 1.2346 on every machine; a
        // null cell gives an empty string.
        return System.Convert.ToString(grid.Rows[row].Cells[column].Value, System.Globalization.CultureInfo.InvariantCulture);
    }

    [Fact]
    public void MainWindowShowsTheServersOrders()
    {
        using (Ui.StartServer())
        {
            Ui.Query("place?symbol=EURUSD&quantity=1&price=1.0852&side=0&type=Spot&sl=0&tp=0&ticket=0");
            Ui.Query("place?symbol=USDJPY&quantity=2&price=150.5&side=1&type=Limit&sl=0&tp=0&ticket=0");
            using (TradingForm form = Ui.OpenMainWindow())
            {
                OrderGridView grid = Ui.Find<OrderGridView>(form);
                Assert.Equal(new object[] { "ORD000001", "ORD000002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
                // Column 0 holds the order id, column 4 the symbol with a slash and column 5 the
                // side in lower case.
                Assert.Equal(new[] { "EUR/USD", "buy" }, new[] { Cell(grid, 0, 4), Cell(grid, 0, 5) });
            }
        }
    }

    [Fact]
    public void LoadRoundsPricesByTheSymbolsDigits()
    {
        using (Ui.StartServer())
        {
            // Values carry more decimals than shown. Under the symbol's digits, EURUSD 1.234567
            // rounds to 1.2346 and USDJPY 151.2367 to 151.24.
            Ui.Query("place?symbol=EURUSD&quantity=1&price=1.234567&side=0&type=Limit&sl=1.23456&tp=1.23456&ticket=0");
            Ui.Query("place?symbol=USDJPY&quantity=1&price=151.2367&side=1&type=Limit&sl=150.456&tp=152.4567&ticket=0");
            using (TradingForm form = Ui.OpenMainWindow())
            {
                OrderGridView grid = Ui.Find<OrderGridView>(form);
                // Price and take profit follow the digits; stop loss is always 2 decimals.
                Assert.Equal(new[] { "1.2346", "1.2346", "1.23" }, new[] { Cell(grid, 0, 7), Cell(grid, 0, 11), Cell(grid, 0, 12) });
                // The two-decimal stop loss shows on EURUSD, where 1.23456 becomes 1.23 rather
                // than 1.2346.
                Assert.Equal(new[] { "151.24", "152.46", "150.46" }, new[] { Cell(grid, 1, 7), Cell(grid, 1, 11), Cell(grid, 1, 12) });
            }
        }
    }

    [Fact]
    public void RefreshShowsTheServersChangesToAnOrder()
    {
        using (Ui.StartServer())
        {
            Ui.Query("place?symbol=EURUSD&quantity=1&price=1.08&side=0&type=Limit&sl=0&tp=0&ticket=0");
            using (TradingForm form = Ui.OpenMainWindow())
            {
                OrderGridView grid = Ui.Find<OrderGridView>(form);
                int uiThread = System.Threading.Thread.CurrentThread.ManagedThreadId;
                var threads = new System.Collections.Concurrent.ConcurrentBag<int>();
                // The handler is attached after the first load, so it records only changes made by
                // later refreshes.
                grid.CellValueChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                // An Update to quantity 3 and a Close that carries take profit 1.1, both for
                // ticket 1, change the existing order without adding a row.
                Ui.Query("place?symbol=EURUSD&quantity=3&price=0&side=0&type=Update&sl=0&tp=0&ticket=1");
                Ui.Query("place?symbol=EURUSD&quantity=3&price=0&side=0&type=Close&sl=0&tp=1.1&ticket=1");
                Assert.True(Ui.WaitFor(() => Cell(grid, 0, 10) == "3" && Cell(grid, 0, 11) == "1.1", 8));
                Assert.Equal(1, grid.Rows.Count);
                // The refresh changes the grid on the UI thread only.
                Assert.NotEmpty(threads);
                Assert.All(threads, id => Assert.Equal(uiThread, id));
            }
        }
    }

    [Fact]
    public void RefreshReloadsTheGridAndViewsWhenTheCountChanges()
    {
        using (Ui.StartServer())
        {
            using (TradingForm form = Ui.OpenMainWindow())
            {
                OrderGridView grid = Ui.Find<OrderGridView>(form);
                // The positions grid is the first DataGridView found depth first inside the
                // PositionsView.
                DataGridView positions = Ui.Find<DataGridView>(Ui.Find<PositionsView>(form));
                Assert.Equal(0, grid.Rows.Count);
                // The order arrives after the first load, so only a refresh can bring it in. The
                // wait covers both the orders grid and the positions view.
                Ui.Query("place?symbol=GBPUSD&quantity=1&price=1.2643&side=0&type=Spot&sl=0&tp=0&ticket=0");
                Assert.True(Ui.WaitFor(() => grid.Rows.Count == 1 && positions.Rows.Count == 1, 8));
                Assert.Equal("GBP/USD", Cell(positions, 0, 0));
            }
        }
    }

    [Fact]
    public void StatusStripShowsTheAccountSummary()
    {
        using (Ui.StartServer())
        {
            Ui.Query("place?symbol=EURUSD&quantity=1&price=1.0852&side=0&type=Spot&sl=0&tp=0&ticket=0");
            using (TradingForm form = Ui.OpenMainWindow())
            {
                // Balance 10000 - 2.5 commission, margin 1.0852 / 100, equity at the bid, and
                // balance less margin as the ninth value.
                Assert.Equal("1001  9997.5  0.01  9997.50  9997.49  0.00  0  2.5  9997.49", Ui.Find<StatusStrip>(form).Items[0].Text);
            }
            // The server's figures read the same on a machine with a decimal comma.
            Ui.InCulture("de-DE", () =>
            {
                // A second window is opened inside InCulture, because the summary is formatted
                // when the panel loads, under the culture in force then.
                using (TradingForm form = Ui.OpenMainWindow())
                {
                    // Only the separators change. The server's text must therefore be parsed
                    // without regard to the machine's culture, then shown with the decimal comma.
                    Assert.Equal("1001  9997,5  0,01  9997,50  9997,49  0,00  0  2,5  9997,49", Ui.Find<StatusStrip>(form).Items[0].Text);
                }
            });
        }
    }

    [Fact]
    public void ServerDownShowsThePanelsMessage()
    {
        TradingForm form = null;
        // No server runs. The form is assigned inside the action so that WithDialogs is already
        // answering the error box that opening the window raises.
        var messages = Ui.WithDialogs(() => form = Ui.OpenMainWindow());
        Assert.Contains("Could not retrieve data from OMS.", messages);
        // The failed load leaves an empty grid rather than an exception out of OpenMainWindow.
        Assert.Equal(0, Ui.Find<OrderGridView>(form).Rows.Count);
        form.Dispose();
    }
}
