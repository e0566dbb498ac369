// Stand-in for the StockChartX chart library's enums (STOCKCHARTXLib): only the two values that
// Annotation uses. The chart renderer itself is not rebuilt.
namespace STOCKCHARTXLib
{
    public enum DrawingType
    {
        cmbDraw
    }

    public enum ZOrder
    {
        cmdTop
    }
}
