/*
 * Pins down the angle helpers by worked examples: conversions between radians, degrees, minutes
 * and seconds, where the sign of a negative angle goes, normalising into one turn, and how
 * equality and tolerance checks treat NaN and the threshold. The tests that compare formatted text
 * first set the current culture to invariant, so the decimal separator is a dot.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

public class AngleTests
{
    [Fact]
    public void Angles2ConvertsAndFormats()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        Assert.Equal(180.0, Angles2.ToDegrees(Math.PI), 12);
        Assert.Equal(12.5, Angles2.ToDecimalDegrees(12, 30.0), 12);
        // 12 + 30/60 + 45/3600 = 12.5125, and FormatDms turns it back into colon-separated parts
        // with two decimals on the seconds.
        Assert.Equal(12.5125, Angles2.ToDecimalDegrees(12, 30, 45.0), 12);
        Assert.Equal("12:30:45.00", Angles2.FormatDms(12.5125));

        double minutes;
        // The seconds fold into the minutes: 30 + 45/60 = 30.75, and SplitMinutes takes 30.75 back
        // apart into 30 and 45.
        Angles2.ToDecimalMinutes(12, 30, 45.0, out minutes);
        Assert.Equal(30.75, minutes, 12);
        int m;
        double s;
        Angles2.SplitMinutes(12, 30.75, out m, out s);
        Assert.Equal(30, m);
        Assert.Equal(45.0, s, 9);
    }

    [Fact]
    public void HemisphereSetsTheSignAndOtherValuesKeepIt()
    {
        Assert.Equal(-12.5, Angles2.ToSignedDecimalDegrees(12, 30, 0, Hemisphere.SouthWest), 12);
        Assert.Equal(12.5, Angles2.ToSignedDecimalDegrees(-12, 30, 0, Hemisphere.NorthEast), 12);
        // An undefined hemisphere value is expected to apply no sign: -12 + 30/60 gives -11.5,
        // with the minutes added to the negative degrees as given.
        Assert.Equal(-11.5, Angles2.ToSignedDecimalDegrees(-12, 30, 0, (Hemisphere)7), 12);
    }

    [Fact]
    public void SplittingANegativeAngleSignsEveryPart()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        int d, m;
        double minutes, s;
        // Splitting puts the sign on every part, so -12.5 gives -12 degrees and -30 minutes, and
        // FormatDms prints each part's sign.
        Angles2.SplitDegreesMinutes(-12.5, out d, out minutes);
        Assert.Equal(-12, d);
        Assert.Equal(-30.0, minutes, 12);
        Angles2.SplitDegreesMinutesSeconds(-12.5125, out d, out m, out s);
        Assert.Equal(-12, d);
        Assert.Equal(-30, m);
        Assert.Equal(-45.0, s, 9);
        Assert.Equal("-12:-30:-45.00", Angles2.FormatDms(-12.5125));
    }

    [Fact]
    public void AngleHoldsDegreesMinutesAndSeconds()
    {
        Angle angle = new Angle(12, 30, 45.0);
        Assert.Equal(12.5125, angle.Degrees(), 12);
        Assert.Equal(12, angle.WholeDegrees());
        Assert.Equal(30.75, angle.Minutes(), 9);
        Assert.Equal(30, angle.WholeMinutes());
        Assert.Equal(45.0, angle.Seconds(), 9);
        Assert.Equal(12.5, new Angle(12, 30.0).Degrees(), 12);
        Assert.Equal(180.0, Angle.FromScaled(Math.PI).Degrees(), 12);
        Assert.Equal(90.0, Angle.FromGradians(100).Degrees(), 12);
        Assert.Equal(0.0, (double)Angle.GetZero());
    }

    [Fact]
    public void ANegativeAngleKeepsItsSignInTheDegreesAlone()
    {
        // Unlike the splitting helpers, only the degrees carry the sign here: -12 degrees 30
        // minutes 45 seconds means -12.5125, while the minutes and seconds read back positive.
        Angle angle = new Angle(-12, 30, 45.0);
        Assert.Equal(-12.5125, angle.Degrees(), 12);
        Assert.Equal(-12, angle.WholeDegrees());
        Assert.Equal(30, angle.WholeMinutes());
        Assert.Equal(45.0, angle.Seconds(), 9);
        // The sign applies to the whole magnitude, giving -12.5, which is not the -11.5 of the
        // undefined hemisphere above.
        Assert.Equal(-12.5, Angle.FromDegreesMinutes(-12, 30.0), 12);
    }

    [Fact]
    public void NormalizeBringsAnAngleIntoOneTurn()
    {
        // -450 + 2·360 = 270 and 720 - 2·360 = 0.
        Assert.Equal(270.0, new Angle(-450).Normalize().Degrees());
        Assert.Equal(0.0, new Angle(720).Normalize().Degrees());
        // 1e20 is exact as a double and leaves 280 on division by 360, so -1e20 lands on 360 - 280
        // = 80.
        Assert.Equal(80.0, new Angle(-1e20).Normalize().Degrees());
    }

    [Fact]
    public void EqualityCountsNaNAsEqualAndIsWithinExcludesTheThreshold()
    {
        // Two NaN angles compare equal under ==, which raw NaN doubles never do.
        Assert.True(Angle.GetNotANumber() == Angle.GetNotANumber());
        Assert.True(new Angle(1.0) != new Angle(2.0));
        // A boxed double is not equal to an angle of the same value.
        Assert.False(new Angle(1.0).Equals((object)1.0));
        Assert.True(new Angle(10.0).IsWithin(new Angle(10.4), 0.5));
        // A difference exactly equal to the tolerance fails, so the bound is strict.
        Assert.False(new Angle(10.0).IsWithin(new Angle(10.5), 0.5));
        // 359.9 and 0.1 are 0.2 apart across zero, yet the check is expected to fail: the plain
        // difference, 359.8, is used without wrapping.
        Assert.False(new Angle(359.9).IsWithin(new Angle(0.1), 1.0));
    }
}
