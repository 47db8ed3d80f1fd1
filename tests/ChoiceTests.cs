/*
 * Exercises the menus that pick a map, a level, equipment and a gun, by pressing their button
 * handlers and running frames. It checks two things: the scene name passed to
 * Application.LoadLevel, which lands in Host.level, and the PlayerPrefs keys the menus read and
 * write. PlayerPrefs is an in-memory dictionary whose GetInt yields 0 for unset keys, so each test
 * seeds the keys it relies on. Menu builds a level chooser with twenty lock images, and Locks
 * compares those images with an unlock count. Goes clears Host.level before a press, so a press
 * that loads nothing leaves it null.
 */
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ChoiceTests : Scene
{
	/// <summary>
	/// Sets every field the chooser's first frame reads. The locks start alternately enabled and
	/// disabled, so Locks only passes if the menu overwrites each one. panel2 starts hidden to
	/// match the first page.
	/// </summary>
	static chooselevel Menu()
	{
		var c = Make<chooselevel>("levels");
		c.totalcoin = Make<Text>();
		c.panel1 = new GameObject("panel1");
		c.panel2 = new GameObject("panel2");
		c.panel2.SetActive(false);
		c.next1 = Make<Button>();
		c.previous1 = Make<Button>();
		c.locks = Enumerable.Range(0, 20).Select(i => { var r = Make<RawImage>(); r.enabled = i % 2 == 0; return r; }).ToArray();
		Host.Frame();
		return c;
	}

	/// <summary>
	/// Lock i must be enabled exactly when i is greater than open. With open 2, images 0 to 2 are
	/// off and 3 to 19 are on, so three levels are playable.
	/// </summary>
	static void Locks(chooselevel c, int open)
	{
		Assert.Equal(Enumerable.Range(0, 20).Select(i => i > open), c.locks.Select(l => l.enabled));
	}

	/// <summary>
	/// Passing null as level asserts that the press asked for no scene load.
	/// </summary>
	static void Goes(string level, System.Action press)
	{
		Host.level = null;
		press();
		Assert.Equal(level, Host.level);
	}

	[Fact]
	public void MapButtonsStoreMapAndOpenItsLevels()
	{
		// Each map keeps its own unlock count. After a map button stores its number under map, a
		// newly built menu must show that map's locks.
		PlayerPrefs.SetInt("check_lock_status1", 2);
		PlayerPrefs.SetInt("check_lock_status2", 5);
		var m = Make<choose_map>("maps");
		Goes("choose_level", m.map1_bt);
		Assert.Equal(1, PlayerPrefs.GetInt("map"));
		Locks(Menu(), 2);
		Goes("choose_level", m.map2_bt);
		Assert.Equal(2, PlayerPrefs.GetInt("map"));
		Locks(Menu(), 5);
	}

	[Fact]
	public void LevelMenuUnlocksPagesAndLoads()
	{
		// Map 1 with unlock count 2 and 700 coins: the first frame should show three open levels,
		// the coin text, and a disabled previous button.
		PlayerPrefs.SetInt("map", 1);
		PlayerPrefs.SetInt("check_lock_status1", 2);
		PlayerPrefs.SetInt("totalcoin", 700);
		var c = Menu();
		Locks(c, 2);
		Assert.Equal("700", c.totalcoin.text);
		Assert.False(c.previous1.interactable);
		// next should show the second panel, disable next and enable previous. previous must
		// restore the first page.
		c.next();
		Assert.False(c.panel1.active || !c.panel2.active || c.next1.interactable || !c.previous1.interactable);
		c.previous();
		Assert.True(c.panel1.active && !c.panel2.active && c.next1.interactable && !c.previous1.interactable);
		// Buttons count from 1 but Level is stored from 0, so level3_bt saves 2.
		Goes("loading", c.level3_bt);
		Assert.Equal(2, PlayerPrefs.GetInt("Level"));
		// Enabling the first lock image must not stop level1_bt from loading.
		c.locks[0].enabled = true;
		Goes("loading", c.level1_bt);
		Assert.Equal(0, PlayerPrefs.GetInt("Level"));
		Goes("choose_map", c.back_bt);
		Goes("store", c.store_bt);
		// The coin label is expected to refresh on a later frame, not only on the first.
		PlayerPrefs.SetInt("totalcoin", 900);
		Host.Frame();
		Assert.Equal("900", c.totalcoin.text);
	}

	[Fact]
	public void LockedLevelStoresButStaysAndMap2UsesItsStatus()
	{
		PlayerPrefs.SetInt("map", 1);
		PlayerPrefs.SetInt("check_lock_status1", 3);
		PlayerPrefs.SetInt("check_lock_status2", 1);
		var c = Menu();
		Goes(null, c.level5_bt);
		Assert.Equal(4, PlayerPrefs.GetInt("Level"));
		// A menu built after map is set to 2 must read check_lock_status2. level3_bt (index 2 > 1)
		// then stores Level 2 without loading.
		PlayerPrefs.SetInt("map", 2);
		c = Menu();
		Locks(c, 1);
		Goes("loading", c.level2_bt);
		Goes(null, c.level3_bt);
		Assert.Equal(2, PlayerPrefs.GetInt("Level"));
	}

	[Fact]
	public void LoadingOpensTheMapsPlayAreaAndShowsBanners()
	{
		PlayerPrefs.SetInt("map", 1);
		Make<loadingg>();
		Host.Frame();
		Assert.Equal("play_area", Host.level);
		Assert.False(Banner(AdPosition.Top).shown || Banner(AdPosition.Bottom).shown);
		Host.Run(0.5f);
		Assert.True(Banner(AdPosition.Top).shown && Banner(AdPosition.Bottom).shown);
		PlayerPrefs.SetInt("map", 2);
		Make<loadingg>();
		Host.Frame();
		Assert.Equal("playarea2", Host.level);
	}

	[Fact]
	public void EquipmentMenusLoadTheirScenesAndShowCoins()
	{
		// The three coin labels must show totalcoin after one frame. Every navigation button is
		// then checked against its scene name.
		PlayerPrefs.SetInt("totalcoin", 1234);
		var s = Make<select_category>();
		var a = Make<choose_armor>();
		var h = Make<choose_helmet>();
		var hc = Make<helmet_choose>();
		var k = Make<medical_kitt>();
		var am = Make<choose_amo>();
		var st = Make<stoore>();
		h.coin = Make<Text>();
		am.coin = Make<Text>();
		st.coin = Make<Text>();
		Host.Frame();
		Assert.All(new[] { h.coin, am.coin, st.coin }, t => Assert.Equal("1234", t.text));
		Goes("armor", s.armor_bt);
		Goes("choose_gun", s.weapon_bt);
		Goes("medical_kit", s.equipment_bt);
		Goes("choose_level", s.close_bt);
		Goes("rocket_launcher", s.rocket_bt);
		Goes("helmet", a.helmet_bt);
		Goes("armor", h.armor_bt);
		Goes("select_cat", h.close_bt);
		Goes("helmet", hc.helmet_bt);
		Goes("select_cat", hc.close_bt);
		Goes("life_purchase", k.life_bt);
		Goes("Air_strike 1", k.air_bt);
		Goes("select_cat", am.close_bt);
		Goes("choose_level", st.close_bt);
		// With Arm_close and equ_close at 1, the first close of the armor and kit menus returns to
		// choose_level. The next close goes to select_cat.
		PlayerPrefs.SetInt("Arm_close", 1);
		PlayerPrefs.SetInt("equ_close", 1);
		Goes("choose_level", a.close_bt);
		Goes("select_cat", a.close_bt);
		Goes("choose_level", k.close_bt);
		Goes("select_cat", k.close_bt);
	}

	[Fact]
	public void ArmorAndHelmetArrowsSwapPanels()
	{
		// Each of the four panels carries an Animation. The arrows must play the close and open
		// clips on their pair and flip which arrow is enabled, starting with right on and left
		// off.
		var c = Make<change_armor_ani>();
		var h = Make<helmet_anim>();
		GameObject[] p = Enumerable.Range(0, 4).Select(i => Make<Animation>().gameObject).ToArray();
		c.pan1 = p[0]; c.pan2 = p[1]; h.p1 = p[2]; h.p2 = p[3];
		c.right = Make<Button>(); c.left = Make<Button>(); h.r = Make<Button>(); h.l = Make<Button>();
		Host.Frame();
		Assert.True(c.right.enabled && !c.left.enabled && h.r.enabled && !h.l.enabled);
		c.r_bt(); h.r_butt();
		Assert.True(p[0].animation.IsPlaying("p1_close") && p[1].animation.IsPlaying("p2_open"));
		Assert.True(p[2].animation.IsPlaying("hp1_close") && p[3].animation.IsPlaying("hp2_open"));
		Assert.True(!c.right.enabled && c.left.enabled && !h.r.enabled && h.l.enabled);
		c.l_bt(); h.l_butt();
		Assert.True(p[0].animation.IsPlaying("p1_open") && p[1].animation.IsPlaying("p2_close"));
		Assert.True(p[2].animation.IsPlaying("hp1_open") && p[3].animation.IsPlaying("hp2_close"));
		Assert.True(c.right.enabled && !c.left.enabled && h.r.enabled && !h.l.enabled);
	}

	[Fact]
	public void GunChoiceShowsOneGun()
	{
		var s = Make<selectGun>();
		s.gun = new[] { new GameObject("m"), new GameObject("r") };
		Host.Frame();
		// Banners requested while the gun chooser is open must stay hidden half a second later.
		ads.showB(); ads.showB_bottom();
		Host.Run(0.5f);
		Assert.False(Banner(AdPosition.Top).shown || Banner(AdPosition.Bottom).shown);
		// Each gun button must leave exactly its own gun active.
		s.machine_bt();
		Assert.True(s.gun[0].active && !s.gun[1].active);
		s.rocket_bt();
		Assert.True(!s.gun[0].active && s.gun[1].active);
		// After rocket_bt, playarea's first frame must activate only the second of its three guns.
		var a = Make<playarea>();
		a.Gun = new[] { new GameObject("a"), new GameObject("b"), new GameObject("c") };
		Host.Frame();
		Assert.Equal(new[] { false, true, false }, a.Gun.Select(g => g.active));
	}
}
