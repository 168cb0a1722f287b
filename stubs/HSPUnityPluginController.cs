// Stand-in for the device's native library, which this machine lacks.
public partial class HSPUnityPluginController
{
    public static string hsp_util_getHSPVersion()
    {
        return "0.1-stub";
    }

    public static string hsp_util_getUniqueDeviceID()
    {
        return System.Environment.MachineName;
    }

    public static void hsp_util_checkCrackedDevice(int callbackId)
    {
        OnCrackedDeviceCheck(callbackId, System.IO.File.Exists("/system/xbin/su"), 0);
    }

    public static void hsp_util_checkCheating(int callbackId)
    {
        OnCheatingCheck(callbackId, System.Diagnostics.Debugger.IsAttached, 0);
    }
}
