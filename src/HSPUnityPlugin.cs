/// <summary>
/// Writes each log message as one line to standard output.
/// </summary>
public class HSPUnityPlugin
{
    public static void Log(string message)
    {
        System.Console.WriteLine(message);
    }
}
