using System;

/// <summary>
/// Represents a name paired with an axis orientation.
/// </summary>
public sealed class NamedItem : IEquatable<NamedItem>, INamedValue
	{
    #region Constructor

    /// <summary>Create an instance of a NamedItem</summary>
	public NamedItem(string name, AxisOrientation reference)
	{
		// Both values are stored as given, with no checks.
		m_Name = name;
		m_Reference = reference;
	}

	#endregion

	/// <summary>
	/// Gets the name of this item.
	/// </summary>
    string INamedValue.GetName()
    {
		return m_Name;
	}

    /// <summary>
    /// Gets the axis orientation of this item.
    /// </summary>
    public AxisOrientation Reference()
    {
        return m_Reference;
    }


	#region Overrides

	/// <summary>
	/// Determines whether the specified Object is equal to the current Object.
	/// </summary>
	/// <param name="obj">Object to compare with the current Object.</param>
	/// <returns>True if the specified Object is equal to the current Object; otherwise, false.</returns>
	public override bool Equals(object obj)
	{
		// The 'as' cast gives null for any other type, and the typed Equals returns false for
		// null.
		return Equals(obj as NamedItem);
	}

	/// <summary>Serves as a hash function.</summary>
	/// <returns>A hash code for the current Object.</returns>
	public override int GetHashCode()
	{
		// The arithmetic is unchecked by default, so overflow wraps instead of throwing. m_Name
		// must not be null or GetHashCode throws.
		int hash = 23; // suitable nonzero constant
		hash = (hash << 5) * 37 + StringComparer.OrdinalIgnoreCase.GetHashCode(m_Name); // multiply by suitable prime to increase dispersion
		hash = (hash << 5) * 37 + m_Reference.GetValue().GetHashCode(); // the same
		return hash;
	}

	#endregion

	#region IEquatable<NamedItem> Members

	/// <summary>
	/// Determines whether the specified <see cref="NamedItem"/> is equal to this instance.
	/// </summary>
	/// <param name="other">The <see cref="NamedItem"/> to compare with this instance.</param>
	/// <returns>
	/// 	<c>true</c> if the specified <see cref="NamedItem"/> is equal to this instance; otherwise, <c>false</c>.
	/// </returns>
	public bool Equals(NamedItem other)
	{
		if (object.ReferenceEquals(other, null))
			// Null can't be the same as this instance & 
			// Null isn't really of any type...
			return false;

		if (object.ReferenceEquals(this, other))
			// The other object is this very instance.
			return true;

		// Else, must check equality based upon content
		if (!String.Equals(m_Name, other.m_Name, StringComparison.OrdinalIgnoreCase))
			return false;

		// Orientations are compared by their values, not as AxisOrientation objects, so two
		// distinct instances with the same value match.
		if (!m_Reference.GetValue().Equals(other.m_Reference.GetValue()))
			return false;

		return true; // everything is equal
	}

	#endregion

	#region Overrides

	/// <summary>
	/// Returns string representation of this instance.
	/// </summary>
	/// <returns>String representation of this instance.</returns>
	public override string ToString()
	{
		// The text shows the name and the value of the orientation, the same two values
		// Equals compares.
		return String.Format(StringTable.GetString(-797807481), m_Name, m_Reference.GetValue());
    }

    #endregion

    private string m_Name;
    private AxisOrientation m_Reference;
}
