using System.Collections.Generic;
using System.Linq;
using System.Text;

/// <summary>
/// Geographic coordinate system built from a datum, a coordinate system and a set of axes.
/// </summary>
public sealed class GeographicCoordinateSystem2 : InfoBase, IHasName, IHasAuthority, IAuthority, IHasUnit, IDisposableInfo
{
    #region Static Members

    private static readonly GeographicCoordinateSystem2 s_secondary;

    private static readonly GeographicCoordinateSystem2 s_alternate;

    private static readonly GeographicCoordinateSystem2 s_tertiary;

    private static readonly GeographicCoordinateSystem2 s_default;

    /// <summary>
    /// The axis lists are built before the instances because each constructor call takes element 0
    /// as the primary axis and the whole list as the axes.
    /// </summary>
    static GeographicCoordinateSystem2()
    {
        // The first and third axes share a name id but differ in the factory used and in the null
        // last argument, so the name alone does not identify an axis here.
        IList<AxisInfo> alternateAxes = new List<AxisInfo>
        {
            new Axis(StringTable.GetString(-797817707), AxisFactory.GetAngularOrientation(), StringTable.GetString(-797817760)),
            new Axis(StringTable.GetString(-797817747), AxisFactory.GetAngularOrientation(), StringTable.GetString(-797817760)),
            new Axis(StringTable.GetString(-797817707), AxisFactory.GetVerticalOrientation(), null),
            new Axis(StringTable.GetString(-797817736), AxisFactory.GetAngularOrientation(), StringTable.GetString(-797817760))
        };
        IList<AxisInfo> secondaryAxes = new List<AxisInfo>
        {
            new Axis(StringTable.GetString(-797817896), AxisFactory.GetAngularOrientation(), StringTable.GetString(-797817786))
        };
        IList<AxisInfo> defaultAxes = new List<AxisInfo>
        {
            new Axis(StringTable.GetString(-797817773), AxisFactory.GetAngularOrientation(), StringTable.GetString(-797817762))
        };
        IList<AxisInfo> tertiaryAxes = new List<AxisInfo>
        {
            new Axis(StringTable.GetString(-797817813), AxisFactory.GetLinearOrientation(), null)
        };

        // Only this instance uses GetLongitudeFirstInstance() for its coordinate system; the other
        // three use GetInstance().
        s_default = new GeographicCoordinateSystem2(DatumFactory.GetOsgb1936Datum(), AngularUnitSystem.GetLongitudeFirstInstance(),
                                                    new ItemList(ResourceStrings.GetLocalizedText06()), ResourceStrings.GetLocalizedText77(),
                                                    defaultAxes[0], new List<string>(), defaultAxes, null);

        // The aliases reuse the string ids of the axis names, and this is the only instance given
        // remarks.
        s_alternate = new GeographicCoordinateSystem2(DatumFactory.GetPrimaryDatum(), AngularUnitSystem.GetInstance(),
                                                      new ItemList(ResourceStrings.GetLocalizedText05()), ResourceStrings.GetLocalizedText77(),
                                                      alternateAxes[0],
                                                      new List<string>
                                                      {
                                                          StringTable.GetString(-797817747),
                                                          StringTable.GetString(-797817707),
                                                          StringTable.GetString(-797817736)
                                                      },
                                                      alternateAxes, ResourceStrings.GetLocalizedText08());

        s_secondary = new GeographicCoordinateSystem2(DatumFactory.GetEd1950Datum(), AngularUnitSystem.GetInstance(),
                                                      new ItemList(StringTable.GetString(-797817802)), StringTable.GetString(-797817854),
                                                      secondaryAxes[0], new List<string>(), secondaryAxes, null);

        s_tertiary = new GeographicCoordinateSystem2(DatumFactory.GetSecondaryDatum(), AngularUnitSystem.GetInstance(),
                                                     new ItemList(ResourceStrings.GetLocalizedText07()), ResourceStrings.GetLocalizedText77(),
                                                     tertiaryAxes[0], new List<string>(), tertiaryAxes, null);
    }

    /// <summary>
    /// Returns the predefined default geographic coordinate system.
    /// </summary>
    public static GeographicCoordinateSystem2 GetDefault()
    {
        return s_default;
    }

    /// <summary>
    /// Returns the predefined alternate geographic coordinate system.
    /// </summary>
    public static GeographicCoordinateSystem2 GetAlternate()
    {
        return s_alternate;
    }

    /// <summary>
    /// Returns the predefined tertiary geographic coordinate system.
    /// </summary>
    public static GeographicCoordinateSystem2 GetTertiary()
    {
        return s_tertiary;
    }

    /// <summary>
    /// Returns the predefined secondary geographic coordinate system.
    /// </summary>
    public static GeographicCoordinateSystem2 GetSecondary()
    {
        return s_secondary;
    }
    #endregion

    #region Constructor

    /// <summary>
    /// Constructor allows setting the defining datum and coordinate system for this instance.
    /// </summary>
    public GeographicCoordinateSystem2(DatumBase datum, CoordinateSystemBase coordinateSystem)
        : base(datum, coordinateSystem)
    { }

    /// <summary>
    /// Constructor allows setting the defining datum, coordinate system, authority, 
    /// name, primary axis, aliases, axes and remarks for this coordinate system instance.
    /// </summary>
    public GeographicCoordinateSystem2(
        DatumBase datum, CoordinateSystemBase coordinateSystem, AuthorityBase authority,
        string name, AxisInfo primaryAxis, IList<string> aliases, IList<AxisInfo> axes, string remarks)
        : base(datum, coordinateSystem, authority, name, primaryAxis, aliases, axes, remarks)
    { }

    #endregion


    #region Methods

    /// <summary>
    /// Returns a well-known text representation of this object.
    /// </summary>
    public override string ToWellKnownText()
    {
        // 80 is only a starting capacity; the builder grows if the text is longer.
        StringBuilder sb=new StringBuilder(80);
        var datum = DefiningDatum as DatumFactory;
        var coordinateSystem = CoordinateSystem as AngularUnitSystem;
        // DefiningDatum must be a DatumFactory and CoordinateSystem an AngularUnitSystem,
        // since the 'as' casts give null otherwise and the calls throw. The unit of axis 0 stands
        // for the whole system.
        sb.AppendFormat(StringTable.GetString(-797816841), Name.GetValue(), DefiningDatum.ToWellKnownText(), datum.GetPrimeMeridian().ToWellKnownText(), coordinateSystem.GetAxis(0).Unit.ToWellKnownText());
        // The authority clause is written only when GetCode() returns a value.
        if (Name.GetCode() != null)
            sb.AppendFormat(StringTable.GetString(-797817979), Name.GetCode().ToAuthorityName(), Name.GetCode());
        // The closing text always comes last, after the optional authority clause.
        sb.Append(ResourceStrings.GetLocalizedText80());
        return sb.ToString();
    }
    #endregion
}
