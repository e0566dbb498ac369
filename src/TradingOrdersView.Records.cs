using System;
using MOMS.Comm.Common;

public sealed partial class TradingOrdersView
{
    public sealed partial class OrderEnums
    {
        /// <summary>
        /// Unchanged leaves a row's status as it is; Pending is a resting order.
        /// </summary>
        public enum OrderStatus
        {
            Unchanged,
            Pending,
            Filled,
            Closed,
            Cancelled,
            Rejected
        }

        public enum OrderSource
        {
            None,
            Buy,
            Sell
        }

        /// <summary>
        /// "buy" or "sell".
        /// </summary>
        public static string GetName(BuySell side)
        {
            return side == BuySell.Buy ? "buy" : "sell";
        }

        /// <summary>
        /// "buy", "sell" or "none".
        /// </summary>
        public static string GetName(OrderSource side)
        {
            return side.ToString().ToLowerInvariant();
        }

        public static string GetName(OrderStatus status)
        {
            return status.ToString();
        }

        /// <summary>
        /// The status of that name, ignoring case; Unchanged for any other text.
        /// </summary>
        public static OrderStatus ParseStatus(string text)
        {
            OrderStatus status;
            return Enum.TryParse(text, true, out status) ? status : OrderStatus.Unchanged;
        }
    }

    public sealed partial class OrderRecord
    {
        public enum AssetClass2
        {
            Market
        }

        public enum InstrumentKind2
        {
        }

        public static string GetName(AssetClass2 assetClass)
        {
            return assetClass.ToString();
        }

        public static string GetName(InstrumentKind2 instrumentKind)
        {
            return instrumentKind.ToString();
        }
    }
}
