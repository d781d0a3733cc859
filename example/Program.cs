/*
 * Prints one sample of each library feature to the console: a degrees-minutes-seconds string, a
 * file size, a radian value read as degrees, the well-known text of a geographic system, a datum
 * shift taken forward and back, and the answer given to a modal prompt.
 */
using System;
using System.Globalization;

/// <summary>
/// A short tour of the library: angles, file sizes, a coordinate system, the datum shift and the dialog.
/// </summary>
static class Program
{
    /// <summary>
    /// Windows Forms expects the thread that shows the dialog at the end to run in a
    /// single-threaded apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Console.WriteLine("FormatDms(12.5125) = " + Angles2.FormatDms(12.5125));
        Console.WriteLine("FormatFileSize(1536) = " + Shell.FormatFileSize(1536));
        Console.WriteLine("FromScaled(pi) = " + Angle.FromScaled(Math.PI) + " degrees");
        Console.WriteLine("WKT: " + GeographicCoordinateSystem.GetPrimaryInstance().ToWellKnownText());

        double[] point = { 3980000.0, 100000.0, 4960000.0 };
        SevenParameterTransform forward = SevenParameterTransform.GetForward();
        double[] moved = forward.Transform(point);
        // The inverse is applied to the moved point, so the last triple should match the first.
        double[] back = forward.CreateInverse().Transform(moved);
        Console.WriteLine("Datum shift: " + Format(point) + " -> " + Format(moved) + " -> " + Format(back));

        using (var dialog = new PromptDialog()) {
            dialog.SetMessage("Replace the file?");
            dialog.ShowDialog();
            Console.WriteLine("Dialog result: " + dialog.GetResult());
        }
    }

    static string Format(double[] point)
    {
        // Invariant culture keeps a dot as the decimal separator on any locale, and three decimals
        // show millimetres of the metre coordinates.
        return string.Format(CultureInfo.InvariantCulture, "({0:F3}, {1:F3}, {2:F3})", point[0], point[1], point[2]);
    }
}
