// Plays Unity's part for the game's first scene, splash, and no more: builds the scene's objects as
// its scene file would, runs a second of frames on the stand-in engine, then clicks each main_page
// button named on the command line and runs another second, printing what a player would see.
using System;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Common;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static void Main(string[] args)
	{
		var sound = new GameObject("foresound").AddComponent<ForSound>();
		sound.splash = sound.gameObject.AddComponent<AudioSource>();
		sound.playarea = sound.gameObject.AddComponent<AudioSource>();
		sound.click = sound.gameObject.AddComponent<AudioSource>();
		var ads = new GameObject("forAdd").AddComponent<GoogleMobileAdsDemoScript>();
		ads.banner_top_id = "splash-top";
		ads.banner_bottom_id = "splash-bottom";
		ads.interstitial_id = "splash-interstitial";
		var menu = new GameObject("menu").AddComponent<main_page>();
		menu.Setting_canvvs = new GameObject("settings").AddComponent<Canvas>();
		menu.son = new GameObject("son").AddComponent<RawImage>();
		menu.soff = new GameObject("soff").AddComponent<RawImage>();
		menu.mon = new GameObject("mon").AddComponent<RawImage>();
		menu.moff = new GameObject("moff").AddComponent<RawImage>();

		Host.Run(1);
		Show("start", menu, sound);
		foreach (string name in args)
		{
			MethodInfo click = typeof(main_page).GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
			if (click == null)
			{
				Console.WriteLine(name + ": main_page has no such button; skipped");
				continue;
			}
			click.Invoke(menu, null);
			Host.Run(1);
			Show(name, menu, sound);
		}
	}

	static void Show(string step, main_page menu, ForSound sound)
	{
		Console.WriteLine("after " + step + ":");
		Console.WriteLine("  coins " + PlayerPrefs.GetInt("totalcoin")
			+ ", sound image " + (menu.son.enabled ? "son" : "") + (menu.soff.enabled ? "soff" : "")
			+ ", music image " + (menu.mon.enabled ? "mon" : "") + (menu.moff.enabled ? "moff" : ""));
		Console.WriteLine("  settings " + (menu.Setting_canvvs.enabled ? "open" : "closed")
			+ ", menu music " + (sound.splash.isPlaying ? "playing" : "stopped"));
		string banners = string.Join(", ", AdClient.made.Where(a => a.banner && a.shown).Select(a => a.position));
		Console.WriteLine("  banners shown: " + (banners == "" ? "none" : banners) + "; interstitials shown: " + AdClient.made.Sum(a => a.shows));
		if (Host.level != null)
			Console.WriteLine("  level asked for: " + Host.level);
		if (Host.url != null)
			Console.WriteLine("  URL opened: " + Host.url);
		if (Host.quit)
			Console.WriteLine("  quit asked for");
	}
}
