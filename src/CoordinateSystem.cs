/// <summary>
/// A coordinate system: its axes, in order.
/// </summary>
public abstract class CoordinateSystemBase
{
    private readonly CoordinateSystemAxis[] axes;

    protected CoordinateSystemBase(params CoordinateSystemAxis[] axes)
    {
        this.axes = axes;
    }

    /// <summary>
    /// The number of axes.
    /// </summary>
    public int Dimension
    {
        get { return axes.Length; }
    }

    public CoordinateSystemAxis GetAxis(int index)
    {
        return axes[index];
    }
}

/// <summary>
/// The ellipsoidal coordinate systems of latitude and longitude in degrees.
/// </summary>
public sealed class AngularUnitSystem : CoordinateSystemBase
{
    private static readonly CoordinateSystemAxis latitude = new CoordinateSystemAxis("Lat", "NORTH", MathConstants.GetDegree());
    private static readonly CoordinateSystemAxis longitude = new CoordinateSystemAxis("Long", "EAST", MathConstants.GetDegree());
    private static readonly AngularUnitSystem latitudeFirst = new AngularUnitSystem(latitude, longitude);
    private static readonly AngularUnitSystem longitudeFirst = new AngularUnitSystem(longitude, latitude);

    private AngularUnitSystem(params CoordinateSystemAxis[] axes) : base(axes) {}

    /// <summary>
    /// Returns the system with latitude first.
    /// </summary>
    public static AngularUnitSystem GetInstance()
    {
        return latitudeFirst;
    }

    /// <summary>
    /// Returns the system with longitude first.
    /// </summary>
    public static AngularUnitSystem GetLongitudeFirstInstance()
    {
        return longitudeFirst;
    }
}

/// <summary>
/// An axis of a coordinate system: its name, its direction and its unit.
/// </summary>
public sealed class CoordinateSystemAxis
{
    private readonly string name;
    private readonly string direction;
    private readonly AngularUnit unit;

    public CoordinateSystemAxis(string name, string direction, AngularUnit unit)
    {
        this.name = name;
        this.direction = direction;
        this.unit = unit;
    }

    public AngularUnit Unit
    {
        get { return unit; }
    }

    /// <summary>
    /// Returns the AXIS element of well-known text.
    /// </summary>
    public string ToWellKnownText()
    {
        return string.Format("AXIS[\"{0}\",{1}]", name, direction);
    }
}
