/// <summary>
/// Holds one static string, finalWord, shared process-wide.
/// </summary>
public class TileTouchUp
{
    public static string finalWord;
}
