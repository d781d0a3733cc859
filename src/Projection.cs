/// <summary>
/// Something that maps a point to another point.
/// </summary>
public interface IDerivative
{
    double[] Transform(double[] point);
}

/// <summary>
/// A transform of points from a source system into a target system.
/// </summary>
public abstract class Projection : IDerivative
{
    protected Projection(GeocentricSystem source, TargetSystem target) {}

    public abstract int InputDimension();

    public abstract int OutputDimension();

    public abstract double[] Transform(double[] point);

    public abstract IDerivative CreateInverse();

    /// <summary>
    /// The inverse of a projection that stays close to the identity, found by fixed-point iteration.
    /// </summary>
    protected class ProjectionDerivative : IDerivative
    {
        private readonly Projection outer;

        public ProjectionDerivative(Projection outer)
        {
            this.outer = outer;
        }

        /// <summary>
        /// Returns the point that the outer projection takes to <paramref name="point"/>. Each pass
        /// corrects the guess by what the projection still misses, which shrinks the error by the
        /// projection's departure from the identity (about 2e-5 for a datum shift), so ten passes
        /// leave no error worth a double.
        /// </summary>
        public double[] Transform(double[] point)
        {
            double[] guess = (double[])point.Clone();
            for (int pass = 0; pass < 10; pass++) {
                double[] image = outer.Transform(guess);
                for (int i = 0; i < guess.Length; i++) {
                    guess[i] -= image[i] - point[i];
                }
            }
            return guess;
        }
    }
}

/// <summary>
/// A geocentric source system of a projection.
/// </summary>
public sealed class GeocentricSystem {}

/// <summary>
/// A target system of a projection.
/// </summary>
public abstract class TargetSystem {}

/// <summary>
/// A target system made from a base system and the datum it is moved onto.
/// </summary>
public sealed class DatumShiftedSystem : TargetSystem
{
    public DatumShiftedSystem(GeocentricSystem baseSystem, DatumBase datum) {}
}

/// <summary>
/// The shared systems.
/// </summary>
public static class ReferenceSystems
{
    private static readonly GeocentricSystem geocentric = new GeocentricSystem();

    /// <summary>
    /// Returns the shared geocentric system.
    /// </summary>
    public static GeocentricSystem GetGeocentric()
    {
        return geocentric;
    }
}
