/*
 * Bounds stores a rectangle as four immutable edge values that are read through accessor methods,
 * and it compares by value, so two instances with the same edges are equal and hash alike.
 */
using System;

public sealed class Bounds : IEquatable<Bounds>, IBounds
{
    private readonly double top;
    private readonly double left;
    private readonly double bottom;
    private readonly double right;

    /// <summary>
    /// The arguments come in left, top, right, bottom order, and no check makes sure that left is
    /// at most right or top at most bottom.
    /// </summary>
    public Bounds(double left, double top, double right, double bottom)
    {
        this.left = left;
        this.top = top;
        this.right = right;
        this.bottom = bottom;
    }

    public double Top()
    {
        return this.top;
    }

    public double Left()
    {
        return this.left;
    }

    public double Bottom()
    {
        return this.bottom;
    }

    public double Right()
    {
        return this.right;
    }

    public override bool Equals(object obj)
    {
        return this.Equals(obj as Bounds);
    }

    public bool Equals(Bounds other)
    {
        // A null argument, including a non-Bounds object passed in from Equals(object), is never
        // equal.
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(this, other)) return true;
        // double.Equals treats NaN as equal to NaN, unlike ==.
        if (!this.left.Equals(other.left)) return false;
        if (!this.top.Equals(other.top)) return false;
        if (!this.right.Equals(other.right)) return false;
        if (this.bottom.Equals(other.bottom)) return true;
        return false;
    }

    public override int GetHashCode()
    {
        int hash = 0x17;
        // The first step gives (23 << 5) * 37 = 736 * 37 = 27232, plus the hash of left; later
        // steps overflow and wrap unless checked arithmetic is on.
        hash = (hash << 5) * 37 + this.left.GetHashCode();
        hash = (hash << 5) * 37 + this.top.GetHashCode();
        hash = (hash << 5) * 37 + this.right.GetHashCode();
        hash = (hash << 5) * 37 + this.bottom.GetHashCode();
        return hash;
    }
}
