/*
 * Matches native answers to callbacks through a shared map from ids to handlers. Each answer
 * removes its entry and calls the handler only if it implements the matching interface, with the
 * code wrapped in an HSPResult.
 */
using System.Collections.Generic;

public partial class HSPUnityPluginController
{
    public static Dictionary<int, object> sHandlerMap = new Dictionary<int, object>();
    private static int sHandlerNum;

    public static int getHandlerNum()
    {
        // Pre-increment makes the first id 1.
        return ++sHandlerNum;
    }

    // Native answers here, with the id it was passed.
    public static void OnCrackedDeviceCheck(int callbackId, bool isCracked, int code)
    {
        HSPUtil.HSPCheckCrackedDeviceCB callback = TakeHandler(callbackId) as HSPUtil.HSPCheckCrackedDeviceCB;
        if (null != callback)
        {
            callback.OnCrackedDeviceCheck(isCracked, new HSPResult(code));
        }
    }

    public static void OnCheatingCheck(int callbackId, bool isCheated, int code)
    {
        HSPUtil.HSPCheckCheatingCB callback = TakeHandler(callbackId) as HSPUtil.HSPCheckCheatingCB;
        if (null != callback)
        {
            callback.OnCheatingCheck(isCheated, new HSPResult(code));
        }
    }

    private static object TakeHandler(int callbackId)
    {
        object handler;
        // An unknown id leaves handler null. Because the entry is removed, a second answer for the
        // same id calls nothing.
        sHandlerMap.Remove(callbackId, out handler);
        return handler;
    }
}
