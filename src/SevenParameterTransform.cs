/// <summary>
/// Applies a seven-parameter similarity transform to three-dimensional geocentric points, using a
/// scale in parts per million, three translations and three rotations in arc seconds. The
/// constructor turns a datum shift into a seven-element array in ratio and radian units. ToGlobal
/// then applies small-angle rotation, scale and translation in that order.
/// </summary>
public sealed class SevenParameterTransform : Projection {
    // --- Static helpers ---

    private static readonly SevenParameterTransform _forward = new SevenParameterTransform(
        DatumFactory.GetOsgb1936Datum().GetParameterSets()[0], ReferenceSystems.GetGeocentric(), new DatumShiftedSystem(ReferenceSystems.GetGeocentric(), DatumFactory.GetOsgb1936Datum().GetParameterSets()[0].GetTargetDatum()));

    /// <summary>
    /// This instance is built from parameter set 1 rather than derived from _forward, so it
    /// reverses the forward shift only if that set holds the reverse values.
    /// </summary>
    private static readonly SevenParameterTransform _inverseInstance = new SevenParameterTransform(
        DatumFactory.GetOsgb1936Datum().GetParameterSets()[1], ReferenceSystems.GetGeocentric(), new DatumShiftedSystem(ReferenceSystems.GetGeocentric(), DatumFactory.GetOsgb1936Datum().GetParameterSets()[1].GetTargetDatum()));

    /// <summary>
    /// The identity instance uses parameter set 2 and has null source and target systems.
    /// </summary>
    private static readonly SevenParameterTransform _identity = new SevenParameterTransform(DatumFactory.GetOsgb1936Datum().GetParameterSets()[2]);

    // --- Fields ---

    private readonly double[] _parameters; // size 7

    private Projection _inverse;

    public SevenParameterTransform(DatumShift datum) : this(datum, null, null) {
    }

    public SevenParameterTransform(DatumShift datum, GeocentricSystem source, TargetSystem target) : base(source, target) {
        _parameters = new double[7];
        // For example, 20 ppm becomes 2e-05, so ToGlobal multiplies by 1.00002.
        _parameters[0] = datum.GetScalePpm() * 1e-06;        // s  -> scale (ppm to ratio)
        _parameters[1] = datum.GetShiftX();                  // ex
        _parameters[2] = datum.GetShiftY();                  // ey
        _parameters[3] = datum.GetShiftZ();                  // ez
        // Rotations are stored in radians because ToGlobal uses them directly as small-angle
        // terms.
        _parameters[4] = datum.GetRotationX() * MathConstants.GetArcSecond().GetRadiansPerUnit();  // gx
        _parameters[5] = datum.GetRotationY() * MathConstants.GetArcSecond().GetRadiansPerUnit();  // gy
        _parameters[6] = datum.GetRotationZ() * MathConstants.GetArcSecond().GetRadiansPerUnit();  // gz
    }

    public static SevenParameterTransform GetIdentity() {
        return _identity;
    }

    public static SevenParameterTransform GetForward() {
        return _forward;
    }

    public static SevenParameterTransform GetInverse() {
        return _inverseInstance;
    }

    // --- Properties ---

    public override int InputDimension() {
        return 3;
    }

    public override int OutputDimension() {
        return 3;
    }

    // --- Methods ---

    public override double[] Transform(double[] point) {
        return ToGlobal(point);
    }

    public override IDerivative CreateInverse() {
        // While _inverse is null, each call returns a new InverseWrapper around this transform.
        if (_inverse == null) {
            return new InverseWrapper(this);
        }
        return _inverse;
    }

    // --- Private ---

    private double[] ToGlobal(double[] point) {
        // The point needs at least three elements; any extra elements are ignored, and the result
        // is always a new array.
        double x = point[0];
        double y = point[1];
        double z = point[2];

        double fs = 1.0 + _parameters[0]; // 1+s

        double[] result = new double[3];
        // For example, if only gz = 1e-05 is set, point (1, 0, 0) maps to (1 + ex, -1e-05 + ey,
        // ez).
        result[0] = (x + _parameters[6] * y - _parameters[5] * z) * fs + _parameters[1];
        result[1] = (-(_parameters[6] * x) + y + _parameters[4] * z) * fs + _parameters[2];
        result[2] = (_parameters[5] * x - _parameters[4] * y + z) * fs + _parameters[3];
        return result;
    }

    private sealed class InverseWrapper : Projection.ProjectionDerivative {
        public InverseWrapper(SevenParameterTransform outer) : base(outer) {
        }
    }
}
