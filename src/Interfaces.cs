// Marker interfaces: the classes that name them in their base lists call no members of them.
public interface IHasName {}
public interface IHasAuthority {}
public interface IAuthority {}
public interface IHasUnit {}
public interface ISpatialReference {}
public interface IDisposableInfo {}
public interface IBounds {}
public interface fm {}

/// <summary>
/// A value that has a name.
/// </summary>
public interface INamedValue
{
    /// <summary>
    /// Gets the name.
    /// </summary>
    string GetName();
}
