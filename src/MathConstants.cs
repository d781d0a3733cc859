using System.Globalization;

/// <summary>
/// The shared angular units.
/// </summary>
public static class MathConstants
{
    private static readonly AngularUnit degree = new AngularUnit("degree", System.Math.PI / 180.0);
    private static readonly AngularUnit arcSecond = new AngularUnit("arc-second", System.Math.PI / 648000.0);

    /// <summary>
    /// Returns the degree.
    /// </summary>
    public static AngularUnit GetDegree()
    {
        return degree;
    }

    /// <summary>
    /// Returns the arc-second.
    /// </summary>
    public static AngularUnit GetArcSecond()
    {
        return arcSecond;
    }
}

/// <summary>
/// A unit of angle, given by its name and the radians in one unit.
/// </summary>
public sealed class AngularUnit
{
    private readonly string name;
    private readonly double radiansPerUnit;

    public AngularUnit(string name, double radiansPerUnit)
    {
        this.name = name;
        this.radiansPerUnit = radiansPerUnit;
    }

    /// <summary>
    /// Returns the radians in one unit.
    /// </summary>
    public double GetRadiansPerUnit()
    {
        return radiansPerUnit;
    }

    /// <summary>
    /// Returns the UNIT element of well-known text.
    /// </summary>
    public string ToWellKnownText()
    {
        return string.Format(CultureInfo.InvariantCulture, "UNIT[\"{0}\",{1:R}]", name, radiansPerUnit);
    }
}
