using System.Globalization;

/// <summary>
/// A geodetic datum, known by its name.
/// </summary>
public abstract class DatumBase
{
    private readonly string name;

    protected DatumBase(string name)
    {
        this.name = name;
    }

    /// <summary>
    /// Returns the DATUM element of well-known text.
    /// </summary>
    public string ToWellKnownText()
    {
        return string.Format("DATUM[\"{0}\"]", name);
    }
}

/// <summary>
/// The predefined datums, all on the Greenwich meridian.
/// </summary>
public sealed class DatumFactory : DatumBase
{
    private static readonly PrimeMeridian greenwich = new PrimeMeridian("Greenwich", 0.0);
    private static readonly DatumFactory primary = new DatumFactory("WGS_1984");
    private static readonly DatumFactory secondary = new DatumFactory("North_American_Datum_1983");
    private static readonly DatumFactory tertiary = new DatumFactory("European_Terrestrial_Reference_System_1989");
    private static readonly DatumFactory osgb1936 = new DatumFactory("OSGB_1936");
    private static readonly DatumFactory ed1950 = new DatumFactory("European_Datum_1950");

    private DatumShift[] parameterSets = new DatumShift[0];

    static DatumFactory()
    {
        // [0] is the Ordnance Survey's OSGB 1936 to WGS 84 shift (EPSG:1314): 446.448, -125.157 and
        // 542.060 m, -20.4894 ppm, and rotations of 0.1502, 0.2470 and 0.8421 arc-seconds published
        // for the position-vector convention. The formula of SevenParameterTransform.ToGlobal rotates
        // by the coordinate-frame convention, so the rotations stand here with the opposite sign.
        // [1] is the same set negated, [2] the identity.
        osgb1936.parameterSets = new DatumShift[] {
            new DatumShift(446.448, -125.157, 542.060, -0.1502, -0.2470, -0.8421, -20.4894, primary),
            new DatumShift(-446.448, 125.157, -542.060, 0.1502, 0.2470, 0.8421, 20.4894, osgb1936),
            new DatumShift(0, 0, 0, 0, 0, 0, 0, osgb1936)
        };
    }

    private DatumFactory(string name) : base(name) {}

    public static DatumFactory GetPrimaryDatum()
    {
        return primary;
    }

    public static DatumFactory GetSecondaryDatum()
    {
        return secondary;
    }

    public static DatumFactory GetTertiaryDatum()
    {
        return tertiary;
    }

    /// <summary>
    /// Returns the OSGB 1936 datum, the one with seven-parameter sets.
    /// </summary>
    public static DatumFactory GetOsgb1936Datum()
    {
        return osgb1936;
    }

    /// <summary>
    /// Returns the European Datum 1950.
    /// </summary>
    public static DatumFactory GetEd1950Datum()
    {
        return ed1950;
    }

    public PrimeMeridian GetPrimeMeridian()
    {
        return greenwich;
    }

    /// <summary>
    /// Returns the seven-parameter sets of this datum: forward, inverse and identity, or none.
    /// </summary>
    public DatumShift[] GetParameterSets()
    {
        return parameterSets;
    }
}

/// <summary>
/// A prime meridian: its name and its longitude from Greenwich in degrees.
/// </summary>
public sealed class PrimeMeridian
{
    private readonly string name;
    private readonly double longitude;

    public PrimeMeridian(string name, double longitude)
    {
        this.name = name;
        this.longitude = longitude;
    }

    /// <summary>
    /// Returns the PRIMEM element of well-known text.
    /// </summary>
    public string ToWellKnownText()
    {
        return string.Format(CultureInfo.InvariantCulture, "PRIMEM[\"{0}\",{1:R}]", name, longitude);
    }
}

/// <summary>
/// One set of seven datum-shift parameters and the datum it shifts into.
/// </summary>
public sealed class DatumShift
{
    private readonly double dx, dy, dz, ex, ey, ez, ppm;
    private readonly DatumBase targetDatum;

    public DatumShift(double dx, double dy, double dz, double ex, double ey, double ez, double ppm, DatumBase targetDatum)
    {
        this.dx = dx;
        this.dy = dy;
        this.dz = dz;
        this.ex = ex;
        this.ey = ey;
        this.ez = ez;
        this.ppm = ppm;
        this.targetDatum = targetDatum;
    }

    /// <summary>Scale difference in parts per million.</summary>
    public double GetScalePpm() { return ppm; }

    /// <summary>Shift along X in metres.</summary>
    public double GetShiftX() { return dx; }

    /// <summary>Shift along Y in metres.</summary>
    public double GetShiftY() { return dy; }

    /// <summary>Shift along Z in metres.</summary>
    public double GetShiftZ() { return dz; }

    /// <summary>Rotation about X in arc-seconds.</summary>
    public double GetRotationX() { return ex; }

    /// <summary>Rotation about Y in arc-seconds.</summary>
    public double GetRotationY() { return ey; }

    /// <summary>Rotation about Z in arc-seconds.</summary>
    public double GetRotationZ() { return ez; }

    /// <summary>The datum this set shifts into.</summary>
    public DatumBase GetTargetDatum() { return targetDatum; }
}
