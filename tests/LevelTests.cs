/*
 * Plays a level through its spawner and scoreboard. Play seeds map and Level, wires hidden result
 * and pause canvases, mission texts, vehicle animations and a board onto a spawnEnemy, then runs
 * one frame. The tests check where mission() places prefab clones for each map and level, and
 * which waves appear after every five kills. They also check when a win is recorded and the next
 * level unlocked, and what next, the restart buttons and the link buttons do. Clones are looked up
 * by their "(Clone)" names, and their positions are compared exactly.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Scene
{
	/// <summary>
	/// Starts switched off, so a test can tell when the spawner shows it.
	/// </summary>
	static Canvas Hidden()
	{
		var c = Make<Canvas>();
		c.gameObject.SetActive(false);
		return c;
	}

	static spawnEnemy Play(int map, int level)
	{
		PlayerPrefs.SetInt("map", map);
		PlayerPrefs.SetInt("Level", level);
		var s = Make<spawnEnemy>("spawn");
		s.levelcomplite = Hidden(); s.levelfailed = Hidden(); s.pause_canvas = Hidden();
		s.missioncanvas = Make<Canvas>("missioncanvas");
		s.missiontxt = Make<Text>(); s.miss_comp_score = Make<Text>(); s.miss_fail_score = Make<Text>();
		s.track_Ani = Make<Animation>("track"); s.miliry_Ani = Make<Animation>("military");
		// The board and the spawner hold references to each other.
		s.br = Make<board>("board"); s.br.spawn = s;
		Host.Frame();
		return s;
	}

	static GameObject F(string n) { return GameObject.Find(n + "(Clone)"); }

	static void At(string n, float x, float y, float z) { Assert.Equal(new Vector3(x, y, z), F(n).transform.position); }

	/// <summary>
	/// Five kills must trigger a wave and reset killenemy_count to 0 within one frame.
	/// </summary>
	static void Kills5() { board.killenemy_count = 5; Host.Frame(); Assert.Equal(0, board.killenemy_count); }

	[Fact]
	public void MissionPlacesLevelLayout()
	{
		// Stored Level 2 appears as mission 3, since Level counts from 0.
		spawnEnemy s = Play(1, 2);
		Assert.True(s.missioncanvas.enabled);
		Assert.Equal("3", s.missiontxt.text);
		var ms = Make<mission_sc>(); ms.missioncanvas = s.missioncanvas;
		ms.miss_123();
		Assert.False(s.missioncanvas.enabled);
		s.mission();
		Host.Frame();
		// Several prefabs share spawn spots, for example e1 and e6 at (65.47, -44.4, 256). p11 is
		// not part of this layout.
		At("plan", -180.6f, -0.5f, 293.9f);
		At("e1", 65.47f, -44.4f, 256f); At("e6", 65.47f, -44.4f, 256f);
		At("e4", 53f, -44.4f, 320f); At("e12", 53f, -44.4f, 320f);
		At("e17", 17f, -44.4f, 290f);
		At("e14", 70f, -44.4f, 320f); At("e16", 70f, -44.4f, 320f);
		At("trucks_5", 24.7f, -42.5f, 206.4f);
		Assert.True(s.track_Ani.IsPlaying("track_anim"));
		Assert.Null(F("p11"));
	}

	[Fact]
	public void MissionOtherMapsAndMap2Vehicles()
	{
		// Map 3 has no layout, so mission only hides the canvas. Switching map to 2 on the same
		// spawner places the map-2 prefabs and starts both map-2 animations.
		spawnEnemy s = Play(3, 6);
		s.mission();
		Host.Frame();
		Assert.False(s.missioncanvas.enabled);
		foreach (string n in new[] { "plan", "plan2", "e1", "p10", "trucks_5", "track_map2" })
			Assert.Null(F(n));
		Assert.False(s.track_Ani.IsPlaying("track_anim") || s.track_Ani.IsPlaying("track_map2"));
		PlayerPrefs.SetInt("map", 2);
		s.missioncanvas.enabled = true;
		s.mission();
		Host.Frame();
		Assert.False(s.missioncanvas.enabled);
		At("plan2", -2f, 28f, 86f);
		At("p10", 8.94f, 0.18f, 9.26f); At("p14", 7f, 0.18f, -3f); At("p22", -12.5f, 0.18f, -2.8f);
		At("track_map2", -21.88f, 2.39f, 20.7f); At("military_top", -19.1f, 1.6f, 51.3f);
		Assert.True(s.track_Ani.IsPlaying("track_map2"));
		Assert.True(s.miliry_Ani.IsPlaying("militry_animation"));
		Assert.Null(F("plan"));
		Assert.Null(F("e1"));
	}

	[Fact]
	public void WavesFollowKills()
	{
		spawnEnemy s = Play(1, 0);
		PlayerPrefs.SetInt("check_level_first_time1", 100);
		s.mission();
		// After five kills, e5, e11 and e7 arrive between 0.9 and 1.1 seconds later, and e3, e8
		// and e22 about two seconds after that.
		Kills5();
		Host.Run(0.9f);
		Assert.Null(F("e5"));
		Host.Run(0.2f);
		At("e5", 7f, -44.4f, 256f); At("e11", 70f, -44.4f, 320f); At("e7", 70f, -44.4f, 258f);
		Assert.Null(F("e3"));
		Host.Run(2f);
		At("e3", 65.47f, -44.4f, 256f); At("e8", -3.1f, -44.4f, 239f); At("e22", 53f, -44.4f, 320f);
		// With e3 and e5 destroyed, the next wave brings e5 back but not e3.
		UnityEngine.Object.Destroy(F("e3"));
		UnityEngine.Object.Destroy(F("e5"));
		Kills5();
		Host.Run(3.1f);
		Assert.NotNull(F("e5"));
		Assert.Null(F("e3"));
		UnityEngine.Object.Destroy(F("e5"));
		// On map 2, Level 0 gives no p13 wave, while Level 10 does. A repeat restores p13 but not
		// p3, and places no map-1 enemies.
		PlayerPrefs.SetInt("map", 2);
		Kills5();
		Host.Run(3.1f);
		Assert.Null(F("p13"));
		PlayerPrefs.SetInt("Level", 10);
		Kills5();
		Host.Run(3.1f);
		At("p13", 7.9f, 0.18f, -10f); At("p19", -12.5f, 0.18f, -9.16f); At("p20", 7.9f, 0.18f, -10f);
		At("p3", -3f, 0.18f, 15f); At("p10", 8.94f, 0.18f, 9.26f);
		UnityEngine.Object.Destroy(F("p3"));
		UnityEngine.Object.Destroy(F("p13"));
		Kills5();
		Host.Run(3.1f);
		Assert.NotNull(F("p13"));
		Assert.Null(F("p3"));
		Assert.Null(F("e5"));
	}

	[Fact]
	public void KillingTheTargetWinsAndUnlocksNext()
	{
		spawnEnemy s = Play(1, 0);
		Rigidbody bullet = Prefab("bullet", "playerbullet");
		// Ten soldiers, each hit by five bullets, reach ten kills. Only then must the complete
		// canvas show score 10 and set levecomplited and check_lock_status1 to 1.
		for (int k = 0; k < 10; k++)
		{
			Assert.False(s.levelcomplite.active);
			var ea = new GameObject("soldier");
			ea.AddComponent<NavMeshAgent>();
			ea.AddComponent<Enemyai>().enabled = false;
			var body = new GameObject("body"); body.transform.parent = ea.transform;
			body.AddComponent<BoxCollider>();
			var hp = body.AddComponent<enemyhealth>(); hp.ea = ea; hp.enemy = body.AddComponent<Animation>();
			for (int i = 0; i < 5; i++)
			{
				var b = (Rigidbody)UnityEngine.Object.Instantiate(bullet, new Vector3(0, 0, -5), Quaternion.identity);
				b.velocity = new Vector3(0, 0, 600);
				Host.Frame();
				Host.Frame();
			}
		}
		Assert.True(s.levelcomplite.active);
		Assert.Equal("10", s.miss_comp_score.text);
		Assert.Equal(1, PlayerPrefs.GetInt("levecomplited"));
		Assert.Equal(1, PlayerPrefs.GetInt("check_lock_status1"));
		s.missioncanvas.enabled = false;
		// next must store Level 1, hide the result canvas and show mission 2.
		s.next();
		Assert.Equal(1, PlayerPrefs.GetInt("Level"));
		Assert.False(s.levelcomplite.active);
		Assert.True(s.missioncanvas.enabled);
		Assert.Equal("2", s.missiontxt.text);
		// A new level menu must then show index 1 open and index 2 locked, and level2_bt must
		// load.
		var c = Make<chooselevel>();
		c.locks = new RawImage[20];
		for (int i = 0; i < 20; i++)
			c.locks[i] = Make<RawImage>();
		c.panel1 = new GameObject("p1"); c.panel2 = new GameObject("p2");
		c.next1 = Make<Button>(); c.previous1 = Make<Button>(); c.totalcoin = Make<Text>();
		Host.Frame();
		Assert.False(c.locks[1].enabled);
		Assert.True(c.locks[2].enabled);
		c.level2_bt();
		Assert.Equal("loading", Host.level);
	}

	[Fact]
	public void WinOncePerLevelNeverLowersUnlock()
	{
		// A win at Level 0 records levecomplited 1 but leaves the higher unlock of 4 in place. A
		// second kill total in the same level must not show the result again.
		PlayerPrefs.SetInt("check_lock_status1", 4);
		spawnEnemy s = Play(1, 0);
		board.killenemy = 10;
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("levecomplited"));
		Assert.Equal(4, PlayerPrefs.GetInt("check_lock_status1"));
		s.levelcomplite.active = false;
		s.miss_comp_score.text = "";
		board.killenemy = 11;
		Host.Frame();
		Assert.False(s.levelcomplite.active);
		Assert.Equal("", s.miss_comp_score.text);
		PlayerPrefs.SetInt("map", 2);
		PlayerPrefs.SetInt("check_lock_status2", 1);
		// Each tuple lists the level played, the expected levecomplited_map2 and the expected
		// check_lock_status2. Winning Level 2 raises both to 3. Winning Level 0 afterwards records
		// 1 but keeps the unlock at 3.
		foreach (var (level, done, unlock) in new[] { (2, 3, 3), (0, 1, 3) })
		{
			PlayerPrefs.SetInt("Level", level);
			s.mission_comp_restart();
			board.killenemy = 12;
			Host.Frame();
			Assert.True(s.levelcomplite.active);
			Assert.Equal("12", s.miss_comp_score.text);
			Assert.Equal(done, PlayerPrefs.GetInt("levecomplited_map2"));
			Assert.Equal(unlock, PlayerPrefs.GetInt("check_lock_status2"));
		}
		// Wins on map 2 must leave map 1's record untouched.
		Assert.Equal(1, PlayerPrefs.GetInt("levecomplited"));
	}

	[Fact]
	public void AfterLevelNextRestartsAndLinks()
	{
		// Finishing the last level, 19, records 20. next must then wrap Level to 0 (mission 1),
		// restore timeScale and zero the kills.
		spawnEnemy s = Play(2, 19);
		s.missioncanvas.enabled = false;
		board.killenemy = 10;
		Host.Frame();
		Assert.Equal(20, PlayerPrefs.GetInt("levecomplited_map2"));
		Time.timeScale = 0;
		s.next();
		Assert.Equal(0, PlayerPrefs.GetInt("Level"));
		Assert.False(s.levelcomplite.active);
		Assert.True(s.missioncanvas.enabled);
		Assert.Equal("1", s.missiontxt.text);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(0, board.killenemy);
		board.killenemy = 10;
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("levecomplited_map2"));
		// Each result or pause canvas is paired with its restart handler. Every restart must hide
		// that canvas, show the mission canvas, set timeScale to 1, zero the kills and keep Level
		// 0.
		foreach (var (c, restart) in new (Canvas, Action)[] { (s.levelfailed, s.miss_fail_restart), (s.levelcomplite, s.mission_comp_restart), (s.pause_canvas, s.pause_canvas_restart) })
		{
			c.active = true;
			s.missioncanvas.enabled = false;
			Time.timeScale = 0;
			board.killenemy = 4;
			restart();
			Assert.False(c.active);
			Assert.True(s.missioncanvas.enabled);
			Assert.Equal(1f, Time.timeScale);
			Assert.Equal(0, board.killenemy);
			Assert.Equal(0, PlayerPrefs.GetInt("Level"));
		}
		// home loads splash, and rateus and moreGame record links in Host.url. pause.restart loads
		// play_area.
		s.home();
		Assert.Equal("splash", Host.level);
		s.rateus();
		Assert.Contains("details?id=", Host.url);
		s.moreGame();
		Assert.Contains("developer?id=", Host.url);
		Make<pause>().restart();
		Assert.Equal("play_area", Host.level);
	}

	[Fact]
	public void NextWithNoCompletionChangesNothing()
	{
		// Without a win in this level, next must leave Level and both canvases as they were.
		spawnEnemy s = Play(1, 4);
		s.levelcomplite.active = true;
		s.missioncanvas.enabled = false;
		s.next();
		Assert.Equal(4, PlayerPrefs.GetInt("Level"));
		Assert.True(s.levelcomplite.active);
		Assert.False(s.missioncanvas.enabled);
	}
}
