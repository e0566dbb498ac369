// Stand-in for the order server: a small HTTP server on the OmsUrl address that answers the
// program's queries from the instruments, quotes and balance in oms-data.txt and from the orders
// placed with it, which it keeps in memory. Tests start it in-process.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

public sealed class OmsServer : IDisposable
{
    private const string Separator = "#Ä";
    private const decimal Leverage = 100;
    private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
    private static readonly CultureInfo EnUS = new CultureInfo("en-US");

    private readonly HttpListener _listener = new HttpListener();
    /// <summary>
    /// Symbol → bid, ask, last, distance, bound distance.
    /// </summary>
    private readonly Dictionary<string, decimal[]> _instruments = new Dictionary<string, decimal[]>();
    private readonly List<Order> _orders = new List<Order>();
    private readonly string _trader;
    private readonly decimal _startingBalance;
    private readonly decimal _commissionPerLot;

    public OmsServer(string url, string dataFile)
    {
        foreach (string line in File.ReadAllLines(dataFile).Where(l => l.Length > 0 && l[0] != '#'))
        {
            string[] fields = line.Split('|');
            if (fields[0] == "account")
            {
                _trader = fields[1];
                _startingBalance = decimal.Parse(fields[2], Invariant);
                _commissionPerLot = decimal.Parse(fields[3], Invariant);
            }
            else
            {
                _instruments[fields[0]] = fields.Skip(1).Select(f => decimal.Parse(f, Invariant)).ToArray();
            }
        }
        _listener.Prefixes.Add(url);
        _listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public static void Main(string[] args)
    {
        string url = args.Length > 0 ? args[0] : "http://localhost:8085/";
        string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "oms-data.txt");
        using (new OmsServer(url, dataFile))
        {
            Console.WriteLine("Order server stand-in listening on " + url);
            Thread.Sleep(Timeout.Infinite);
        }
    }

    public void Dispose()
    {
        _listener.Close();
    }

    private void Serve()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.GetContext();
            }
            catch (Exception)
            {
                return;
            }

            byte[] body;
            try
            {
                body = Encoding.UTF8.GetBytes(Answer(context.Request.Url.Segments.Last(), context.Request.QueryString));
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                body = Encoding.UTF8.GetBytes(ex.Message);
            }
            try
            {
                context.Response.ContentType = "text/plain; charset=utf-8";
                // Each reply closes its connection, so no client waits on one that a stopped
                // server left open.
                context.Response.KeepAlive = false;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client went away; the next request is served as usual.
            }
        }
    }

    private string Answer(string query, NameValueCollection args)
    {
        switch (query)
        {
            case "symbols":
                return "OK" + Separator + _instruments.Count
                    + string.Concat(_instruments.Select(i => Separator + i.Key + "|" + Number(i.Value[3]) + "|" + Number(i.Value[4])));
            case "quote":
                decimal[] quote = _instruments[args["symbol"]];
                return string.Format("[{{\"symbol\":\"{0}\",\"bid\":\"{1}\",\"ask\":\"{2}\",\"last\":\"{3}\"}}]",
                    args["symbol"], Number(quote[0]), Number(quote[1]), Number(quote[2]));
            case "orders":
                return Records(args, o => (args["asset"] == "ALL" || o.Symbol == args["asset"])
                    && (args["status"] == "ALL" ? !IsFinished(o) : o.Status == args["status"]));
            case "positions":
                return Records(args, o => o.Status == "Filled");
            case "history":
                return Records(args, IsFinished);
            case "account":
                return Account(args["trader"]);
            case "place":
                return Place(args);
            default:
                throw new InvalidOperationException("Unknown query: " + query);
        }
    }

    /// <summary>
    /// Closed, cancelled or rejected: such an order leaves the "ALL" orders for the history.
    /// </summary>
    private static bool IsFinished(Order order)
    {
        return order.Status != "Filled" && order.Status != "Pending";
    }

    private string Records(NameValueCollection args, Func<Order, bool> filter)
    {
        List<Order> found = _orders.Where(o => o.Trader == args["trader"] && filter(o)).ToList();
        return "OK" + Separator + found.Count + string.Concat(found.Select(o => Separator + string.Join("|",
            o.Key, o.Status, o.Ticket, o.Trader, o.UpdatedAt.ToString(EnUS), o.Symbol, o.Side,
            Number(o.Quantity), Number(o.Price), Number(o.StopLimitPrice), Number(o.Filled), Number(o.Remaining),
            Number(o.TakeProfit), Number(o.StopLoss), Number(o.FillPrice), Number(o.Commission))));
    }

    /// <summary>
    /// The trader, balance, margin in use, equity, free margin, open profit, closed profit and
    /// commission, from the trader's orders at the current quotes.
    /// </summary>
    private string Account(string trader)
    {
        List<Order> mine = _orders.Where(o => o.Trader == trader).ToList();
        decimal closed = mine.Where(o => o.Status == "Closed").Sum(o => Profit(o, o.ClosePrice));
        decimal open = mine.Where(o => o.Status == "Filled").Sum(o => Profit(o, ExitPrice(o)));
        decimal margin = mine.Where(o => o.Status == "Filled").Sum(o => o.Filled * o.FillPrice / Leverage);
        decimal commission = mine.Sum(o => o.Commission);
        decimal balance = _startingBalance + closed - commission;
        decimal equity = balance + open;
        return string.Join("|", trader, Number(balance), Number(margin), Number(equity), Number(equity - margin),
            Number(open), Number(closed), Number(commission));
    }

    /// <summary>
    /// Spot fills at once at the quote, Limit rests, Update sets the ticket's quantity and price,
    /// Close sets the ticket's TP or SL or, with neither, closes or cancels it.
    /// </summary>
    private string Place(NameValueCollection args)
    {
        string type = args["type"];
        decimal quantity = decimal.Parse(args["quantity"], Invariant);
        decimal price = decimal.Parse(args["price"], Invariant);
        decimal stopLoss = decimal.Parse(args["sl"], Invariant);
        decimal takeProfit = decimal.Parse(args["tp"], Invariant);
        Order order;

        if (type == "Spot" || type == "Limit")
        {
            if (!_instruments.ContainsKey(args["symbol"]) || quantity <= 0 || price <= 0)
            {
                return "ERROR" + Separator + "Unknown symbol, or quantity or price not above zero.";
            }
            order = new Order
            {
                Ticket = _orders.Count + 1,
                Trader = args["trader"] ?? _trader,
                Symbol = args["symbol"],
                Side = int.Parse(args["side"]),
                Quantity = quantity,
                Price = price,
                StopLoss = stopLoss,
                TakeProfit = takeProfit
            };
            order.Key = "ORD" + order.Ticket.ToString("D6");
            _orders.Add(order);
            if (type == "Spot")
            {
                order.Status = "Filled";
                order.Filled = quantity;
                order.FillPrice = EntryPrice(order);
                order.Commission = quantity * _commissionPerLot;
            }
            else
            {
                order.Status = "Pending";
                order.Remaining = quantity;
                order.StopLimitPrice = price;
            }
        }
        else
        {
            order = _orders.FirstOrDefault(o => o.Ticket.ToString(Invariant) == args["ticket"]
                && !IsFinished(o));
            if (order == null)
            {
                return "ERROR" + Separator + "No open order has ticket " + args["ticket"] + ".";
            }
            if (type == "Update")
            {
                order.Quantity = quantity;
                if (order.Status == "Filled")
                {
                    order.Filled = quantity;
                }
                else
                {
                    order.Remaining = quantity;
                }
                if (price > 0)
                {
                    order.Price = price;
                }
            }
            else if (takeProfit > 0 || stopLoss > 0)
            {
                order.TakeProfit = takeProfit > 0 ? takeProfit : order.TakeProfit;
                order.StopLoss = stopLoss > 0 ? stopLoss : order.StopLoss;
            }
            else
            {
                order.Status = order.Status == "Filled" ? "Closed" : "Cancelled";
                order.ClosePrice = ExitPrice(order);
                order.Remaining = 0;
            }
        }
        order.UpdatedAt = DateTime.Now;
        return "OK" + Separator + order.Key;
    }

    /// <summary>
    /// A buy opens at the ask and a sell at the bid; closing takes the other side.
    /// </summary>
    private decimal EntryPrice(Order order)
    {
        return _instruments[order.Symbol][order.Side == 0 ? 1 : 0];
    }

    private decimal ExitPrice(Order order)
    {
        return _instruments[order.Symbol][order.Side == 0 ? 0 : 1];
    }

    private static decimal Profit(Order order, decimal exitPrice)
    {
        return (exitPrice - order.FillPrice) * order.Filled * (order.Side == 0 ? 1 : -1);
    }

    private static string Number(decimal value)
    {
        return value.ToString(Invariant);
    }

    private sealed class Order
    {
        public string Key;
        public string Status;
        public int Ticket;
        public string Trader;
        public DateTime UpdatedAt;
        public string Symbol;
        public int Side;
        public decimal Quantity;
        public decimal Price;
        public decimal StopLimitPrice;
        public decimal Filled;
        public decimal Remaining;
        public decimal TakeProfit;
        public decimal StopLoss;
        public decimal FillPrice;
        public decimal Commission;
        public decimal ClosePrice;
    }
}
