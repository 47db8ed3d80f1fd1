/*
 * Drives the main menu, store and air strike screens through the Scene test host. Each helper
 * builds its screen component on a fresh object named Canvas and hangs the UI parts it reads as
 * children. Each test then presses button methods and checks PlayerPrefs keys, enabled images and
 * canvases, audio sources, the loaded level, the opened url and the ad clients. Time moves only
 * through Host.Frame and Host.Run, so a timed effect is checked by stepping just short of its
 * expected moment and then just past it.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Scene
{
	/// <summary>
	/// Makes a T on its own new object and parents it under p, so the part sits inside p's
	/// hierarchy as it would in a scene; the name defaults to empty.
	/// </summary>
	static T Child<T>(Component p, string n = "") where T : Component
	{
		T c = Make<T>(n);
		c.transform.parent = p.transform;
		return c;
	}

	static int Pref(string k) { return PlayerPrefs.GetInt(k); }

	static main_page Menu()
	{
		var p = Make<main_page>("Canvas");
		// The settings canvas is a child named setting, and the four sound and music on/off images
		// sit under it.
		p.Setting_canvvs = Child<Canvas>(p, "setting");
		p.son = Child<RawImage>(p.Setting_canvvs); p.soff = Child<RawImage>(p.Setting_canvvs);
		p.mon = Child<RawImage>(p.Setting_canvvs); p.moff = Child<RawImage>(p.Setting_canvvs);
		return p;
	}

	static store_sc Store()
	{
		var s = Make<store_sc>("Canvas");
		s.main_canvas = Child<Canvas>(s); s.gun_canvas = Child<Canvas>(s);
		s.eqip_canvas = Child<Canvas>(s); s.rocket_canvas = Child<Canvas>(s);
		s.equip = Child<Button>(s); s.rocketammo = Child<Button>(s); s.weapon1 = Child<Button>(s);
		s.rockettxt = Child<Text>(s); s.totalmoney = Child<Text>(s);
		// One frame runs so the store's start code has set canvases and texts before a test reads
		// them.
		Host.Frame();
		return s;
	}

	static air_purchase Air()
	{
		var a = Make<air_purchase>("Canvas");
		a.airstrike = Child<Text>(a); a.coin = Child<Text>(a);
		return a;
	}

	[Fact]
	public void FirstLaunchOpensMenu()
	{
		var p = Menu();
		sound.playarea.Play();
		Host.Frame();
		// With no prefs set, a first launch is expected to seed 5000 coins, sound and music on
		// (1), and the marker keys at 100 and 50.
		Assert.Equal(new[] { 5000, 1, 1, 100, 50 }, new[] { Pref("totalcoin"), Pref("check_sound"), Pref("check_music"), Pref("check_first_timeonly"), Pref("check_playarea") });
		Assert.True(sound.splash.isPlaying);
		// playarea was started before the frame, so this checks that the menu stops it while
		// splash plays.
		Assert.False(sound.playarea.isPlaying);
		Assert.False(p.Setting_canvvs.enabled);
		Assert.True(p.son.enabled && p.mon.enabled);
		Assert.False(p.soff.enabled || p.moff.enabled);
		ads.showB_bottom();
		// The top banner is expected to appear between 0.4 and 0.5 s of host time; the bottom one
		// requested here exists but stays hidden.
		Host.Run(0.4f);
		Assert.False(Banner(AdPosition.Top).shown);
		Host.Run(0.1f);
		Assert.True(Banner(AdPosition.Top).shown);
		Assert.False(Banner(AdPosition.Bottom).shown);
	}

	[Fact]
	public void LaterLaunchKeepsCoinsAndSettings()
	{
		// Presetting both markers stands for an earlier launch: the coins must survive, no splash
		// music plays, and with the sound and music keys unset the off images show.
		PlayerPrefs.SetInt("totalcoin", 1200);
		PlayerPrefs.SetInt("check_first_timeonly", 100);
		PlayerPrefs.SetInt("check_playarea", 50);
		var p = Menu();
		Host.Frame();
		Assert.Equal(1200, Pref("totalcoin"));
		Assert.False(sound.splash.isPlaying);
		Assert.True(p.soff.enabled && p.moff.enabled);
		Assert.False(p.son.enabled || p.mon.enabled);
	}

	[Fact]
	public void SettingsSwitchKeysImagesAndMusic()
	{
		var p = Menu();
		Host.Frame();
		p.setting_bt();
		Assert.True(p.Setting_canvvs.enabled);
		p.close_bt();
		Assert.False(p.Setting_canvvs.enabled);
		p.soff_bt();
		Assert.Equal(0, Pref("check_sound"));
		Assert.True(p.soff.enabled && !p.son.enabled);
		p.son_bt();
		Assert.Equal(1, Pref("check_sound"));
		Assert.True(p.son.enabled && !p.soff.enabled);
		p.moff_bt();
		Assert.Equal(0, Pref("check_music"));
		Assert.True(p.moff.enabled && !p.mon.enabled);
		// Music off leaves splash stopped; playarea is started first so that mon_bt can be seen to
		// swap it for splash.
		Assert.False(sound.splash.isPlaying);
		sound.playarea.Play();
		p.mon_bt();
		Assert.Equal(1, Pref("check_music"));
		Assert.True(p.mon.enabled && !p.moff.enabled);
		Assert.True(sound.splash.isPlaying);
		Assert.False(sound.playarea.isPlaying);
	}

	[Fact]
	public void ClickSoundsOnlyWithSoundOn()
	{
		var p = Menu();
		Host.Frame();
		p.soff_bt();
		p.setting_bt();
		// son_bt is pressed while sound is still off and makes no click, but by close_bt the key
		// is 1 and the click plays.
		p.son_bt();
		Assert.False(sound.click.isPlaying);
		p.close_bt();
		Assert.True(sound.click.isPlaying);
	}

	[Fact]
	public void LeavingMenu()
	{
		var p = Menu();
		Host.Frame();
		p.play_bt();
		Assert.Equal("store", Host.level);
		p.rateus_bt();
		Assert.Equal("https://play.google.com/store/apps/details?id=com.sampledev.sampleapp", Host.url);
		p.moregame_bt();
		Assert.Equal("https://play.google.com/store/apps/developer?id=Sample+Developer", Host.url);
		p.policyy();
		Assert.Equal("http://policy.example/1/Sample_Developer_Privacy_policy.php", Host.url);
		// Back shows one interstitial and requests the next; the quit is expected between 0.9 and
		// 1 s later.
		p.back_bt();
		Assert.Equal(1, Interstitial().shows);
		Assert.True(Interstitial().loaded);
		Host.Run(0.9f);
		Assert.False(Host.quit);
		Host.Run(0.1f);
		Assert.True(Host.quit);
	}

	[Fact]
	public void InterstitialNotLoadedIsNotShown()
	{
		// Without an id the interstitial client still exists (Single would throw otherwise) but
		// never shows, and the quit still comes within 1 s.
		ads.interstitial_id = null;
		var p = Menu();
		Host.Frame();
		p.back_bt();
		Assert.Equal(0, Interstitial().shows);
		Host.Run(1);
		Assert.True(Host.quit);
	}

	[Fact]
	public void StoreCategories()
	{
		PlayerPrefs.SetInt("totalcoin", 700);
		PlayerPrefs.SetInt("rocketammo", 3);
		var s = Store();
		// On entry the gun category is open, its button weapon1 is disabled, and the texts show
		// the stored rocket ammo and coins.
		Assert.True(s.main_canvas.enabled && s.gun_canvas.enabled && !s.eqip_canvas.enabled && !s.rocket_canvas.enabled);
		Assert.False(s.weapon1.interactable);
		Assert.Equal("3", s.rockettxt.text);
		Assert.Equal("700", s.totalmoney.text);
		s.equipment();
		Assert.True(s.eqip_canvas.enabled && !s.gun_canvas.enabled && !s.rocket_canvas.enabled);
		Assert.True(!s.equip.interactable && s.rocketammo.interactable && s.weapon1.interactable);
		s.rocket_amo();
		Assert.True(s.rocket_canvas.enabled && !s.gun_canvas.enabled && !s.eqip_canvas.enabled);
		Assert.True(s.equip.interactable && !s.rocketammo.interactable && s.weapon1.interactable);
		s.weapon();
		Assert.True(s.gun_canvas.enabled && !s.eqip_canvas.enabled && !s.rocket_canvas.enabled && s.main_canvas.enabled);
		Assert.True(s.equip.interactable && s.rocketammo.interactable && !s.weapon1.interactable);
		// A coin change after entry reaches the text one frame later, so the total is expected to
		// be refreshed after start.
		PlayerPrefs.SetInt("totalcoin", 200);
		Host.Frame();
		Assert.Equal("200", s.totalmoney.text);
	}

	[Fact]
	public void BuyingRockets()
	{
		PlayerPrefs.SetInt("totalcoin", 3100);
		var s = Store();
		// From 3100: Rocket1 costs 500 for 1 (2600, 1), Rocket2 costs 1000 for 2 (1600, 3),
		// Rocket3 costs 1500 for 3 (100, 6).
		s.Rocket1();
		Assert.Equal((2600, 1), (Pref("totalcoin"), Pref("rocketammo")));
		s.Rocket2();
		Assert.Equal((1600, 3), (Pref("totalcoin"), Pref("rocketammo")));
		s.Rocket3();
		Assert.Equal((100, 6), (Pref("totalcoin"), Pref("rocketammo")));
	}

	[Fact]
	public void RocketsNeedEnoughCoins()
	{
		var s = Store();
		// Each pack is tried one coin below its price; coins and ammo must stay unchanged.
		foreach (var (n, buy) in new (int, System.Action)[] { (499, s.Rocket1), (999, s.Rocket2), (1499, s.Rocket3) })
		{
			PlayerPrefs.SetInt("totalcoin", n);
			buy();
			Assert.Equal((n, 0), (Pref("totalcoin"), Pref("rocketammo")));
		}
	}

	[Fact]
	public void StoreWaysOut()
	{
		var s = Store();
		s.play();
		Assert.Equal("choose_map", Host.level);
		s.air_strike();
		Assert.Equal("Air_strike", Host.level);
		s.medical();
		Assert.Equal("life_purchase", Host.level);
		s.close();
		Assert.Equal("splash", Host.level);
		// Exactly one interstitial show is counted across the four exits.
		Assert.Equal(1, Interstitial().shows);
	}

	[Fact]
	public void BuyingAirStrikes()
	{
		PlayerPrefs.SetInt("totalcoin", 3000);
		var a = Air();
		Host.Frame();
		ads.showB(); ads.showB_bottom();
		// From 3000: 500 for 1 (2500, 1), 900 for 2 (1600, 3), 1300 for 3 (300, 6).
		a.airstrike1();
		Assert.Equal((2500, 1), (Pref("totalcoin"), Pref("airstrike")));
		a.airstrike2();
		Assert.Equal((1600, 3), (Pref("totalcoin"), Pref("airstrike")));
		a.airstrike3();
		Assert.Equal((300, 6), (Pref("totalcoin"), Pref("airstrike")));
		// Half a second later the texts show the new totals, and both banners opened above are
		// expected hidden.
		Host.Run(0.5f);
		Assert.Equal(("6", "300"), (a.airstrike.text, a.coin.text));
		Assert.False(Banner(AdPosition.Top).shown || Banner(AdPosition.Bottom).shown);
		a.close();
		Assert.Equal("store", Host.level);
	}

	[Fact]
	public void AirStrikesNeedEnoughCoins()
	{
		var a = Air();
		// Prices minus one coin; nothing may change.
		foreach (var (n, buy) in new (int, System.Action)[] { (499, a.airstrike1), (899, a.airstrike2), (1299, a.airstrike3) })
		{
			PlayerPrefs.SetInt("totalcoin", n);
			buy();
			Assert.Equal((n, 0), (Pref("totalcoin"), Pref("airstrike")));
		}
	}
}
