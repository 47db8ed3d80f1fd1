/*
 * Drives the enemy, vehicle, plane, air-strike, bullet, layout and path-gizmo scripts through
 * simulated frames. It checks positions, animations, kill counters and coin payouts. Shot fires
 * the player bullet prefab from five units behind a point at 600 units per second and runs one
 * frame, so the hit happens in that frame. Soldier builds an enemy with a nav agent, a target, a
 * muzzle placeholder and a bullet prefab, and places a Player-tagged object at (5, 0, 3). Body
 * adds a collider and a health script under the soldier and resets the counters and coins. The
 * static counters on board, track_kill and planeRun_2 are set by each test that reads them.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : Scene
{
	/// <summary>
	/// Counts Awake calls so clones of a prefab carrying it can be tallied. n is static, so the
	/// test that reads it resets it first.
	/// </summary>
	public class Count : MonoBehaviour
	{
		public static int n;
		void Awake() { n++; }
	}

	/// <summary>
	/// Player bullet prefab, made by Shot on first use and reused after that.
	/// </summary>
	Rigidbody pb;

	Rigidbody Shot(Vector3 at)
	{
		pb = pb ?? Prefab("shot", "playerbullet");
		var b = (Rigidbody)Object.Instantiate(pb, at + new Vector3(0, 0, -5), Quaternion.identity);
		b.velocity = new Vector3(0, 0, 600);
		// After this frame, a test reads b == null as the bullet having been removed on impact.
		Host.Frame();
		return b;
	}

	/// <summary>
	/// t faces p when its forward vector is within 0.01 of the unit vector from t toward p.
	/// </summary>
	static void Faces(Transform t, Vector3 p)
	{
		Vector3 d = p - t.position;
		Assert.True(Vector3.Distance(t.forward, d * (1 / d.magnitude)) < 0.01f);
	}

	Enemyai Soldier(float tz)
	{
		// Sound is switched on so the firing test can check that the shot sound plays.
		PlayerPrefs.SetInt("check_sound", 1);
		new GameObject("pl") { tag = "Player" }.transform.position = new Vector3(5, 0, 3);
		var g = new GameObject("soldier");
		g.AddComponent<NavMeshAgent>();
		var ai = g.AddComponent<Enemyai>();
		ai.enemy = g.AddComponent<Animation>();
		ai.target = new GameObject("t").transform;
		ai.target.position = new Vector3(0, 0, tz);
		// Resources.Load caches one placeholder per path and keeps it out of the scene. Only
		// clones of it can be found by name.
		ai.muzzle = (GameObject)Resources.Load("muzzle");
		ai.muzzle.AddComponent<Renderer>();
		// The soldier's own transform serves as both muzzle position and gun tip.
		ai.Muzzlepos = ai.gunTip = g.transform;
		ai.bulletPre = Prefab("bullet", "enemybullet");
		ai.materials = new[] { new Material("flash") };
		return ai;
	}

	[Fact]
	public void SoldierWalksAndShoots()
	{
		// With the target at z 3, the soldier covers about 1.5 units in 0.3 seconds and settles
		// near z 2.5. There it must face the player, play fir and the shot sound, and parent a
		// flash pointing along its forward. It must also fire a bullet with x velocity between 39
		// and 60.
		var ai = Soldier(3);
		Transform t = ai.transform;
		Host.Run(0.3f);
		Assert.InRange(t.position.z, 1.4f, 1.7f);
		Assert.Empty(t.GetComponentsInChildren<Renderer>());
		Host.Run(0.4f);
		Vector3 p = t.position;
		Assert.InRange(p.z, 2.5f, 2.6f);
		Faces(t, new Vector3(5, 0, 3));
		Assert.True(ai.enemy.IsPlaying("fir"));
		Assert.True(sound.terrist.isPlaying);
		GameObject f = GameObject.Find("muzzle(Clone)");
		Assert.Same(t, f.transform.parent);
		Assert.True(Vector3.Distance(t.forward, f.transform.up) < 0.01f);
		Assert.Same(ai.materials[0], f.renderer.material);
		Assert.InRange(GameObject.Find("bullet(Clone)").rigidbody.velocity.x, 39, 60);
		// Flash renderers under the soldier build up over time: one after 0.7 more seconds, two to
		// four after 3.2 more. Meanwhile its position stays at p.
		Host.Run(0.7f);
		Assert.Single(t.GetComponentsInChildren<Renderer>());
		Host.Run(3.2f);
		Assert.InRange(t.GetComponentsInChildren<Renderer>().Length, 2, 4);
		Assert.Equal(p, t.position);
	}

	enemyhealth Body()
	{
		var ai = Soldier(50);
		var b = new GameObject("body");
		b.transform.parent = ai.transform;
		b.AddComponent<BoxCollider>();
		var h = b.AddComponent<enemyhealth>();
		h.ea = ai.gameObject;
		h.enemy = ai.enemy;
		// Counters and coins are reset so a kill's payout can be measured: it should add 50 to
		// 100.
		board.killenemy = board.killenemy_count = 0;
		PlayerPrefs.SetInt("totalcoin", 100);
		return h;
	}

	[Fact]
	public void FifthBulletKillsSoldier()
	{
		// Four hits leave the soldier alive. The fifth must disable its collider, AI and agent,
		// play Soldier_deth, count one kill and pay 50. The object must then be destroyed between
		// 2.9 and 3.1 seconds later.
		var h = Body();
		GameObject e = h.ea;
		for (int i = 0; i < 4; i++)
			Shot(h.transform.position);
		Assert.Equal(0, board.killenemy);
		Assert.True(e.GetComponent<Enemyai>().enabled);
		Shot(h.transform.position);
		Assert.False(h.GetComponent<BoxCollider>().enabled);
		Assert.False(e.GetComponent<Enemyai>().enabled);
		Assert.False(e.GetComponent<NavMeshAgent>().enabled);
		Assert.True(h.enemy.IsPlaying("Soldier_deth"));
		Assert.Equal(1, board.killenemy);
		Assert.Equal(1, board.killenemy_count);
		Assert.Equal(150, PlayerPrefs.GetInt("totalcoin"));
		Host.Run(2.9f);
		// e != null here means the object still exists. The check just after expects it gone.
		Assert.True(e != null);
		Host.Run(0.2f);
		Assert.True(e == null);
	}

	[Fact]
	public void HitsRemoveBulletsAndPayOnce()
	{
		var h = Body();
		for (int i = 0; i < 7; i++)
		{
			// The first five bullets must be removed in the frame they hit. After the death, a
			// bullet may survive, and the kill and payout still count once.
			Rigidbody b = Shot(h.transform.position);
			Assert.True(b == null || i > 4);
		}
		Assert.Equal(1, board.killenemy);
		Assert.Equal(150, PlayerPrefs.GetInt("totalcoin"));
	}

	[Fact]
	public void PatrolVisitsWaypointsInTurn()
	{
		// The agent must face the object tagged target every frame while patrolling waypoints
		// tagged tar1 to tar3. It plays fir on arrival, and each arrival is recorded as a digit in
		// s.
		var e = Make<NavMeshAgent>("e");
		var p = e.gameObject.AddComponent<folownavmesh>();
		p.enemy = e.gameObject.AddComponent<Animation>();
		p.pauseDuration = 2;
		Vector3 tg = new Vector3(0, 0, 30);
		new GameObject("t") { tag = "target" }.transform.position = tg;
		var w = new Transform[3];
		for (int i = 0; i < 3; i++)
		{
			w[i] = new GameObject("w") { tag = "tar" + (i + 1) }.transform;
			// Waypoints sit at (6, 0, 0), (0, 0, 6) and (-6, 0, 0).
			w[i].position = new Vector3(6 * (1 - i), 0, i == 1 ? 6 : 0);
		}
		Host.Frame();
		Assert.True(p.enemy.IsPlaying("run"));
		string s = "";
		int last = 0;
		for (int f = 1; f < 3000; f++)
		{
			Host.Frame();
			Faces(e.transform, tg);
			int i = System.Array.FindIndex(w, x => Vector3.Distance(x.position, e.transform.position) < 0.5f);
			// An arrival is recorded only when firing at a waypoint other than the last recorded
			// one, so one long pause counts once. Recorded arrivals must be more than 320 frames
			// apart.
			if (i >= 0 && p.enemy.IsPlaying("fir") && !s.EndsWith("" + i))
			{
				Assert.True(s == "" || f - last > 320);
				s += i;
				last = f;
			}
		}
		// At least five arrivals, each the next index modulo 3, for example 0, 1, 2, 0, 1.
		Assert.True(s.Length >= 5);
		for (int i = 1; i < s.Length; i++)
			Assert.Equal((s[i - 1] - '0' + 1) % 3, s[i] - '0');
	}

	[Fact]
	public void HundredthHitDestroysVehicle()
	{
		var v = Make<track_kill>("truck");
		v.gameObject.AddComponent<BoxCollider>();
		// Starting the shared counter at 98 makes the next two shots the 99th and 100th hits. Only
		// the 100th must pay 50, explode, count one kill, destroy the truck and reset the counter
		// to 0.
		track_kill.track_killed = 98;
		board.killenemy = board.killenemy_count = 0;
		PlayerPrefs.SetInt("totalcoin", 100);
		Shot(v.transform.position);
		Assert.Equal(100, PlayerPrefs.GetInt("totalcoin"));
		Assert.True(v != null);
		Shot(v.transform.position);
		Assert.Equal(150, PlayerPrefs.GetInt("totalcoin"));
		Assert.NotNull(GameObject.Find("Explosion Rocket(Clone)"));
		Assert.Equal(1, board.killenemy);
		Assert.Equal(1, board.killenemy_count);
		Assert.True(v == null);
		Assert.Equal(0, track_kill.track_killed);
	}

	[Fact]
	public void PlanesFlyWrapAndShareHits()
	{
		Transform a = Make<planeRun_2>("a").transform, b = Make<planeRun_2>("b").transform;
		a.gameObject.AddComponent<BoxCollider>();
		b.gameObject.AddComponent<BoxCollider>();
		b.position = new Vector3(3, 0, 0);
		PlayerPrefs.SetInt("totalcoin", 100);
		Host.Frame();
		// The two planes share planekill. From 98, the hit on a pays nothing, and the hit on b
		// pays 7, explodes and destroys b.
		planeRun_2.planekill = 98;
		Shot(a.position);
		Assert.Equal(100, PlayerPrefs.GetInt("totalcoin"));
		Shot(b.position);
		Assert.Equal(107, PlayerPrefs.GetInt("totalcoin"));
		Assert.NotNull(GameObject.Find("Explosion Rocket(Clone)"));
		Assert.True(b == null);
		// The surviving plane flies to about z -50 in 5 seconds, then wraps back near z 0 with x
		// between -3.5 and 2.1.
		Host.Run(5);
		Assert.InRange(a.position.z, -51, -50);
		Host.Run(5);
		Assert.InRange(a.position.z, -1, 0);
		Assert.InRange(a.position.x, -3.5f, 2.1f);
	}

	[Fact]
	public void AirStrikeFliesAndHides()
	{
		var air = new GameObject("airmain");
		air.SetActive(false);
		var p = Make<map2_airstrike>("jet");
		p.airmain = air;
		Transform t = p.transform;
		t.position = new Vector3(0, 3, 1);
		// The jet's first frame must show airmain and zero planekill. It reaches x 90 to 91 by 4.5
		// seconds, and one second later sits at x 0, y 3, z 7 to 10, deactivated.
		map2_airstrike.planekill = 5;
		Host.Frame();
		Assert.True(air.active);
		Assert.Equal(0, map2_airstrike.planekill);
		Host.Run(4.5f);
		Assert.InRange(t.position.x, 90, 91);
		Host.Run(1);
		Assert.Equal(0, t.position.x);
		Assert.Equal(3, t.position.y);
		Assert.InRange(t.position.z, 7, 10);
		Assert.False(p.gameObject.active);
	}

	[Fact]
	public void AirStrikeFiresOnce()
	{
		Count.n = 0;
		PlayerPrefs.SetInt("check_sound", 1);
		Transform t = new GameObject("t").transform;
		Rigidbody b = Prefab("bomb");
		// Each bomb clone adds one to Count.n through Awake.
		b.gameObject.AddComponent<Count>();
		airstrikecsharp S(float x)
		{
			var a = Make<airstrikecsharp>();
			a.transform.position = new Vector3(x, 10, 0);
			a.player = new[] { t };
			a.gunTip = a.transform;
			a.bulletFab = b;
			return a;
		}
		// Two strikers share a target. The one at x 0 must face it within 0.95 seconds and drop
		// exactly one bomb, falling at 20 units per second, by 4.15 seconds. The count totals show
		// the one at x 20 drops nothing.
		var s = S(0);
		S(20);
		Host.Run(0.95f);
		Assert.Equal(0, Count.n);
		Faces(s.transform, t.position);
		Host.Run(3.2f);
		Assert.Equal(1, Count.n);
		Assert.Equal(-20, GameObject.Find("bomb(Clone)").rigidbody.velocity.y, 3);
		// The air-strike sound stays silent while only check_sound is set. It plays for the
		// striker made after check_music is also 1.
		Assert.False(sound.airStrike.isPlaying);
		PlayerPrefs.SetInt("check_music", 1);
		S(0);
		Host.Run(10);
		Assert.Equal(2, Count.n);
		Assert.True(sound.airStrike.isPlaying);
	}

	[Fact]
	public void BulletsExpireAndMoverSlides()
	{
		// A bullet carrying destroybull must be gone within one second. A bare destroybull object
		// must last past 1 second but not 2.1. moveoj slides 5 units along x in one second.
		var m = Make<moveoj>("m");
		var d = Make<destroybull>("d");
		Make<BoxCollider>("cam").tag = "MainCamera";
		Rigidbody b = Prefab("b");
		b.gameObject.AddComponent<destroybull>();
		b = (Rigidbody)Object.Instantiate(b, new Vector3(0, 0, -5), Quaternion.identity);
		b.velocity = new Vector3(0, 0, 60);
		Host.Run(1);
		Assert.True(b == null);
		Assert.True(d != null);
		Assert.Equal(5, m.transform.position.x, 3);
		Host.Run(1.1f);
		Assert.True(d == null);
	}

	[Fact]
	public void LayoutScales()
	{
		// BGScale copies the parent size. BTScale must turn a real size of 100x50 into 150x75
		// under a 2064x900 parent, and into 100x50 under 1032x1200.
		var par = Make<RectTransform>("p");
		par.sizeDelta = new Vector2(2064, 900);
		var bg = Make<RectTransform>("bg");
		bg.gameObject.AddComponent<BGScale>().parentsize = par;
		var bt = Make<RectTransform>("bt");
		var s = bt.gameObject.AddComponent<BTScale>();
		s.parentsize = par;
		s.realwidth = 100;
		s.realheight = 50;
		Host.Frame();
		Assert.Equal(new Vector2(2064, 900), bg.sizeDelta);
		Assert.Equal(new Vector2(150, 75), bt.sizeDelta);
		par.sizeDelta = new Vector2(1032, 1200);
		Host.Frame();
		Assert.Equal(new Vector2(1032, 1200), bg.sizeDelta);
		Assert.Equal(new Vector2(100, 50), bt.sizeDelta);
	}

	[Fact]
	public void PathGizmoJoinsPoints()
	{
		// Three child points must give lines joining each point to the next, and a 0.6 sphere on
		// every point after the first. Gizmos records these in Host.lines and Host.spheres.
		var r = Make<Resetpoints>("path");
		var v = new Vector3[3];
		for (int i = 0; i < 3; i++)
		{
			var c = new GameObject("pt").transform;
			c.parent = r.transform;
			c.position = v[i] = new Vector3(i, 2 * i, 1);
		}
		Host.Frame();
		Assert.Equal(new[] { (v[0], v[1]), (v[1], v[2]) }, Host.lines);
		Assert.Equal(new[] { (v[1], 0.6f), (v[2], 0.6f) }, Host.spheres);
	}
}
