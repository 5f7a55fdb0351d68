using System;
using UnityEngine;

static class Tests
{
	static int passed, failed;

	static void Check(string name, object got, object want)
	{
		if (Equals (got, want)) passed++;
		else { failed++; Console.WriteLine ("FAIL " + name + ": got " + got + ", want " + want); }
	}

	static int Main()
	{
		ObjeCMethods.gamecenterWriteScore (1500, "main");
		Check ("write score", PlayerPrefs.GetString ("unity_gamecenter_write"), "1500,main");
		ObjeCMethods.gamecenterWriteScore (-20, "weekly");
		Check ("second score replaces", PlayerPrefs.GetString ("unity_gamecenter_write"), "-20,weekly");

		Console.WriteLine (passed + " passed, " + failed + " failed");
		return failed == 0 ? 0 : 1;
	}
}
