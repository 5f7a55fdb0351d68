/*
 * Static calls into native code: every method except the score writer looks up a class by name and
 * sends it a selector, while the score writer only stores text in PlayerPrefs.
 */
using UnityEngine;
using System;


public static class ObjeCMethods
{

	public static void callObserver()
	{
		IntPtr nsclass = ObjCMessage.GetClass ("unityManager");
		// The returned pointer is discarded.
		ObjCMessage.MsgSend (nsclass, ObjCMessage.Selector ("shared"));

	}

	public static void gamecenterAuth()
	{
        IntPtr clspointer = ObjCMessage.GetClass("GameCenterManager");
		ObjCMessage.MsgSend (clspointer, ObjCMessage.Selector ("authLocalPlayer"));
	}

	public static void gamecenterWriteScore(int score,string boardid)
	{
		// Score 120 with board "main" gives "120,main".
		string s = score.ToString ("D") + "," + boardid;


		// No native call is made here; this overwrites any earlier value stored under the key.
		PlayerPrefs.SetString ("unity_gamecenter_write", s);

	}
 
	public static void gamecenterShowLeadersBoard()
	{
        IntPtr clspointer = ObjCMessage.GetClass("GameCenterViewController");
		ObjCMessage.MsgSend (clspointer, ObjCMessage.Selector ("openLeadersBoard"));
	}
		


	public static void admobShow()
	{
		
		IntPtr clspointer = ObjCMessage.GetClass("GADBannerManager");
		// The returned instance receives the next selector, so these two sends must stay in this
		// order.
		IntPtr GADBannerManagerPtr = ObjCMessage.MsgSend (clspointer, ObjCMessage.Selector ("shared"));
        ObjCMessage.MsgSend(GADBannerManagerPtr, ObjCMessage.Selector ("addUnityRootViewController"));

	}

    public static void imobileShow()
    {
        IntPtr clspointer = ObjCMessage.GetClass("GameCenterManager");
        ObjCMessage.MsgSend(clspointer, ObjCMessage.Selector("showLog"));
    }

}
