/*
 * Runs each ObjeCMethods call and compares the ANSI string that the native lastTold function
 * returns afterwards with the expected text. It then checks that ObjCMessage gives IntPtr.Zero for
 * a class that is not linked in and for a message sent to it. It also checks the PlayerPrefs value
 * that a score write leaves. Each failure is printed as it occurs, and a summary ends the run.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

static class Tests
{
	static int passed, failed;

	static void Check(string name, object got, object want)
	{
		// The static Equals(object, object) compares boxed values by value, so an IntPtr matches
		// IntPtr.Zero and strings match by content.
		if (Equals (got, want)) passed++;
		else { failed++; Console.WriteLine ("FAIL " + name + ": got " + got + ", want " + want); }
	}

	[DllImport ("__Internal")]
	static extern IntPtr lastTold();

	static void Told(string name, Action call, string want)
	{
		// The call must run first, so that lastTold reports this call rather than the previous
		// one.
		call ();
		Check (name, Marshal.PtrToStringAnsi (lastTold ()), want);
	}

	static int Main()
	{
		Told ("callObserver", ObjeCMethods.callObserver, "unityManager shared");
		Told ("gamecenterAuth", ObjeCMethods.gamecenterAuth, "GameCenterManager authLocalPlayer");
		Told ("leaderboard", ObjeCMethods.gamecenterShowLeadersBoard, "GameCenterViewController openLeadersBoard");
		Told ("admobShow", ObjeCMethods.admobShow, "GADBannerManager addUnityRootViewController");
		Told ("imobileShow", ObjeCMethods.imobileShow, "GameCenterManager showLog");

		IntPtr missing = ObjCMessage.GetClass ("NotLinkedIn");
		Check ("unknown class", missing, IntPtr.Zero);
		Check ("send to nil", ObjCMessage.MsgSend (missing, ObjCMessage.Selector ("shared")), IntPtr.Zero);

		ObjeCMethods.gamecenterWriteScore (1500, "main");
		Check ("write score", PlayerPrefs.GetString ("unity_gamecenter_write"), "1500,main");
		// A negative score with another board name shows that the key is overwritten, not appended
		// to.
		ObjeCMethods.gamecenterWriteScore (-20, "weekly");
		Check ("second score replaces", PlayerPrefs.GetString ("unity_gamecenter_write"), "-20,weekly");

		Console.WriteLine (passed + " passed, " + failed + " failed");
		// The nonzero exit code lets a calling script detect any failure.
		return failed == 0 ? 0 : 1;
	}
}
