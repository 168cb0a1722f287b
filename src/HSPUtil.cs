/// <summary>
/// Static wrappers that log each call and forward it to HSPUnityPluginController. The two check
/// methods take a handler number, store the callback under it in the shared sHandlerMap if the
/// callback is non-null, and then pass that number to the matching controller check, pairing the
/// callback with that request. The two getters return the controller's string unchanged.
/// </summary>
public class HSPUtil
{
    public interface HSPCheckCrackedDeviceCB
    {
        void OnCrackedDeviceCheck(bool isCracked, HSPResult result);
    }

    public interface HSPCheckCheatingCB
    {
        void OnCheatingCheck(bool isCheated, HSPResult result);
    }

    public static string GetHSPVersion()
    {
        HSPUnityPlugin.Log("[HSPUtil] GetHSPVersion");
        return HSPUnityPluginController.hsp_util_getHSPVersion();
    }
    
    public static void CheckCrackedDevice(HSPCheckCrackedDeviceCB callback)
    {
        HSPUnityPlugin.Log("[HSPUtil] CheckCrackedDevice");
        // The number is taken and passed on even when callback is null, so the check still runs
        // with nothing stored under it.
        int callbackId = HSPUnityPluginController.getHandlerNum();
        if (null != callback)
        {
            HSPUnityPluginController.sHandlerMap.Add(callbackId, callback);
        }
        // Registration happens first, so the callback is already in the map when the check starts.
        HSPUnityPluginController.hsp_util_checkCrackedDevice(callbackId);
    }

    public static void CheckCheating(HSPCheckCheatingCB callback)
    {
        HSPUnityPlugin.Log("[HSPUtil] CheckCheating");
        // Same pattern as CheckCrackedDevice: take a number, register the callback if any, then
        // start the check.
        int callbackId = HSPUnityPluginController.getHandlerNum();
        if (null != callback)
        {
            HSPUnityPluginController.sHandlerMap.Add(callbackId, callback);
        }
        HSPUnityPluginController.hsp_util_checkCheating(callbackId);
    }

    public static string GetUniqueDeviceID()
    {
        HSPUnityPlugin.Log("[HSPUtil] GetUniqueDeviceID");
        return HSPUnityPluginController.hsp_util_getUniqueDeviceID();
    }
}
