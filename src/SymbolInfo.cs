/// <summary>
/// A symbol's two distances: the distance widens the quote into the reference band, and with the
/// bound distance it sets the SL and TP bounds of a limit or stop order.
/// </summary>
public sealed class SymbolInfo
{
    private readonly decimal _distance;
    private readonly decimal _boundDistance;

    public SymbolInfo(decimal distance, decimal boundDistance)
    {
        _distance = distance;
        _boundDistance = boundDistance;
    }

    public decimal GetDistance()
    {
        return _distance;
    }

    public decimal GetBoundDistance()
    {
        return _boundDistance;
    }
}
