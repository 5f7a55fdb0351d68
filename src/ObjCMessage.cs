using System.Runtime.InteropServices;

public class ObjCMessage
{
    /// <summary>
    /// "__Internal" binds to symbols linked into the app binary itself.
    /// </summary>
    [DllImport("__Internal")]
    private static extern global::System.IntPtr objc_getClass(string name);

    /// <summary>
    /// Registers the selector if it is not yet known, so any string yields a selector.
    /// </summary>
    [DllImport("__Internal")]
    private static extern global::System.IntPtr sel_registerName(string name);

    [DllImport("__Internal")]
    private static extern global::System.IntPtr objc_msgSend(global::System.IntPtr self, global::System.IntPtr op);

    /// <summary>
    /// obtains an Objective-C "class" (object)
    /// </summary>
    /// <param name="name">the name of the class</param>
    /// <returns>the class matching <paramref name="name"/></returns>
    public static System.IntPtr GetClass(string name)
    {
        return objc_getClass(name);
    }

    public static System.IntPtr Selector(string name)
    {
        return sel_registerName(name);
    }

    public static System.IntPtr MsgSend(System.IntPtr self, System.IntPtr op)
    {
        return objc_msgSend(self, op);
    }
}
