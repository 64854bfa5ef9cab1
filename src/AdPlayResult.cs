/// <summary>
/// Empty type: its one constructor takes no arguments and sets no state.
/// </summary>
public class AdPlayResult
{
    public AdPlayResult()
    {

    }
}
