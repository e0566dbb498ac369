// Stand-in for the MOMS order-management SDK: the order data, its enums, the view the presenter
// reports to, and the presenter that sends an order to the order server over HTTP.
using System;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Text;

namespace MOMS.Comm.Common
{
    public enum TradeType
    {
        Spot,
        Limit,
        Update,
        Close
    }

    /// <summary>
    /// The side of an order; BUY and SELL are the same two values.
    /// </summary>
    public enum BuySell
    {
        Buy = 0,
        Sell = 1,
        BUY = Buy,
        SELL = Sell
    }

    /// <summary>
    /// One order as it is sent to the order server.
    /// </summary>
    public class OrderInfo
    {
        public string Symbol { get; set; }

        public decimal Quantity { get; set; }

        public decimal Price { get; set; }

        public BuySell OrderType { get; set; }

        public TradeType OrderTypeReal { get; set; }

        public decimal SL { get; set; }

        public decimal TP { get; set; }

        public int TicketId { get; set; }

        public DateTime AcceptedAd { get; set; }

        /// <summary>
        /// Returns "" for an order that can be sent, else the reason it can't.
        /// </summary>
        public string Validate()
        {
            if (string.IsNullOrEmpty(Symbol))
            {
                return "The symbol is empty.";
            }
            if (Quantity <= 0)
            {
                return "The quantity must be above zero.";
            }
            if (Price <= 0)
            {
                return "The price must be above zero.";
            }
            return string.Empty;
        }
    }
}

namespace MOMS.SampleClient.Views
{
    /// <summary>
    /// What the orders presenter reports to.
    /// </summary>
    public interface IOrdersView
    {
        void LogInfo(string format, object[] args);

        void LogError(string format, object[] args);
    }
}

namespace MOMS.OMS.Presenters
{
    using MOMS.Comm.Common;
    using MOMS.SampleClient.Views;

    /// <summary>
    /// Sends orders to the order server found at the appSettings key OmsUrl.
    /// </summary>
    public class OrdersPresenter
    {
        private readonly IOrdersView _view;

        public OrdersPresenter(IOrdersView view)
        {
            _view = view;
        }

        /// <summary>
        /// Sends the order; LogInfo when the server takes it, LogError when it refuses it or
        /// can't be reached.
        /// </summary>
        public void PlaceOrder(OrderInfo order)
        {
            string url = ConfigurationManager.AppSettings["OmsUrl"] + string.Format(CultureInfo.InvariantCulture,
                "place?symbol={0}&quantity={1}&price={2}&side={3}&type={4}&sl={5}&tp={6}&ticket={7}",
                Uri.EscapeDataString(order.Symbol ?? string.Empty), order.Quantity, order.Price, (int)order.OrderType,
                order.OrderTypeReal, order.SL, order.TP, order.TicketId);
            try
            {
                string[] reply;
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    reply = client.DownloadString(url).Split(new[] { "#Ä" }, StringSplitOptions.None);
                }
                if (reply[0] == "OK")
                {
                    _view.LogInfo("Order {0} was accepted.", new object[] { reply[1] });
                }
                else
                {
                    _view.LogError("Order was refused: {0}", new object[] { reply[reply.Length - 1] });
                }
            }
            catch (WebException ex)
            {
                _view.LogError("The order server could not be reached: {0}", new object[] { ex.Message });
            }
        }
    }
}
