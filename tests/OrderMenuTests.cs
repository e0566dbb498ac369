/*
 * Exercises the orders grid's context menu: which items a right click enables, which row the chart
 * opens for, and what the ticket, take-profit and guard paths send. Orders are placed through
 * Ui.Query before the window opens, so the grid holds them from its first load. Each test then
 * picks a row by selection or by a simulated right click, and clicks menu items by position.
 * Results are read as message-box texts from Ui.WithDialogs and as substrings of the AllOrders
 * query.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The order row menu of the orders panel: chart, ticket, close, take profit and the trading
/// guard.
/// </summary>
public class OrderMenuTests
{
    private const string AllOrders = "orders?product=FX&trader=1001&asset=ALL&status=ALL";

    /// <summary>
    /// The menu's items: 0 chart, 1 order ticket, 2 close ticket, 3 take profit, 4 stop loss.
    /// </summary>
    private static ToolStripItem Item(TradingForm form, int index)
    {
        // Items are found by position, so reordering the context menu changes what every test here
        // clicks.
        return Ui.Find<OrderGridView>(form).ContextMenuStrip.Items[index];
    }

    /// <summary>
    /// A right click on the row's first cell, whichever row is selected.
    /// </summary>
    private static void RightClick(OrderGridView grid, int row)
    {
        // The rectangle comes from the grid's current layout, so the row must be on screen. The
        // click lands two pixels inside its top-left corner.
        Rectangle cell = grid.GetCellDisplayRectangle(0, row, false);
        // OnMouseUp is protected, so it is called by reflection with a right-button event instead
        // of real mouse input.
        Ui.Call(grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0));
    }

    [Fact]
    public void RightClickEnablesTakeProfitAndStopLossFromTheRow()
    {
        using (Ui.StartServer())
        {
            // Row 0 is a pending EURUSD limit and row 1 a GBPUSD spot order, so the two rows
            // enable different items.
            Ui.Query("place?symbol=EURUSD&quantity=1&price=1.08&side=0&type=Limit&sl=0&tp=0&ticket=0");
            Ui.Query("place?symbol=GBPUSD&quantity=1&price=1.2643&side=0&type=Spot&sl=0&tp=0&ticket=0");
            using (TradingForm form = Ui.OpenMainWindow())
            {
                OrderGridView grid = Ui.Find<OrderGridView>(form);
                RightClick(grid, 0);
                // Take profit and stop loss swap between the limit row and the spot row, while
                // chart stays enabled for both.
                Assert.Equal(new[] { true, true, false }, new[] { Item(form, 0).Enabled, Item(form, 3).Enabled, Item(form, 4).Enabled });
                RightClick(grid, 1);
                Assert.Equal(new[] { true, false, true }, new[] { Item(form, 0).Enabled, Item(form, 3).Enabled, Item(form, 4).Enabled });
                // The right click also moves the selection to the row it hit.
                Assert.True(grid.Rows[1].Selected);

                // A right click below the rows with none selected leaves the items as they are.
                grid.ClearSelection();
                Ui.Call(grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, grid.Height - 5, 0));
                Assert.True(Item(form, 4).Enabled);
            }
        }
    }

    [Fact]
    public void ChartOpensForTheRightClickedRow()
    {
        using (Ui.StartServer())
        {
            Ui.Query("place?symbol=EURUSD&quantity=1&price=1.0852&side=0&type=Spot&sl=0&tp=0&ticket=0");
            Ui.Query("place?symbol=GBPUSD&quantity=1&price=1.2643&side=0&type=Spot&sl=0&tp=0&ticket=0");
            using (TradingForm form = Ui.OpenMainWindow())
            {
                OrderGridView grid = Ui.Find<OrderGridView>(form);
                // Row 1 is right-clicked but row 0 is then selected, so the check shows the chart
                // follows the right-clicked GBP/USD row and not the selection.
                RightClick(grid, 1);
                grid.Rows[0].Selected = true;
                Item(form, 0).PerformClick();
                // The chart is found among the open forms by its title, which is the symbol with a
                // slash.
                Form chart = Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Text == "GBP/USD");
                Assert.NotNull(chart);
                chart.Close();
            }
        }
    }

    [Fact]
    public void TicketOkPlacesAnUpdateAndCancelPlacesNothing()
    {
        using (Ui.StartServer())
        {
            Ui.Query("place?symbol=EURUSD&quantity=1&price=1.08&side=0&type=Limit&sl=0&tp=0&ticket=0");
            using (TradingForm form = Ui.OpenMainWindow())
            {
                Ui.Find<OrderGridView>(form).Rows[0].Selected = true;
                var messages = Ui.WithDialogs(() => Item(form, 1).PerformClick(), DialogResult.OK, ticket =>
                {
                    // Quantity 7 followed by Cancel must send nothing: no box appears and the
                    // stored row still shows quantity 1.
                    Ui.Field<NumericUpDown>(ticket, "_quantity").Value = 7;
                    ticket.DialogResult = DialogResult.Cancel;
                });
                Assert.Empty(messages);
                Assert.Contains("|EURUSD|0|1|1.08|1.08|0|1|", Ui.Query(AllOrders));

                messages = Ui.WithDialogs(() => Item(form, 1).PerformClick(), DialogResult.OK, ticket =>
                {
                    // With OK the ticket sends an update for quantity 4. The order keeps its id
                    // and its 1.08 price.
                    Ui.Field<NumericUpDown>(ticket, "_quantity").Value = 4;
                    ticket.DialogResult = DialogResult.OK;
                });
                Assert.Equal(new[] { "Order ORD000001 was accepted." }, messages);
                Assert.Contains("|EURUSD|0|4|1.08|1.08|0|4|", Ui.Query(AllOrders));
            }
        }
    }

    [Fact]
    public void TakeProfitPlacesACloseWithTheFilledQuantityAsTakeProfit()
    {
        using (Ui.StartServer())
        {
            Ui.Query("place?symbol=EURUSD&quantity=2&price=1.0852&side=0&type=Spot&sl=0&tp=0&ticket=0");
            using (TradingForm form = Ui.OpenMainWindow())
            {
                Ui.Find<OrderGridView>(form).Rows[0].Selected = true;
                // No onForm handler is passed, because take profit opens only boxes: a
                // confirmation, answered OK by default, then the acceptance.
                var messages = Ui.WithDialogs(() => Item(form, 3).PerformClick());
                Assert.Equal(new[] { "Do you want to place a take profit order?", "Order ORD000001 was accepted." }, messages);
                // Both checks search the whole query text, and that text also holds the original
                // spot order's row.
                Assert.Contains("|Filled|1|1001|", Ui.Query(AllOrders));
                Assert.Contains("|2|0|1.0852|", Ui.Query(AllOrders));
            }
        }
    }

    [Fact]
    public void GuardRefusesWhenTheSessionIsNotConnected()
    {
        TradingForm form;
        using (Ui.StartServer())
        {
            Ui.Query("place?symbol=EURUSD&quantity=1&price=1.08&side=0&type=Limit&sl=0&tp=0&ticket=0");
            // The form is opened inside the server's scope but used after the server is disposed.
            // It keeps its loaded row while its session is no longer connected.
            form = Ui.OpenMainWindow();
        }
        Ui.Find<OrderGridView>(form).Rows[0].Selected = true;
        // The guard's box text is recorded. Any ticket that opens is closed without ordering.
        var messages = Ui.WithDialogs(() => Item(form, 1).PerformClick(), DialogResult.OK, ticket => ticket.Close());
        Assert.Contains("Trading is currently not allowed.", messages);
        // The form outlives the server's using block, so it is disposed by hand.
        form.Dispose();
    }
}
