/// <summary>
/// An entry of a coordinate system's axis list. The primary axis also serves as the code of the
/// system's name, so the axis reads as its name wherever a string is wanted.
/// </summary>
public abstract class AxisInfo
{
    private readonly string name;
    private readonly AxisOrientation orientation;

    protected AxisInfo(string name, AxisOrientation orientation)
    {
        this.name = name;
        this.orientation = orientation;
    }

    /// <summary>
    /// Returns the name of the authority of this axis as a code: the value of its orientation.
    /// </summary>
    public string ToAuthorityName()
    {
        return orientation.GetValue();
    }

    public override string ToString()
    {
        return name;
    }

    public static implicit operator string(AxisInfo axis)
    {
        return axis == null ? null : axis.name;
    }
}

/// <summary>
/// An axis given by its name, its orientation and the text of its unit (null for an axis without
/// one). Nothing reads the unit text of an axis list's entry, so it is not kept.
/// </summary>
public sealed class Axis : AxisInfo
{
    public Axis(string name, AxisOrientation orientation, string unit) : base(name, orientation)
    {
    }
}

/// <summary>
/// The orientation of an axis, given by its value.
/// </summary>
public sealed class AxisOrientation
{
    private readonly string value;

    public AxisOrientation(string value)
    {
        this.value = value;
    }

    /// <summary>
    /// Returns the value of this orientation.
    /// </summary>
    public string GetValue()
    {
        return value;
    }
}

/// <summary>
/// Hands out the shared axis orientations.
/// </summary>
public static class AxisFactory
{
    private static readonly AxisOrientation angular = new AxisOrientation("ANGULAR");
    private static readonly AxisOrientation vertical = new AxisOrientation("VERTICAL");
    private static readonly AxisOrientation linear = new AxisOrientation("LINEAR");
    private static readonly AxisOrientation unitless = new AxisOrientation("UNITLESS");

    public static AxisOrientation GetAngularOrientation()
    {
        return angular;
    }

    public static AxisOrientation GetVerticalOrientation()
    {
        return vertical;
    }

    public static AxisOrientation GetLinearOrientation()
    {
        return linear;
    }

    public static AxisOrientation GetUnitlessOrientation()
    {
        return unitless;
    }
}
