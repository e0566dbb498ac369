/*
 * Calls the orders panel's public methods directly on a window opened against the server.
 * UpsertOrderRow is checked for insert and update by key, FetchQuote for the last price, and
 * GenerateRandomId for its alphabet. The panel, the grid and the session read from the form's
 * private _session field all sit under one form. A call on the panel can therefore be checked in
 * the grid, the notification and the status strip.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The orders panel's public calls: UpsertOrderRow, FetchQuote and GenerateRandomId.
/// </summary>
public class UpsertTests
{
    [Fact]
    public void UpsertAddsANewKeyThenUpdatesItInPlaceWhateverItsCase()
    {
        using (Ui.StartServer())
        using (TradingForm form = Ui.OpenMainWindow())
        {
            TradingOrdersView panel = Ui.Find<TradingOrdersView>(form);
            TradingSession session = Ui.Field<TradingSession>(form, "_session");
            OrderGridView grid = Ui.Find<OrderGridView>(form);

            // An unknown key adds a row. The notification is built from the side, the quantity and
            // the symbol argument.
            panel.UpsertOrderRow("K1", TradingOrdersView.OrderEnums.OrderStatus.Pending, "EUR/USD", DateTime.MinValue,
                TradingOrdersView.OrderEnums.OrderSource.Buy, 3, 1.2, TradingOrdersView.OrderRecord.AssetClass2.Market,
                default(TradingOrdersView.OrderRecord.InstrumentKind2), 0);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Buy order for 3 placed, reference: EUR/USD.", session.LastNotification);
            // A buy row is priced at the ask.
            Assert.Equal(1.0852m, grid.Rows[0].Cells[11].Value);

            // Lower-case k1 matches K1, so the row is updated in place. Only the status changes;
            // the symbol, side and quantity keep their first values although empty and zero ones
            // are passed.
            panel.UpsertOrderRow("k1", TradingOrdersView.OrderEnums.OrderStatus.Filled, string.Empty, DateTime.MinValue,
                TradingOrdersView.OrderEnums.OrderSource.None, 0, 0, TradingOrdersView.OrderRecord.AssetClass2.Market,
                default(TradingOrdersView.OrderRecord.InstrumentKind2), 0);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(new object[] { "K1", "Filled", "EUR/USD", "buy", 3 }, new[] { 0, 1, 4, 5, 6 }.Select(c => grid.Rows[0].Cells[c].Value).ToArray());
            // The notification uses the empty symbol passed in, not the one stored in the row.
            Assert.Equal("Order status: Filled, reference: .", session.LastNotification);
            // The status strip's second item takes the notification text, possibly later, so the
            // check waits.
            Assert.True(Ui.WaitFor(() => Ui.Find<StatusStrip>(form).Items[1].Text == session.LastNotification, 3));
        }
    }

    [Fact]
    public void FetchQuoteGivesTheLastPriceAndZeroWithTheServerDown()
    {
        TradingForm form;
        using (Ui.StartServer())
        {
            form = Ui.OpenMainWindow();
            Assert.Equal(1.0851, Ui.Find<TradingOrdersView>(form).FetchQuote("EURUSD"));
            // The repeat under de-DE checks that the price reads as 1.0851 with a decimal comma
            // culture too.
            Ui.InCulture("de-DE", () => Assert.Equal(1.0851, Ui.Find<TradingOrdersView>(form).FetchQuote("EURUSD")));
        }
        // With the server disposed, FetchQuote returns 0 instead of throwing.
        Assert.Equal(0, Ui.Find<TradingOrdersView>(form).FetchQuote("EURUSD"));
        form.Dispose();
    }

    [Fact]
    public void GenerateRandomIdGivesFifteenLettersAndDigitsWithoutIO01()
    {
        using (Ui.StartServer())
        using (TradingForm form = Ui.OpenMainWindow())
        {
            TradingOrdersView panel = Ui.Find<TradingOrdersView>(form);
            // Each of 300 ids must be 15 characters from A to Z and 2 to 9, excluding I, O, 0 and
            // 1.
            Assert.All(Enumerable.Range(0, 300).Select(i => panel.GenerateRandomId()), id => Assert.Matches("^[A-HJ-NP-Z2-9]{15}$", id));
        }
    }
}
