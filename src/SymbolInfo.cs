/// <summary>
/// A symbol's two distances: dtn widens the quote into the reference band, and with cnb it sets
/// the SL and TP bounds of a limit or stop order.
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

    public decimal dtn()
    {
        return _distance;
    }

    public decimal cnb()
    {
        return _boundDistance;
    }
}
