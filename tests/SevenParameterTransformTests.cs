/*
 * Checks the OSGB 1936 to WGS 84 datum shift against the published parameters, and checks that
 * both kinds of inverse bring a point back.
 */
using System;
using Xunit;

public class SevenParameterTransformTests
{
    private static readonly double[] Point = { 3980000.0, 100000.0, 4960000.0 };

    private static void AssertNear(double[] expected, double[] actual, double tolerance)
    {
        Assert.Equal(expected.Length, actual.Length);
        for (int i = 0; i < expected.Length; i++) {
            Assert.True(Math.Abs(expected[i] - actual[i]) < tolerance, $"axis {i}: {expected[i]} vs {actual[i]}");
        }
    }

    [Fact]
    public void ForwardShiftsByThePublishedOsgb36ToWgs84Parameters()
    {
        // OSGB 1936 to WGS 84 as published, in the position-vector convention.
        double tx = 446.448, ty = -125.157, tz = 542.060, s = -20.4894e-6;
        // One arc-second is pi/(180·3600) = pi/648000 radians.
        double arcSecond = Math.PI / 648000.0;
        double rx = 0.1502 * arcSecond, ry = 0.2470 * arcSecond, rz = 0.8421 * arcSecond;
        double x = Point[0], y = Point[1], z = Point[2];
        // Position-vector form: translation plus the scaled, rotated point. For scale, rz·y is
        // about 4.08e-6 · 100000 ≈ 0.41 m here.
        double[] expected = {
            tx + (1 + s) * (x - rz * y + ry * z),
            ty + (1 + s) * (rz * x + y - rx * z),
            tz + (1 + s) * (-ry * x + rx * y + z)
        };

        SevenParameterTransform forward = SevenParameterTransform.GetForward();
        Assert.Equal(3, forward.InputDimension());
        Assert.Equal(3, forward.OutputDimension());
        AssertNear(expected, forward.Transform(Point), 1e-6);
    }

    [Fact]
    public void InverseAndIdentityUndoOrKeepAPoint()
    {
        double[] moved = SevenParameterTransform.GetForward().Transform(Point);
        // The tolerances differ: GetInverse is held only to 5 cm, while CreateInverse must undo
        // the shift to within a micrometre.
        AssertNear(Point, SevenParameterTransform.GetInverse().Transform(moved), 0.05);
        AssertNear(Point, SevenParameterTransform.GetForward().CreateInverse().Transform(moved), 1e-6);
        // The identity set must give back exactly the same coordinates.
        Assert.Equal(Point, SevenParameterTransform.GetIdentity().Transform(Point));
    }

    [Fact]
    public void APointWithFewerThanThreeCoordinatesIsRefused()
    {
        // The expected exception is the array's own IndexOutOfRangeException, so a two-element
        // point fails when its third coordinate is read.
        Assert.Throws<IndexOutOfRangeException>(() => SevenParameterTransform.GetForward().Transform(new[] { 1.0, 2.0 }));
    }
}
