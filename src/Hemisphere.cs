/// <summary>
/// The hemisphere that sets the sign of an angle: north and east are positive, south and west negative.
/// </summary>
public enum Hemisphere
{
    NorthEast,
    SouthWest
}
