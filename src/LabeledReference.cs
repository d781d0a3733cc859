/// <summary>
/// Holds a label and an optional axis orientation, both set only in the constructors and read back
/// through getters.
/// </summary>
public sealed class LabeledReference : GeographicName 
{ 
    private string label;
    private AxisOrientation orientation;

    /// <summary>
    /// Orientation stays null here, so GetOrientation returns null for objects built this way.
    /// </summary>
    public LabeledReference(string label) : this(label, null) {}
    public LabeledReference(string label, AxisOrientation orientation)
    {
	this.label = label;
	this.orientation = orientation;
    }
    public string GetLabel() { return label; }
    public AxisOrientation GetOrientation() { return orientation; }
}
