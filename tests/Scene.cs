using System.Linq;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a reset engine with what every scene of the game holds: foresound with
// ForSound and its sources, and forAdd with the ad script and its ad unit ids.
public abstract class Scene
{
	protected readonly ForSound sound;
	protected readonly GoogleMobileAdsDemoScript ads;

	protected Scene()
	{
		Host.Reset();
		AdClient.made.Clear();
		sound = Make<ForSound>("foresound");
		GameObject s = sound.gameObject;
		sound.splash = s.AddComponent<AudioSource>();
		sound.playarea = s.AddComponent<AudioSource>();
		sound.click = s.AddComponent<AudioSource>();
		sound.terrist = s.AddComponent<AudioSource>();
		sound.macinGun = s.AddComponent<AudioSource>();
		sound.rocket_fire = s.AddComponent<AudioSource>();
		sound.airStrike = s.AddComponent<AudioSource>();
		ads = Make<GoogleMobileAdsDemoScript>("forAdd");
		ads.banner_top_id = "top";
		ads.banner_bottom_id = "bottom";
		ads.interstitial_id = "interstitial";
	}

	// A new scene object carrying T.
	protected static T Make<T>(string name = "") where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	protected static AdClient Banner(AdPosition position)
	{
		return AdClient.made.Single(a => a.banner && a.position == position);
	}

	protected static AdClient Interstitial()
	{
		return AdClient.made.Single(a => !a.banner);
	}

	// A prefab out of the scene: a tagged body with a box around it.
	protected static Rigidbody Prefab(string name, string tag = "Untagged")
	{
		var g = (GameObject)Resources.Load(name);
		g.tag = tag;
		g.AddComponent<BoxCollider>();
		return g.AddComponent<Rigidbody>();
	}
}
