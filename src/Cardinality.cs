/*
 * Defines element definitions that carry a minimum occurrence count, which must not be negative.
 * Equality and hash codes use that count alone, so two instances with different types, names or
 * children but the same count compare equal.
 */
using System;
using System.Collections.Generic;

public abstract class Cardinality : ElementDefinition, IHasName, IEquatable<Cardinality>, fm {
    private int _minOccurs;

    public Cardinality(int minOccurs, AxisInfo type, IList<AxisInfo> children, string id)
        : this(minOccurs, type, new List<string>(), children, id) {
    }

    public Cardinality(int minOccurs, AxisInfo type, IList<string> names,
        IList<AxisInfo> children, string id) : base(type, names, children, id) {
        // Zero is accepted; a negative count throws after the base constructor has already run.
        if (minOccurs < 0) {
            throw new ArgumentOutOfRangeException(ResourceStrings.GetLocalizedText26());
        }
        _minOccurs = minOccurs;
    }

    public int MinimumOccurs {
        get { return _minOccurs; }
    }

    public override bool Equals(object o) {
        return Equals(o as Cardinality);
    }

    public bool Equals(Cardinality o) {
        if (object.ReferenceEquals(o, null)) {
            return false;
        }
        if (object.ReferenceEquals(this, o)) {
            return true;
        }
        if (_minOccurs.Equals(o._minOccurs)) {
            return true;
        }
        return false;
    }

    public override int GetHashCode() {
        // Matches Equals because it hashes only the count; for example, a count of 3 gives 17 * 3
        // = 51.
        return 17 * _minOccurs.GetHashCode();
    }
}
