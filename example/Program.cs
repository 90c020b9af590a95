// Plays the Unity player's part: starts Admob, then clicks one button per argument
// name,levelName,isExitButton,loadInterstitialAds.
using System;
using UnityEngine;

new Admob().SendMessage("Start");
foreach (var arg in args)
{
	var f = arg.Split(',');
	var button = new ButtonScene { gameObject = new GameObject(f[0]), levelName = f[1], isExitButton = bool.Parse(f[2]), loadInterstitialAds = bool.Parse(f[3]) };
	Input.mouseButtonsDown[0] = true;
	button.SendMessage("OnMouseOver");
	Input.mouseButtonsDown[0] = false;
	Console.WriteLine($"{f[0]}: banner visible {Admob.bannerView.isVisible}, interstitial shown {Admob.interstitial.wasShown}, level {Application.loadedLevelName}, quit {Application.hasQuit}");
}
