/*
 * Checks that a filled order is listed in the positions view and, once closed through the order
 * menu, moves to the history view. The close goes through menu item 2 with the ticket confirmed
 * OK. Both views change only on a later refresh, so the test waits for both counts together.
 */
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The positions and history views under the orders panel.
/// </summary>
public class PositionsHistoryTests
{
    [Fact]
    public void ClosingAPositionMovesItToTheHistory()
    {
        using (Ui.StartServer())
        {
            // A spot sell of 1 EURUSD fills and becomes the only position row.
            Ui.Query("place?symbol=EURUSD&quantity=1&price=1.0852&side=1&type=Spot&sl=0&tp=0&ticket=0");
            using (TradingForm form = Ui.OpenMainWindow())
            {
                DataGridView positions = Ui.Find<DataGridView>(Ui.Find<PositionsView>(form));
                DataGridView history = Ui.Find<DataGridView>(Ui.Find<HistoryView>(form));
                Assert.Equal(new object[] { "EUR/USD", "sell", "1", "1.0852", "Filled" }, Row(positions));
                Assert.Equal(0, history.Rows.Count);

                Ui.Find<OrderGridView>(form).Rows[0].Selected = true;
                Ui.WithDialogs(() => Ui.Find<OrderGridView>(form).ContextMenuStrip.Items[2].PerformClick(), DialogResult.OK,
                    ticket => ticket.DialogResult = DialogResult.OK);
                Assert.True(Ui.WaitFor(() => positions.Rows.Count == 0 && history.Rows.Count == 1, 8));
                Assert.Equal(new object[] { "EUR/USD", "sell", "1", "1.0852", "Closed" }, Row(history));
            }
        }
    }

    /// <summary>
    /// Copies every cell of the first row in column order, so the expected arrays must match the
    /// view's column count. An empty grid makes Rows[0] throw.
    /// </summary>
    private static object[] Row(DataGridView grid)
    {
        object[] values = new object[grid.Columns.Count];
        for (int i = 0; i < values.Length; i++)
        {
            values[i] = grid.Rows[0].Cells[i].Value;
        }
        return values;
    }
}
