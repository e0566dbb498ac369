/*
 * Drives the order dialog the way the main window's first menu item opens it, and checks what
 * reaches the order server, the grid and the message boxes. Each test starts the server before it
 * opens any form. Ui.WithDialogs runs a click while a timer answers message boxes and passes the
 * dialog to a callback, which sets controls and presses a button. Stored orders are checked by
 * searching the AllOrders query text for a run of pipe-separated fields.
 */
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Xunit;

/// <summary>
/// Spot and limit/stop orders from the order dialog, as the main window's "New Order" opens it.
/// </summary>
public class OrderDialogTests
{
    /// <summary>
    /// Asks for every FX order of trader 1001 across all assets and statuses. The tests search the
    /// returned text for substrings and do not parse it.
    /// </summary>
    private const string AllOrders = "orders?product=FX&trader=1001&asset=ALL&status=ALL";

    private static T Control<T>(Form dialog, string name)
    {
        // Reads a designer control from its private field by reflection, so a renamed control
        // fails only when the test runs.
        return Ui.Field<T>(dialog, name);
    }

    [Fact]
    public void SpotBuyReachesTheServerAndTheGrid()
    {
        using (Ui.StartServer())
        using (TradingForm form = Ui.OpenMainWindow())
        {
            // The dialog opens on its first tab, where btnLimitBuy places the spot buy. The
            // acceptance message box is answered OK and its text is recorded.
            var messages = Ui.WithDialogs(() => form.MainMenuStrip.Items[0].PerformClick(), DialogResult.OK,
                dialog => Control<NButton>(dialog, "btnLimitBuy").PerformClick());
            Assert.Contains("Order ORD000001 was accepted.", messages);
            Assert.Contains("|Filled|1|1001|", Ui.Query(AllOrders));
            // The grid may only get the row on a later refresh, so WaitFor keeps the UI running
            // for up to 8 seconds instead of checking once.
            Assert.True(Ui.WaitFor(() => Ui.Find<OrderGridView>(form).Rows.Count == 1, 8));
        }
    }

    [Fact]
    public void LimitSellReachesTheServerAndItsSymbolIsPreselectedNextTime()
    {
        using (Ui.StartServer())
        using (TradingForm form = Ui.OpenMainWindow())
        {
            Ui.WithDialogs(() => form.MainMenuStrip.Items[0].PerformClick(), DialogResult.OK, dialog =>
            {
                ((OrderDialog)dialog).TabControl.SelectedIndex = 1;
                // The later assertions show that index 2 of cbSymbol is USD/JPY. cbType index 1
                // and entry 152 complete the limit/stop order on tab 1.
                Control<NComboBox>(dialog, "cbSymbol").SelectedIndex = 2;
                Control<NComboBox>(dialog, "cbType").SelectedIndex = 1;
                Control<NNumericUpDown>(dialog, "numEntry").Value = 152m;
                Control<NButton>(dialog, "btnOrder").PerformClick();
            });
            Assert.Contains("|USDJPY|1|0.01|152|152|", Ui.Query(AllOrders));

            string preselected = null;
            // Opening the dialog a second time and reading cbSpotSymbol shows which symbol the
            // dialog carried over from the last order. The dialog is closed without ordering.
            Ui.WithDialogs(() => form.MainMenuStrip.Items[0].PerformClick(), DialogResult.OK, dialog =>
            {
                preselected = Control<NComboBox>(dialog, "cbSpotSymbol").Text;
                dialog.Close();
            });
            Assert.Equal("USD/JPY", preselected);
        }
    }

    [Fact]
    public void LimitRulesRejectAndKeepTheDialogOpen()
    {
        // The dialog is built directly and shown modeless rather than opened from the menu. This
        // keeps it open between clicks, so its DialogResult can be read after each one.
        using (Ui.StartServer())
        using (OrderDialog dialog = new OrderDialog(null))
        {
            dialog.Show();
            dialog.TabControl.SelectedIndex = 1;
            Control<NComboBox>(dialog, "cbSymbol").SelectedIndex = 0;
            // DoEvents lets the handlers for the symbol change run before the prices are set.
            Application.DoEvents();
            var entry = Control<NNumericUpDown>(dialog, "numEntry");
            var stopLoss = Control<NNumericUpDown>(dialog, "numSL");
            var takeProfit = Control<NNumericUpDown>(dialog, "numTP");
            // A buy limit on EUR/USD: reference ask 1.0852 + distance 0.0010 = 1.0862; at entry
            // 1.08 the SL bound is 1.08 - 0.0013 and the TP bound 1.08 + 0.0007.
            System.Func<decimal, decimal, decimal, string> order = (e, sl, tp) =>
            {
                entry.Value = e;
                stopLoss.Value = sl;
                takeProfit.Value = tp;
                // DialogResult is reset before each click, so each check sees only what that click
                // set.
                dialog.DialogResult = DialogResult.None;
                // SingleOrDefault gives the one rejection text, or null when the order passes
                // without any box.
                return Ui.WithDialogs(() => Control<NButton>(dialog, "btnOrder").PerformClick()).SingleOrDefault();
            };

            // Entry 0 and entry 1.09, which lies above the 1.0862 bound, give the same message.
            // That message differs from the stop-loss and take-profit ones that follow.
            Assert.Equal("2130034417", order(0m, 0m, 0m));
            Assert.Equal("2130034417", order(1.09m, 0m, 0m));
            // SL 1.079 is above 1.08 - 0.0013 = 1.0787, and in the next call TP 1.0805 is below
            // 1.08 + 0.0007 = 1.0807, so each draws its own message.
            Assert.Equal("2130033822", order(1.08m, 1.079m, 0m));
            Assert.Equal("2130033916", order(1.08m, 0m, 1.0805m));
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            // SL 1.07 and TP 1.09 clear both bounds, so no box appears and only now does the
            // dialog set OK.
            Assert.Null(order(1.08m, 1.07m, 1.09m));
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            dialog.Close();
        }
    }
}
