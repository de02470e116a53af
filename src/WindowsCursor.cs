/// <summary>
/// The double-pointed arrow cursors a window's resize handle shows; each picks the axes it resizes.
/// </summary>
public enum WindowsCursor
{
    DoublePointedArrowPointingNorthAndSouth,
    DoublePointedArrowPointingWestAndEast,
    DoublePointedArrowPointingNorthwestAndSoutheast,
    DoublePointedArrowPointingNortheastAndSouthwest
}
