/*
 * Runs an order-entry dialog with two tabs: a spot tab whose live bid/ask boards are priced by two
 * buttons, and a pending-order tab where entry, stop-loss and take-profit are checked against
 * read-only reference and limit prices derived from the quote and per-symbol distances. On load,
 * both symbol lists are filled, the remembered symbol is preselected, and a worker thread starts
 * that calls UpdateLevels once a second; UpdateLevels re-invokes itself on the UI thread and
 * refreshes whichever tab is showing. Each accept button fills the single reused info object
 * through BuildOrderInfo, validates it and sets DialogResult to OK. Static fields carry the last
 * symbol and other selections from one dialog instance to the next, and closing the form aborts
 * the worker thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using MOMS.Comm.Common;
using Nevron.UI.WinForm.Controls;

public sealed partial class OrderDialog : NForm
{
    /// <summary>
    /// Localizer keys of the four cbType entries, which the designer adds from them; the checks
    /// below compare cbType.Text against these localized strings.
    /// </summary>
    private const int BuyLimitText = 2130034454;
    private const int BuyStopText = 2130034438;
    private const int SellLimitText = 2130034551;
    private const int SellStopText = 2130034534;

    #region Properties
    /// <summary>
    /// Static, so it outlives the dialog instance: a successful order stores info.Symbol here, and
    /// the next OrderDialog_Load preselects that symbol by comparing it with each raw
    /// ProductInfo.Symbols key.
    /// </summary>
    private static string oldSymbol;

    public string GetSelectedSymbol()
    {
        return oldSymbol;
    }

    public void SetSelectedSymbol(string symbol)
    {
        oldSymbol = symbol;
    }

    /// <summary>
    /// Static like oldSymbol; in this file it is read and written only through the two accessors
    /// below.
    /// </summary>
    private static decimal oldPrice;

    public decimal GetSelectedPrice()
    {
        return oldPrice;
    }

    public void SetSelectedPrice(decimal price)
    {
        oldPrice = price;
    }

    private static decimal oldQuantity;

    public decimal GetSelectedVolume()
    {
        return oldQuantity;
    }

    public void SetSelectedVolume(decimal quantity)
    {
        oldQuantity = quantity;
    }

    /// <summary>
    /// Starts true for the whole process and is changed only through SetIsNewOrder.
    /// </summary>
    private static bool isNewOrder = true;

    public bool GetIsNewOrder()
    {
        return isNewOrder;
    }

    public void SetIsNewOrder(bool value)
    {
        isNewOrder = value;
    }

    /// <summary>
    /// One OrderInfo per dialog, updated in place on every BuildOrderInfo call. Fields a branch
    /// doesn't assign keep their earlier values, which is why the spot buttons set Price themselves
    /// before building.
    /// </summary>
    private readonly OrderInfo info = new OrderInfo();

    /// <summary>
    /// Static; in this file it is reached only through the accessors, while BuildOrderInfo writes
    /// OrderTypeReal on info directly.
    /// </summary>
    private static TradeType tradeType;

    public TradeType GetSelectedTradeType()
    {
        return tradeType;
    }

    public void SetSelectedTradeType(TradeType value)
    {
        tradeType = value;
    }

    /// <summary>
    /// Chooses the source controls by tab: index 0 reads the spot controls and zeroes SL and TP,
    /// and index 1 reads the pending controls. Any other index returns info unchanged. The same
    /// object is returned each time, so callers share its state.
    /// </summary>
    public OrderInfo BuildOrderInfo()
    {
        if (TabControl.SelectedIndex == 0)
        {
            info.Symbol = SymbolFormatter.ToSymbol(cbSpotSymbol.Text);
            // The spot branch leaves Price and OrderType untouched; the spot button handlers
            // supply them.
            info.Quantity = numSpotQuantity.Value;
            info.OrderTypeReal = TradeType.Spot;
            info.SL = 0;
            info.TP = 0;
        }
        else if (TabControl.SelectedIndex == 1)
        {
            info.Symbol = SymbolFormatter.ToSymbol(cbSymbol.Text);
            info.Price = numEntry.Value;
            info.Quantity = numQuantity.Value;
            // If cbType's text matches neither the buy keys nor the sell keys, OrderType keeps
            // whatever value it held before.
            if (IsBuyOrderType())
            {
                info.OrderType = BuySell.Buy;
            }
            else if (IsSellOrderType())
            {
                info.OrderType = BuySell.Sell;
            }
            // Limit and stop choices are both stored as TradeType.Limit; the cbType entry only
            // decides the buy or sell side.
            info.OrderTypeReal = TradeType.Limit;
            info.SL = numSL.Value;
            info.TP = numTP.Value;
        }
        return info;
    }

    #endregion

    private readonly TradingForm _form;
    private Thread rateThread;

    public OrderDialog(TradingForm form)
    {
        InitializeComponent();
        _form = form;
    }

    private bool IsBuyOrderType()
    {
        // Compares the visible text with the localized strings, so the check works on whatever the
        // combo shows rather than on its index. Empty or unmatched text gives false here and in
        // IsSellOrderType, and at most one of the two can be true.
        return cbType.Text == Localizer.clf(BuyLimitText) || cbType.Text == Localizer.clf(BuyStopText);
    }

    private bool IsSellOrderType()
    {
        return cbType.Text == Localizer.clf(SellLimitText) || cbType.Text == Localizer.clf(SellStopText);
    }

    private static bool UsesTwoDecimals(string symbol)
    {
        // True when the symbol contains any of three localized substrings. The result picks 2 or 4
        // decimal places for the numeric controls and the display format of the spot boards.
        return symbol.Contains(Localizer.clf(2130033965))
            || symbol.Contains(Localizer.clf(2130033950))
            || symbol.Contains(Localizer.clf(2130033980));
    }

    /// <summary>
    /// The params array lets each caller pass whichever controls it needs; an empty list changes
    /// nothing.
    /// </summary>
    private static void SetDecimalPlaces(int places, params NNumericUpDown[] controls)
    {
        foreach (var control in controls)
        {
            control.DecimalPlaces = places;
        }
    }

    private void OrderDialog_Load(object sender, EventArgs e)
    {
        try
        {
            // Stays 0 when oldSymbol is null or matches no key, so the first symbol is selected.
            int selectindex = 0;
            int i = 0;
            foreach (var currPair in ProductInfo.Symbols)
            {
                // Both combos get the same items in the same order, so one index selects the same
                // symbol in each.
                cbSpotSymbol.Items.Add(SymbolFormatter.ToDisplay(currPair.Key));
                cbSymbol.Items.Add(SymbolFormatter.ToDisplay(currPair.Key));

                if (currPair.Key == oldSymbol)
                {
                    selectindex = i;
                }
                i++;
            }
            // The designer wires cbSymbol's SelectedIndexChanged to cbType_SelectedIndexChanged,
            // so these assignments and the cbType one below feed the same recalculation.
            cbSpotSymbol.SelectedIndex = selectindex;
            cbSymbol.SelectedIndex = selectindex;
            txtType.ReadOnly = true;
            numSpot.ReadOnly = true;
            numSLLimit.ReadOnly = true;
            numTPLimit.ReadOnly = true;
            cbType.SelectedIndex = 0;

            // Fills the spot boards at once instead of leaving them blank until the worker's first
            // one-second tick.
            updateRate();

            // The worker only sleeps and calls UpdateLevels, which marshals all control access
            // back to the UI thread.
            rateThread = new Thread(new ThreadStart(RefreshLoop));
            rateThread.Start();
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Colours both boards from the change in bid. The new bid is compared with the bid still shown
    /// in LimitBoardSell, so this must run before that text is replaced. With 1.2000 shown, a new
    /// bid of 1.2003 or 1.2000 gives the first colour and 1.1998 the second. If the shown text
    /// can't be converted, the exception skips the whole update.
    /// </summary>
    private void updateRate()
    {
        try
        {
            string symbol = cbSpotSymbol.Text;
            var rate = MarketData.GetQuote(SymbolFormatter.ToSymbol(symbol));

            if (rate != null)
            {
                if (Convert.ToDouble(rate.GetBidPrice()) >= Convert.ToDouble(LimitBoardSell.Text))
                {
                    LimitBoardSell.ForeColor = System.Drawing.ColorTranslator.FromHtml(Localizer.clf(2130034518));
                    LimitBoardBuy.ForeColor = System.Drawing.ColorTranslator.FromHtml(Localizer.clf(2130034518));
                }
                else
                {
                    LimitBoardSell.ForeColor = System.Drawing.ColorTranslator.FromHtml(Localizer.clf(2130034496));
                    LimitBoardBuy.ForeColor = System.Drawing.ColorTranslator.FromHtml(Localizer.clf(2130034496));
                }

                // Two-decimal symbols and all others get different format strings, matching the
                // precision SetDecimalPlaces applies on the pending tab.
                string format = UsesTwoDecimals(cbSpotSymbol.Text) ? Localizer.clf(2130034349) : Localizer.clf(2130034354);

                LimitBoardSell.Text = Convert.ToDecimal(rate.GetBidPrice()).ToString(format);
                LimitBoardBuy.Text = Convert.ToDecimal(rate.GetAskPrice()).ToString(format);
            }
        }
        catch (Exception)
        {
        }
    }

    private void RefreshLoop()
    {
        // Loops until the thread is aborted, which OrderDialog_FormClosing and a successful
        // OrderBtn_Click both do.
        while (true)
        {
            Thread.Sleep(1000);
            UpdateLevels();
        }
    }

    private void UpdateLevels()
    {
        try
        {
            // On the worker thread InvokeRequired is true, so the method calls itself again
            // through Invoke, which blocks until the UI thread has run the branches below.
            if (numSpot.InvokeRequired)
            {
                Invoke(new UpdateLevelsDelegate(UpdateLevels));
            }
            else if (TabControl.SelectedIndex == 0)
            {
                updateRate();
            }
            else if (TabControl.SelectedIndex == 1)
            {
                string symbol = cbSymbol.Text;
                var rate = MarketData.GetQuote(SymbolFormatter.ToSymbol(symbol));
                if (rate != null)
                {
                    var symbolInfo = ProductInfo.Symbols[SymbolFormatter.ToSymbol(symbol)];
                    // Precision is reset on every tick, so switching symbols changes the digits of
                    // the reference and limit fields within a second.
                    SetDecimalPlaces(UsesTwoDecimals(cbSymbol.Text) ? 2 : 4, numSpot, numSLLimit, numTPLimit);
                    ShowReferencePrice(rate, symbolInfo);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Shows "bid - distance" and "ask + distance" as the reference band and puts the
    /// side-appropriate edge in numSpot. With bid 1.2000, ask 1.2003 and distance 0.0005 the band
    /// reads 1.1995 / 1.2008, and a buy shows 1.2008.
    /// </summary>
    private void ShowReferencePrice(Quote rate, SymbolInfo symbolInfo)
    {
        // A null or non-positive distance leaves the previous display unchanged.
        if (symbolInfo == null || symbolInfo.GetDistance() <= 0)
        {
            return;
        }

        int digits = UsesTwoDecimals(cbSymbol.Text) ? 2 : 4;
        listAllRate.Text = string.Concat(
            Math.Round(decimal.Parse(rate.GetBidPrice()) - symbolInfo.GetDistance(), digits),
            Localizer.clf(2130034330),
            Math.Round(decimal.Parse(rate.GetAskPrice()) + symbolInfo.GetDistance(), digits));

        // When cbType matches neither side, numSpot keeps its last value.
        if (IsBuyOrderType())
        {
            numSpot.Value = decimal.Parse(rate.GetAskPrice()) + symbolInfo.GetDistance();
        }
        else if (IsSellOrderType())
        {
            numSpot.Value = decimal.Parse(rate.GetBidPrice()) - symbolInfo.GetDistance();
        }
    }

    /// <summary>
    /// Recomputes the SL/TP limits whenever the entry price changes; nothing happens if cbType's
    /// text matches no order type.
    /// </summary>
    private void numEntry_ValueChanged(object sender, EventArgs e)
    {
        if (IsBuyOrderType())
        {
            setLimits(BuySell.Buy);
        }
        else if (IsSellOrderType())
        {
            setLimits(BuySell.Sell);
        }
    }

    /// <summary>
    /// Precision is applied first so the limit values are shown with the symbol's digits; any
    /// failure, such as a symbol lookup error, is swallowed and leaves the limits as they were.
    /// </summary>
    private void setLimits(BuySell buySell)
    {
        try
        {
            SetDecimalPlaces(UsesTwoDecimals(cbSymbol.Text) ? 2 : 4, numSpot, numSLLimit, numTPLimit);

            string symbol = cbSymbol.Text;
            var symbolInfo = ProductInfo.Symbols[SymbolFormatter.ToSymbol(symbol)];

            // Bounds are computed only for a nonzero entry above distance + bound distance, which
            // keeps the derived stop-loss bound positive for buys.
            if (numEntry.Value != 0)
            {
                if (symbolInfo != null && symbolInfo.GetDistance() > 0 && symbolInfo.GetBoundDistance() > 0)
                {
                    // With distance 0.0010 and bound distance 0.0003 the threshold is 0.0013, so
                    // an entry of 0.0012 leaves both limit fields at their previous values.
                    if (numEntry.Value > (symbolInfo.GetDistance() + symbolInfo.GetBoundDistance()))
                    {
                        ApplyLimits(symbolInfo, buySell);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Buy: SL bound = entry - (distance + bound distance), TP bound = entry + (distance - bound
    /// distance). Sell mirrors these. With entry 1.3000, distance 0.0010 and bound distance 0.0003 a
    /// buy gets SL 1.2987 and TP 1.3007.
    /// </summary>
    private void ApplyLimits(SymbolInfo symbolInfo, BuySell buySell)
    {
        if (buySell == BuySell.Buy)
        {
            numSLLimit.Value = numEntry.Value - (symbolInfo.GetDistance() + symbolInfo.GetBoundDistance());
            numTPLimit.Value = numEntry.Value + (symbolInfo.GetDistance() - symbolInfo.GetBoundDistance());
        }
        else
        {
            // The sell side is mirrored: with entry 1.3000, distance 0.0010 and bound distance
            // 0.0003, SL becomes 1.3013 and TP 1.2993.
            numSLLimit.Value = numEntry.Value + (symbolInfo.GetDistance() + symbolInfo.GetBoundDistance());
            numTPLimit.Value = numEntry.Value - (symbolInfo.GetDistance() - symbolInfo.GetBoundDistance());
        }
    }

    private void LimitBuyBtn_Click(object sender, EventArgs e)
    {
        try
        {
            // Set before BuildOrderInfo because the spot branch there never assigns Price; a buy
            // is priced at the ask shown on LimitBoardBuy.
            info.Price = Convert.ToDecimal(LimitBoardBuy.Text);
            var msg = BuildOrderInfo().Validate();
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg, Localizer.clf(2130033845), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // None keeps the modal dialog open so the user can correct the input.
                this.DialogResult = DialogResult.None;
                return;
            }

            info.AcceptedAd = DateTime.Now;
            oldSymbol = info.Symbol;
            // The side is assigned only after validation succeeds, just before OK closes the
            // dialog.
            info.OrderType = BuySell.Buy;
            this.DialogResult = DialogResult.OK;
        }
        catch (Exception)
        {
        }
    }

    private void SellLimitBtn_Click(object sender, EventArgs e)
    {
        try
        {
            // A sell is priced at the bid shown on LimitBoardSell; the rest mirrors
            // LimitBuyBtn_Click with Sell as the side.
            info.Price = Convert.ToDecimal(LimitBoardSell.Text);
            var msg = BuildOrderInfo().Validate();
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg, Localizer.clf(2130033845), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
                return;
            }

            info.AcceptedAd = DateTime.Now;
            oldSymbol = info.Symbol;
            info.OrderType = BuySell.Sell;
            this.DialogResult = DialogResult.OK;
        }
        catch (Exception)
        {
        }
    }

    private void OrderDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // Any exception while stopping the worker is ignored, including a null rateThread when
            // Load failed before starting it.
            rateThread.Abort();
        }
        catch (Exception) { }
    }

    private void RejectOrder(int messageId)
    {
        // Resetting DialogResult to None keeps the dialog open after the error box.
        MessageBox.Show(Localizer.clf(messageId), Localizer.clf(2130033799), MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.DialogResult = DialogResult.None;
    }

    private void OrderBtn_Click(object sender, EventArgs e)
    {
        try
        {
            // Checks run in order and the first failure rejects: the object's own validation, then
            // entry against the reference price, then SL/TP against the derived limits.
            var msg = BuildOrderInfo().Validate();
            if (!string.IsNullOrEmpty(msg))
            {
                RejectOrder(2130034417);
                return;
            }

            // Buy limit needs entry ≤ reference and buy stop needs entry ≥ reference; the sell
            // types reverse this. With numSpot 1.2008, a buy-limit entry of 1.2010 is rejected and
            // 1.2005 passes.
            if (cbType.Text == Localizer.clf(BuyLimitText))
            {
                if (numEntry.Value > numSpot.Value)
                {
                    RejectOrder(2130034417);
                    return;
                }
            }
            else if (cbType.Text == Localizer.clf(BuyStopText))
            {
                if (numEntry.Value < numSpot.Value)
                {
                    RejectOrder(2130034417);
                    return;
                }
            }
            else if (cbType.Text == Localizer.clf(SellLimitText))
            {
                if (numEntry.Value < numSpot.Value)
                {
                    RejectOrder(2130034417);
                    return;
                }
            }
            else if (cbType.Text == Localizer.clf(SellStopText))
            {
                if (numEntry.Value > numSpot.Value)
                {
                    RejectOrder(2130034417);
                    return;
                }
            }

            // A zero SL or TP counts as unset and skips its check. For a buy, SL must be strictly
            // below numSLLimit and TP strictly above numTPLimit: with limits 1.2987/1.3007, SL
            // 1.2990 or TP 1.3007 is rejected.
            if (IsBuyOrderType())
            {
                if (numSL.Value != 0 && numSL.Value >= numSLLimit.Value)
                {
                    RejectOrder(2130033822);
                    return;
                }
                if (numTP.Value != 0 && numTP.Value <= numTPLimit.Value)
                {
                    RejectOrder(2130033916);
                    return;
                }
            }
            else if (IsSellOrderType())
            {
                if (numSL.Value != 0 && numSL.Value <= numSLLimit.Value)
                {
                    RejectOrder(2130033822);
                    return;
                }
                if (numTP.Value != 0 && numTP.Value >= numTPLimit.Value)
                {
                    RejectOrder(2130033916);
                    return;
                }
            }

            info.AcceptedAd = DateTime.Now;
            oldSymbol = info.Symbol;
            // The worker stops before OK closes the form; FormClosing then calls Abort again
            // inside its try.
            rateThread.Abort();
            this.DialogResult = DialogResult.OK;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Serves both cbType and cbSymbol changes. It relabels the side markers, reapplies precision
    /// to all six price controls, refreshes the reference price and recomputes the limits under the
    /// same distance conditions setLimits uses.
    /// </summary>
    private void cbType_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Label8 and Label9 swap texts between the buy and sell sides.
            if (cbType.Text == Localizer.clf(BuyLimitText) || cbType.Text == Localizer.clf(2130034320))
            {
                Label8.Text = Localizer.clf(2130017193);
                Label9.Text = Localizer.clf(2130017201);
                setLimits(BuySell.Buy);
            }
            else if (cbType.Text == Localizer.clf(SellLimitText) || cbType.Text == Localizer.clf(2130034305))
            {
                Label8.Text = Localizer.clf(2130017201);
                Label9.Text = Localizer.clf(2130017193);
                setLimits(BuySell.Sell);
            }

            // Label10, beside the reference price, gets one text for buy limit and sell stop and
            // the other for buy stop and sell limit.
            if (cbType.Text == Localizer.clf(BuyLimitText))
            {
                Label10.Text = Localizer.clf(2130017193);
            }
            else if (cbType.Text == Localizer.clf(BuyStopText))
            {
                Label10.Text = Localizer.clf(2130017201);
            }
            else if (cbType.Text == Localizer.clf(SellLimitText))
            {
                Label10.Text = Localizer.clf(2130017201);
            }
            else if (cbType.Text == Localizer.clf(SellStopText))
            {
                Label10.Text = Localizer.clf(2130017193);
            }

            SetDecimalPlaces(UsesTwoDecimals(cbSymbol.Text) ? 2 : 4, numSpot, numSLLimit, numTPLimit, numEntry, numSL, numTP);

            var symbolInfo = ProductInfo.Symbols[SymbolFormatter.ToSymbol(cbSymbol.Text)];
            var rate = MarketData.GetQuote(SymbolFormatter.ToSymbol(cbSymbol.Text));
            if (rate != null)
            {
                ShowReferencePrice(rate, symbolInfo);
            }

            if (symbolInfo != null && symbolInfo.GetDistance() > 0 && symbolInfo.GetBoundDistance() > 0)
            {
                if (numEntry.Value > (symbolInfo.GetDistance() + symbolInfo.GetBoundDistance()))
                {
                    if (IsBuyOrderType())
                    {
                        ApplyLimits(symbolInfo, BuySell.Buy);
                    }
                    else if (IsSellOrderType())
                    {
                        ApplyLimits(symbolInfo, BuySell.Sell);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Matches UpdateLevels' parameterless void signature so Invoke can run it on the UI thread.
    /// </summary>
    private delegate void UpdateLevelsDelegate();
}
