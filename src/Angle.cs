using System;

/// <summary>
/// Represents an angle in decimal degrees. Auxiliary math methods included.
/// </summary>
public struct Angle : IEquatable<Angle>
{
	#region Static Fields

	/// <summary>
	/// Represents an angle of zero degrees.
	/// </summary>
	private static readonly Angle c_zeroDecimalAngle;

	/// <summary>
	/// Represents an angle of positive infinity.
	/// </summary>
	private static readonly Angle c_positiveInfinityAngle;

	/// <summary>
	/// Represents an angle of negative infinity.
	/// </summary>
	private static readonly Angle c_negativeInfinityAngle;

	/// <summary>
	/// Represents an angle that is not a number.
	/// </summary>
	private static readonly Angle c_notANumberAngle;
	#endregion
	#region Fields
	/// <summary>
	/// Represents the internal value of the angle.
	/// </summary>
	private readonly double m_angle;
	#endregion
	#region Constructors
	/// <summary>
	/// Initializes the static members of the <see cref="Angle"/> struct.
	/// </summary>
	static Angle()
	{
		// The shared instances are set once here and returned by the Get methods, so repeated
		// calls give equal values.
		c_zeroDecimalAngle = new Angle(0.0);
		c_positiveInfinityAngle = new Angle(double.PositiveInfinity);
		c_negativeInfinityAngle = new Angle(double.NegativeInfinity);
		c_notANumberAngle = new Angle(double.NaN);
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Angle"/> struct, where the angle input is decimal.
	/// </summary>
	/// <param name="decimalAngle">Represents a decimal angle.</param>
	public Angle(double decimalAngle)
	{
		m_angle = decimalAngle;
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Angle"/> struct, where the angle input is in degrees and minutes.
	/// </summary>
	/// <param name="degrees">Represents the degrees portion of the angle.</param>
	/// <param name="decimalMinutes">Represents the decimal minutes portion of the angle.</param>
	public Angle(int degrees, double decimalMinutes)
	{
		m_angle = FromDegreesMinutes(degrees, decimalMinutes);
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="Angle"/> struct, where the angle input is in degrees, minutes and seconds.
	/// </summary>
	/// <param name="degrees">Represents the degrees portion of the angle.</param>
	/// <param name="minutes">Represents the minutes portion of the angle.</param>
	/// <param name="decimalSeconds">Represents the decimal seconds portion of the angle.</param>
	public Angle(int degrees, int minutes, double decimalSeconds)
	{
		m_angle = FromDegreesMinutesSeconds(degrees, minutes, decimalSeconds);
	}
	#endregion
	#region Static Properties

	/// <summary>
	/// Returns an instance of the <see cref="Angle"/> structure, with decimal degrees set to zero.
	/// </summary>
	public static Angle GetZero()
	{
		return c_zeroDecimalAngle;
	}

	/// <summary>
	/// Returns an instance of the <see cref="Angle"/> structure, with decimal degrees set to <see cref="System.Double.NaN"/>.
	/// </summary>
	public static Angle GetNotANumber()
	{
		return c_notANumberAngle;
	}

	/// <summary>
	/// Returns an instance of the <see cref="Angle"/> structure, with decimal degrees set to <see cref="System.Double.PositiveInfinity"/>.
	/// </summary>
	public static Angle GetPositiveInfinity()
	{
		return c_positiveInfinityAngle;
	}

	/// <summary>
	/// Returns an instance of the <see cref="Angle"/> structure, with decimal degrees set to <see cref="System.Double.NegativeInfinity"/>.
	/// </summary>
	public static Angle GetNegativeInfinity()
	{
		return c_negativeInfinityAngle;
	}
	#endregion
	#region Properties

	/// <summary>
	/// Returns the decimal degrees equivalent to the value held by this instance.
	/// </summary>
	public double Degrees()
	{
		return m_angle;
	}

	/// <summary>
	/// Returns the whole degrees portion of the angle.
	/// </summary>
	public int WholeDegrees()
	{
		// Truncation goes toward zero, so -12.5 gives -12, not -13.
		return (int)Math.Truncate(m_angle);
	}

	/// <summary>
	/// Returns the decimal minutes portion of the angle.
	/// </summary>
	public double Minutes()
	{
		// The result is always non-negative and the sign stays with the degrees. Example: -12.5
		// gives (-12.5 + 12) * 60 = -30, returned as 30.
		return Math.Abs((m_angle - WholeDegrees()) * 60);
	}

	/// <summary>
	/// Returns the integer minutes portion of the angle.
	/// </summary>
	public int WholeMinutes()
	{
		return (int)Math.Truncate(Minutes());
	}

	/// <summary>
	/// Returns the decimal seconds portion of the angle.
	/// </summary>
	public double Seconds()
	{
		// Example: 12.5125 gives whole degrees 12 and whole minutes 30, then (0.5125 * 60 - 30) *
		// 60 = 45 seconds.
		return Math.Abs((Minutes() - WholeMinutes()) * 60);
	}
	#endregion
	#region Static Methods
	/// <summary>
	/// Returns the decimal degrees of an angle given in degrees and decimal minutes.
	/// </summary>
	/// <param name="degrees">Degrees portion.</param>
	/// <param name="decimalMinutes">Decimal minutes portion.</param>
	public static double FromDegreesMinutes(int degrees, double decimalMinutes)
	{
		// The minutes add to the magnitude and the sign comes from degrees. Example: (-12, 30)
		// gives -(12 + 0.5) = -12.5.
		if (degrees >= 0)
			return degrees + decimalMinutes / 60;
		return -(-degrees + decimalMinutes / 60);
	}

	/// <summary>
	/// Returns the decimal degrees of an angle given in degrees, minutes and decimal seconds.
	/// </summary>
	/// <param name="degrees">Degrees portion.</param>
	/// <param name="minutes">Minutes portion.</param>
	/// <param name="decimalSeconds">Decimal seconds portion.</param>
	public static double FromDegreesMinutesSeconds(int degrees, int minutes, double decimalSeconds)
	{
		// 60.0 forces floating-point division; minutes / 60 with an int would truncate to 0 for
		// any value below 60. Example: (-12, 30, 45) gives -(12 + 0.5 + 0.0125) = -12.5125.
		if (degrees >= 0)
			return degrees + minutes / 60.0 + decimalSeconds / 3600;
		return -(-degrees + minutes / 60.0 + decimalSeconds / 3600);
	}

	/// <summary>
	/// Returns an angle from a value divided by the shared conversion factor.
	/// </summary>
	/// <param name="decimalAngle">Value to convert.</param>
	public static Angle FromScaled(double decimalAngle)
	{
		// The factor is the radians in one degree, read on every call.
		return new Angle(decimalAngle / MathConstants.GetDegree().GetRadiansPerUnit());
	}

	/// <summary>
	/// Returns an angle from a value in gradians.
	/// </summary>
	/// <param name="decimalAngle">Angle in gradians.</param>
	public static Angle FromGradians(double decimalAngle)
	{
		// 400 gradians make 360 degrees, so one gradian is 0.9 degrees. Example: 100 gradians give
		// 90.
		return new Angle(decimalAngle * 0.9);
	}
	#endregion

	#region Operators
	/// <summary>
	/// Overloads the == operator.
	/// </summary>
	public static bool operator ==(Angle first, Angle second)
	{
		return first.Equals(second);
	}

	/// <summary>
	/// Overloads the != operator.
	/// </summary>
	public static bool operator !=(Angle first, Angle second)
	{
		return !first.Equals(second);
	}

	/// <summary>
	/// Returns the decimal representation of the <see cref="Angle"/> instance in a <see cref="System.Double"/> object.
	/// </summary>
	/// <param name="angle">An instance of an <see cref="Angle"/></param>
	/// <returns>A <see cref="System.Double"/> representing the decimal value of the <see cref="Angle"/>.</returns>
	public static explicit operator double(Angle angle)
	{
		return angle.Degrees();
	}
	#endregion

	#region Implementation of IEquatable<Angle>
	/// <summary>
	/// Returns the hash code for this instance.
	/// </summary>
	/// <returns>A 32-bit signed integer hash code.</returns>
	public override int GetHashCode()
	{
		// The hash comes from the same double that Equals compares, so equal angles give equal
		// hashes.
		return m_angle.GetHashCode();
	}

	/// <summary>
	/// Overrides the ToString method.
	/// </summary>
	/// <returns>A string representation of this object.</returns>
	public override string ToString()
	{
		return m_angle.ToString();
	}

	/// <summary>
	/// Determines whether a specified instance of Object is equal to the current Object.
	/// </summary>
	/// <param name="obj">The Object to compare with the current Object.</param>
	/// <returns>true if the specified Object is equal to the current Object; else, otherwise false.</returns>
	public override bool Equals(object obj)
	{
		if (obj == null)
			return false;

		// Only a boxed Angle can match; a boxed double with the same value returns false.
		if (obj.GetType() != this.GetType())
			return false;

		return Equals((Angle)obj);
	}

	/// <summary>
	/// Tests two instances of type angle for equality.
	/// </summary>
	/// <param name="other">An instance of an Angle.</param>
	/// <returns>A value indicating if the two instances are equal in value.</returns>
	public bool Equals(Angle other)
	{
		// double.Equals counts NaN as equal to NaN, unlike ==, so GetNotANumber() ==
		// GetNotANumber() is true.
		return m_angle.Equals(other.m_angle);
	}

	/// <summary>
	/// Tests two instances of type angle for equality within a threshold.
	/// </summary>
	/// <param name="other">An instance of an Angle.</param>
	/// <param name="aThreshold">the equals threshold</param>
	/// <returns>A value indicating if the two instances are equal in value.</returns>
	public bool IsWithin(Angle other, double aThreshold)
	{
		// A difference exactly equal to the threshold counts as not within. There is no
		// wrap-around: 359.9 and 0.1 are 359.8 apart.
		if (Math.Abs(m_angle - other.m_angle) >= aThreshold)
			return false;
		return true;
	}
	#endregion

	/// <summary>
	/// Returns this angle brought into the range from 0 to 360 degrees.
	/// </summary>
	public Angle Normalize()
	{
		// % first brings the value within one turn, and it keeps the sign of the dividend
		// (-90 % 360 is -90), so the loop adds 360 at most once. Example: -450 becomes -90, then
		// 270; 720 becomes 0.
		double value = m_angle % 360.0;
		while (value < 0.0)
			value += 360.0;
		return new Angle(value % 360.0);
	}
}
