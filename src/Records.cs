using System.Collections.Generic;

/// <summary>
/// Base of the lists that name a system's authority.
/// </summary>
public abstract class AuthorityBase {}

/// <summary>A page entry of an <see cref="ItemList"/>.</summary>
public sealed class PageRecord {}

/// <summary>A layer entry of an <see cref="ItemList"/>.</summary>
public sealed class LayerRecord {}

/// <summary>A track entry of an <see cref="ItemList"/>.</summary>
public sealed class TrackRecord {}

/// <summary>
/// Base of a child element's description: its type, names, children and id. Nothing reads them back.
/// </summary>
public abstract class ElementDefinition
{
    protected ElementDefinition(AxisInfo type, IList<string> names, IList<AxisInfo> children, string id)
    {
    }
}
