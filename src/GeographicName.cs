/// <summary>
/// The name of a geographic object: its value and the code it is known by.
/// </summary>
public class GeographicName
{
    private readonly string value;
    private readonly AxisInfo code;

    /// <summary>
    /// Creates a name with no value and no code.
    /// </summary>
    public GeographicName() {}

    public GeographicName(string value, AxisInfo code)
    {
        this.value = value;
        this.code = code;
    }

    public string GetValue()
    {
        return value;
    }

    public AxisInfo GetCode()
    {
        return code;
    }
}
