using System.Collections.Generic;

/// <summary>
/// The chart drawings noted on a quote.
/// </summary>
public sealed class Annotations : List<Annotation>
{
}
