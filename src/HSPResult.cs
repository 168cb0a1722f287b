/// <summary>
/// Wraps the integer result code handed to each check callback.
/// </summary>
public class HSPResult
{
    public int code;

    public HSPResult(int code)
    {
        this.code = code;
    }
}
