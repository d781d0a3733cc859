/// <summary>
/// Builds three shared geographic coordinate systems once and returns them through static getters,
/// and writes any instance out as well-known text. Each shared instance combines a datum from
/// DatumFactory, the AngularUnitSystem instance, an authority list, a description, its own axis
/// list and, for the primary one only, aliases and an abbreviation. ToWellKnownText expects
/// DefiningDatum to be a DatumFactory and CoordinateSystem an AngularUnitSystem, because the as
/// casts give null for any other type and the result is then used directly.
/// </summary>
public sealed class GeographicCoordinateSystem : InfoBase, IHasName, IHasAuthority, IAuthority, IHasUnit, ISpatialReference, IDisposableInfo {
  private static readonly GeographicCoordinateSystem primaryInstance, secondaryInstance, tertiaryInstance;
  /// <summary>
  /// Runs once before the type is first used, so every call to a getter returns the same object.
  /// </summary>
  static GeographicCoordinateSystem() {
    System.Collections.Generic.List<AxisInfo> primaryList = new System.Collections.Generic.List<AxisInfo>();
    primaryList.Add(new Axis(StringTable.GetString(-797817707), AxisFactory.GetAngularOrientation(), StringTable.GetString(-797803706)));
    primaryList.Add(new Axis(StringTable.GetString(-797817747), AxisFactory.GetAngularOrientation(), StringTable.GetString(-797803706)));
    // This axis is the only one in the primary list built with a vertical orientation, and it gets
    // a null unit.
    primaryList.Add(new Axis(StringTable.GetString(-797803693), AxisFactory.GetVerticalOrientation(), null));
    primaryList.Add(new Axis(StringTable.GetString(-797817736), AxisFactory.GetAngularOrientation(), StringTable.GetString(-797803706)));
    System.Collections.Generic.List<AxisInfo> secondaryList = new System.Collections.Generic.List<AxisInfo>();
    secondaryList.Add(new Axis(StringTable.GetString(-797817813), AxisFactory.GetLinearOrientation(), StringTable.GetString(-797803736)));
    secondaryList.Add(new Axis(StringTable.GetString(-797803576), AxisFactory.GetUnitlessOrientation(), null));
    System.Collections.Generic.List<AxisInfo> tertiaryList = new System.Collections.Generic.List<AxisInfo>();
    tertiaryList.Add(new Axis(StringTable.GetString(-797817920), AxisFactory.GetAngularOrientation(), StringTable.GetString(-797803723)));
    tertiaryList.Add(new Axis(StringTable.GetString(-797817920), AxisFactory.GetUnitlessOrientation(), null));
    System.Collections.Generic.List<string> primaryAliases = new System.Collections.Generic.List<string>();
    // The aliases reuse three of the primary axis name lookups, in a different order than the axis
    // list.
    primaryAliases.Add(StringTable.GetString(-797817747));
    primaryAliases.Add(StringTable.GetString(-797817707));
    primaryAliases.Add(StringTable.GetString(-797817736));
    // The first entry of each axis list is passed both as the primary axis and as part of the full
    // axis list.
    primaryInstance = new GeographicCoordinateSystem(DatumFactory.GetPrimaryDatum(), AngularUnitSystem.GetInstance(), new ItemList(ResourceStrings.GetLocalizedText05()), ResourceStrings.GetLocalizedText77(), primaryList[0], primaryAliases, primaryList, ResourceStrings.GetLocalizedText08());
    // The secondary and tertiary instances get empty alias lists and a null abbreviation.
    secondaryInstance = new GeographicCoordinateSystem(DatumFactory.GetSecondaryDatum(), AngularUnitSystem.GetInstance(), new ItemList(ResourceStrings.GetLocalizedText07()), ResourceStrings.GetLocalizedText77(), secondaryList[0], new System.Collections.Generic.List<string>(), secondaryList, null);
    tertiaryInstance = new GeographicCoordinateSystem(DatumFactory.GetTertiaryDatum(), AngularUnitSystem.GetInstance(), new ItemList(ResourceStrings.GetLocalizedText09()), ResourceStrings.GetLocalizedText10(), tertiaryList[0], new System.Collections.Generic.List<string>(), tertiaryList, null);
  }

  public GeographicCoordinateSystem(DatumBase datum, CoordinateSystemBase coordinateSystem) : base(datum, coordinateSystem) {}
  public GeographicCoordinateSystem(DatumBase datum, CoordinateSystemBase coordinateSystem, AuthorityBase authority, string description, AxisInfo primaryAxis, System.Collections.Generic.IList<string> aliases, System.Collections.Generic.IList<AxisInfo> axes, string abbreviation) :
    base (datum, coordinateSystem, authority, description, primaryAxis, aliases, axes, abbreviation) {}
  public static GeographicCoordinateSystem GetPrimaryInstance() { return primaryInstance; }
  public static GeographicCoordinateSystem GetSecondaryInstance() { return secondaryInstance; }
  public static GeographicCoordinateSystem GetTertiaryInstance() { return tertiaryInstance; }

  public override string ToWellKnownText() {
    // The capacity of 80 is only a starting size, and the builder grows past it as needed.
    System.Text.StringBuilder text = new System.Text.StringBuilder(80);
    DatumFactory datum = DefiningDatum as DatumFactory;
    AngularUnitSystem coordinateSystem = CoordinateSystem as AngularUnitSystem;

    // The unit comes from axis 0 alone, even though every axis is written out afterwards.
    text.AppendFormat(StringTable.GetString(-797803714), Name.GetValue(), datum.ToWellKnownText(),
      datum.GetPrimeMeridian().ToWellKnownText(), coordinateSystem.GetAxis(0).Unit.ToWellKnownText());
    // Adds one formatted entry per axis, so a Dimension of 2 appends two entries.
    for (int i = 0; i < coordinateSystem.Dimension; i++) {
      text.AppendFormat(StringTable.GetString(-797818506), coordinateSystem.GetAxis(i).ToWellKnownText());
    }
    // The authority entry is left out when the name has no code or an empty code.
    if (Name.GetCode() != null && !string.IsNullOrEmpty(Name.GetCode())) {
      text.AppendFormat(StringTable.GetString(-797817979), Name.GetCode().ToAuthorityName(),
        Name.GetCode());
    }
    // The closing text is appended last so that it ends the string.
    text.Append(ResourceStrings.GetLocalizedText80());
    return text.ToString();
  }
}
