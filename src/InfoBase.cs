using System.Collections.Generic;

/// <summary>
/// Base of a coordinate reference system: its defining datum, its coordinate system and its name.
/// </summary>
public abstract class InfoBase
{
    private readonly DatumBase datum;
    private readonly CoordinateSystemBase coordinateSystem;
    private readonly GeographicName name;

    /// <summary>
    /// Creates a system whose name has no value and no code.
    /// </summary>
    protected InfoBase(DatumBase datum, CoordinateSystemBase coordinateSystem)
        : this(datum, coordinateSystem, new GeographicName()) {}

    /// <summary>
    /// Creates a system named by <paramref name="name"/>, with its primary axis as the code of that
    /// name. The authority, aliases, axes and remarks are taken as given; nothing reads them back.
    /// </summary>
    protected InfoBase(DatumBase datum, CoordinateSystemBase coordinateSystem, AuthorityBase authority,
        string name, AxisInfo primaryAxis, IList<string> aliases, IList<AxisInfo> axes, string remarks)
        : this(datum, coordinateSystem, new GeographicName(name, primaryAxis)) {}

    private InfoBase(DatumBase datum, CoordinateSystemBase coordinateSystem, GeographicName name)
    {
        this.datum = datum;
        this.coordinateSystem = coordinateSystem;
        this.name = name;
    }

    public DatumBase DefiningDatum
    {
        get { return datum; }
    }

    public CoordinateSystemBase CoordinateSystem
    {
        get { return coordinateSystem; }
    }

    public GeographicName Name
    {
        get { return name; }
    }

    /// <summary>
    /// Returns the well-known text of this system.
    /// </summary>
    public abstract string ToWellKnownText();
}
