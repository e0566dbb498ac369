/*
 * A dialog that edits an existing order. Callers set the symbol, side, quantity, price, ticket and
 * trade type through the Set methods before showing it. GetOrder copies the edited quantity and
 * price into the single OrderInfo those setters fill, stamps it with the local time and returns
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MOMS.Comm.Common;

/// <summary>
/// The ticket of an existing order: its symbol and side, an editable quantity and price, OK and
/// Cancel.
/// </summary>
public sealed class OrderTicketForm : Form
{
    /// <summary>
    /// The same instance is returned by every GetOrder call, so a caller that keeps it sees any
    /// later edits made through this form.
    /// </summary>
    private readonly OrderInfo _order = new OrderInfo();
    private readonly Label _symbolLabel = new Label();
    private readonly Label _sideLabel = new Label();
    private readonly NumericUpDown _quantity = new NumericUpDown();
    private readonly NumericUpDown _price = new NumericUpDown();

    public OrderTicketForm()
    {
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MaximizeBox = false;
        MinimizeBox = false;
        ClientSize = new Size(262, 130);

        _symbolLabel.Location = new Point(12, 12);
        _sideLabel.Location = new Point(130, 12);
        _quantity.Location = new Point(12, 40);
        // Minimum stays at the NumericUpDown default of 0, so quantities run from 0 to 99999 with
        // two decimals shown.
        _quantity.DecimalPlaces = 2;
        _quantity.Maximum = 99999;
        _price.Location = new Point(130, 40);
        _price.DecimalPlaces = 4;
        _price.Maximum = decimal.MaxValue;

        Button ok = new Button();
        ok.Text = "OK";
        // Clicking a button with a DialogResult closes the modal form with that result.
        // AcceptButton and CancelButton also tie Enter and Esc to the same results.
        ok.DialogResult = DialogResult.OK;
        ok.Location = new Point(12, 90);
        Button cancel = new Button();
        cancel.Text = "Cancel";
        cancel.DialogResult = DialogResult.Cancel;
        cancel.Location = new Point(130, 90);
        AcceptButton = ok;
        CancelButton = cancel;

        Controls.AddRange(new Control[] { _symbolLabel, _sideLabel, _quantity, _price, ok, cancel });
    }

    /// <summary>
    /// The order with the quantity and price as they stand in the form.
    /// </summary>
    public OrderInfo GetOrder()
    {
        _order.Quantity = _quantity.Value;
        _order.Price = _price.Value;
        _order.AcceptedAd = DateTime.Now;
        return _order;
    }

    /// <summary>
    /// Takes the symbol as shown.
    /// </summary>
    public void SetSymbol(string symbol)
    {
        // The order keeps the server form while the label shows the text as given: "EUR/USD" is
        // stored as "EURUSD" and shown as "EUR/USD".
        _order.Symbol = SymbolFormatter.ToSymbol(symbol);
        _symbolLabel.Text = symbol;
    }

    public void SetQuantity(decimal quantity)
    {
        // NumericUpDown throws ArgumentOutOfRangeException for a value outside its range, so a
        // quantity above 99999 or below 0 fails here; SetPrice fails the same way on a negative
        // price.
        _quantity.Value = quantity;
    }

    public void SetPrice(decimal price)
    {
        _price.Value = price;
    }

    public void SetIsBuy(bool isBuy)
    {
        _order.OrderType = isBuy ? BuySell.Buy : BuySell.Sell;
        _sideLabel.Text = isBuy ? "Buy" : "Sell";
    }

    public void SetTicketId(int ticketId)
    {
        _order.TicketId = ticketId;
    }

    public void SetTradeType(TradeType tradeType)
    {
        _order.OrderTypeReal = tradeType;
        // The title uses the enum name, so TradeType.Limit gives "Limit order".
        Text = tradeType + " order";
    }
}
