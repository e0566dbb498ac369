using System.Globalization;

public static class ValueValidator
{
    /// <summary>
    /// Whether the text is a number in the current culture.
    /// </summary>
    public static bool IsNumeric(string text)
    {
        double number;
        return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number);
    }
}
