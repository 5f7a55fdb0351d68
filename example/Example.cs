using System;
using UnityEngine;

// Calls the scripts as a game script would.
static class Example
{
	static void Main()
	{
		ObjeCMethods.callObserver ();
		ObjeCMethods.gamecenterAuth ();
		ObjeCMethods.gamecenterWriteScore (1500, "main");
		Console.WriteLine ("stored: " + PlayerPrefs.GetString ("unity_gamecenter_write"));
		ObjeCMethods.gamecenterShowLeadersBoard ();
		ObjeCMethods.admobShow ();
		ObjeCMethods.imobileShow ();
	}
}
