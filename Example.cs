/// <summary>
/// Acts as the callback for both checks and logs each flag with its result code. Main logs the
/// version and device id, starts both checks with one instance, then the cheating check again with
/// null.
/// </summary>
public class Example : HSPUtil.HSPCheckCrackedDeviceCB, HSPUtil.HSPCheckCheatingCB
{
    public void OnCrackedDeviceCheck(bool isCracked, HSPResult result)
    {
        HSPUnityPlugin.Log("cracked: " + isCracked + ", code " + result.code);
    }

    public void OnCheatingCheck(bool isCheated, HSPResult result)
    {
        HSPUnityPlugin.Log("cheating: " + isCheated + ", code " + result.code);
    }

    public static void Main()
    {
        HSPUnityPlugin.Log("version: " + HSPUtil.GetHSPVersion());
        HSPUnityPlugin.Log("device id: " + HSPUtil.GetUniqueDeviceID());
        Example game = new Example();
        HSPUtil.CheckCrackedDevice(game);
        HSPUtil.CheckCheating(game);
        HSPUtil.CheckCheating(null);
    }
}
