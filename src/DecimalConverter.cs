using System;
using System.Globalization;

public static class DecimalConverter
{
    /// <summary>
    /// The value as a decimal; null or empty gives 0.
    /// </summary>
    public static decimal ToDecimal(object value)
    {
        return string.IsNullOrEmpty(Convert.ToString(value, CultureInfo.InvariantCulture)) ? 0 : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The value as a decimal without trailing zeros: 1.08500 gives 1.085.
    /// </summary>
    public static decimal Normalize(object value)
    {
        return ToDecimal(value) / 1.000000000000000000000000000000000m;
    }
}
