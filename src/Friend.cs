/// <summary>
/// Holds the level that the example and tests pass into Gift.count.
/// </summary>
public class Friend
{
    public int level;
}
