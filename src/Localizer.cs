// Stand-in for the program's hidden-string lookup: it decodes nothing and returns the id's own
// decimal digits, so distinct ids stay distinct texts and screens show numbers where texts would be.
using System.Globalization;

public static class Localizer
{
    public static string clf(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
