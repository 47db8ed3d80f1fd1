/*
 * Drives the player gun, the weapon swap button and touch aiming through the Scene host. Gun
 * builds the camera with bullet and rocket prefabs tagged playerbullet, the machine animation, the
 * rotating part and two scope textures. It then turns sound on and clears the static lock flag and
 * target that Runbullet keeps across tests. With swapgun at 1 the machine gun is off and rockets
 * fire on key F, spending rocketammo. Where counts matter, time is stepped at a fixed 0.01 s.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WeaponTests : Scene
{
	// The gun/camera with its scene fields; statics cleared, sound on.
	Runbullet Gun()
	{
		var g = Make<Runbullet>("Main Camera");
		g.projectile = Prefab("bullet", "playerbullet");
		g.projectile1 = Prefab("rocket", "playerbullet");
		g.machineanim = Make<Animation>("machine");
		g.machinerota = new GameObject("rota");
		g.scope = Make<RawImage>("scope");
		g.scope1 = new Texture2D(1, 1);
		g.scope2 = new Texture2D(1, 1);
		PlayerPrefs.SetInt("check_sound", 1);
		Runbullet.locked1 = false;
		Runbullet.target = null;
		return g;
	}

	// Counts the clones of n in the scene and renames them, so each is counted once.
	static int Count(string n)
	{
		int c = 0;
		// GameObject.Find returns one match at a time, so each found clone is renamed x to keep it
		// from being found again; this also keeps already counted clones out of later counts.
		for (GameObject o; (o = GameObject.Find(n + "(Clone)")) != null; c++)
			o.name = "x";
		return c;
	}

	static int Ammo => PlayerPrefs.GetInt("rocketammo");

	static void Near(Vector3 a, Vector3 b) => Assert.True(Vector3.Distance(a, b) < 0.01f, $"{a.x},{a.y},{a.z} vs {b.x},{b.y},{b.z}");

	[Fact]
	public void MachineGunFiresWhileHeld()
	{
		var g = Gun();
		// A 90 degree yaw points forward along +x, so the velocity is expected to be (7000, 1, 0);
		// after 0.01 s that is about 70 along x, hence past 69.
		g.transform.rotation = Quaternion.Euler(0, 90, 0);
		g.pointerdown();
		Host.Frame(.01f);
		var b = GameObject.Find("bullet(Clone)").rigidbody;
		Near(new Vector3(7000, 1, 0), b.velocity);
		Assert.True(b.transform.position.x > 69);
		Assert.True(g.machineanim.IsPlaying("gun"));
		Assert.Equal(3, g.machineanim["gun"].speed);
		Assert.True(sound.macinGun.isPlaying);
		Assert.NotEqual(0, g.machinerota.transform.rotation.z);
		// About one bullet per 1/15 s gives 15 in the first second.
		Host.Run(.99f, .01f);
		Assert.Equal(15, Count("bullet"));
		g.pointerup();
		// Earlier bullets were renamed by Count, so zero here means nothing fired after pointerup.
		Host.Run(1, .01f);
		Assert.Equal(0, Count("bullet"));
	}

	[Fact]
	public void MachineGunIgnoresPauseAndRocketMode()
	{
		var g = Gun();
		// A press made while timeScale is 0 must fire nothing, even once time resumes; in rocket
		// mode a press fires nothing either.
		Time.timeScale = 0;
		g.pointerdown();
		Time.timeScale = 1;
		Host.Run(.5f);
		Assert.Equal(0, Count("bullet"));
		PlayerPrefs.SetInt("swapgun", 1);
		g.pointerdown();
		Host.Run(.5f);
		Assert.Equal(0, Count("bullet"));
		Assert.False(sound.macinGun.isPlaying);
	}

	[Fact]
	public void RocketFiresWithCooldown()
	{
		var g = Gun();
		g.transform.rotation = Quaternion.Euler(0, 90, 0);
		PlayerPrefs.SetInt("swapgun", 1);
		// Ammo reads 1 before any rocket is bought.
		Host.Frame();
		Assert.Equal(1, Ammo);
		PlayerPrefs.SetInt("rocketammo", 2);
		// Holding F fires one rocket at (60, 2, 0), halves timeScale and plays its sound. No
		// second rocket leaves while F stays held for 1.8 s. After release and 0.3 s, time is back
		// to 1 and the next press spends the last rocket (2 → 1 → 0).
		Host.keys.Add(KeyCode.F);
		Host.Frame();
		Near(new Vector3(60, 2, 0), GameObject.Find("rocket(Clone)").rigidbody.velocity);
		Assert.Equal(.5f, Time.timeScale);
		Assert.True(sound.rocket_fire.isPlaying);
		Host.Run(1.8f);
		Assert.Equal(1, Count("rocket"));
		Assert.Equal(1, Ammo);
		Host.keys.Clear();
		Host.Run(.3f);
		Assert.Equal(1, Time.timeScale);
		Host.keys.Add(KeyCode.F);
		Host.Frame();
		Assert.Equal(1, Count("rocket"));
		Assert.Equal(0, Ammo);
	}

	[Fact]
	public void NoRocketWithoutAmmoOrInMachineMode()
	{
		var g = Gun();
		Host.keys.Add(KeyCode.F);
		Host.Run(.5f);
		Assert.Equal(1, Ammo);
		// With 0 ammo in rocket mode, F fires nothing, spends nothing, and leaves time and sound
		// alone.
		PlayerPrefs.SetInt("rocketammo", 0);
		PlayerPrefs.SetInt("swapgun", 1);
		Host.Run(.5f);
		Assert.Equal(0, Count("rocket"));
		Assert.Equal(0, Ammo);
		Assert.Equal(1, Time.timeScale);
		Assert.False(sound.rocket_fire.isPlaying);
	}

	[Fact]
	public void LockOnAndHoming()
	{
		var g = Gun();
		PlayerPrefs.SetInt("swapgun", 1);
		// followtarget on the prefab lets the rocket clone home. A target-tagged box 50 ahead is
		// expected to lock in one frame, set scope2 and fill both statics.
		g.projectile1.gameObject.AddComponent<followtarget>();
		var t = new GameObject("enemy") { tag = "target" };
		t.AddComponent<BoxCollider>();
		t.transform.position = new Vector3(0, 0, 50);
		var m = Make<miss>("missile");
		m.homingMissile = m.gameObject.AddComponent<Rigidbody>();
		m.transform.position = new Vector3(20, 0, 0);
		Host.Frame();
		Assert.True(Runbullet.locked1);
		Assert.Same(g.scope2, g.scope.texture);
		Assert.Same(t, Runbullet.target);
		Assert.Same(t.transform, Runbullet.target1);
		// The missile starts (10, 0, 50) from the moved target, about 51 away; in four 1/60 s
		// frames it must face the target and close to under 45.
		t.transform.position = new Vector3(30, 0, 50);
		Host.Run(4 / 60f);
		Vector3 d = t.transform.position - m.transform.position;
		Assert.True(d.magnitude < 45);
		Near(d * (1 / d.magnitude), m.transform.forward);
		// fireBullet gives the locked rocket no velocity; two tar calls are expected to place it
		// deltaTime × 160 from the camera.
		g.fireBullet();
		var r = GameObject.Find("rocket(Clone)").transform;
		Assert.Equal(0, r.rigidbody.velocity.sqrMagnitude);
		g.tar();
		g.tar();
		Assert.Equal(Time.deltaTime * 160, Vector3.Distance(r.position, g.transform.position), 3);
		Host.Run(2);
		Assert.True(Vector3.Distance(r.position, t.transform.position) < 1);
		// The lock is expected to last until about 10 s of game time and drop within the next 0.3
		// s.
		while (Time.time < 9.9f)
			Host.Frame();
		Assert.True(Runbullet.locked1);
		Host.Run(.3f);
		Assert.False(Runbullet.locked1);
	}

	[Fact]
	public void OtherObjectLocksNothing()
	{
		var g = Gun();
		PlayerPrefs.SetInt("swapgun", 1);
		// An untagged collider straight ahead must not lock: the flag stays false, the target null
		// and the scope on scope1.
		new GameObject("wall").AddComponent<BoxCollider>().transform.position = new Vector3(0, 0, 20);
		Host.Frame();
		Assert.False(Runbullet.locked1);
		Assert.Null(Runbullet.target);
		Assert.Same(g.scope1, g.scope.texture);
	}

	[Fact]
	public void SwapGunToggles()
	{
		PlayerPrefs.SetInt("swapgun", 1);
		// Adding SwapWeapon alone resets swapgun from 1 to 0; each SwapGun call flips the key, the
		// active weapon and the button texture.
		var s = Make<SwapWeapon>("swap");
		Assert.Equal(0, PlayerPrefs.GetInt("swapgun"));
		s.DesertEagle = new GameObject("de");
		s.M16A4 = new GameObject("m16");
		s.M16A4.SetActive(false);
		s.swagun = Make<RawImage>("bt");
		s.rocketimg = new Texture2D(1, 1);
		s.machineimg = new Texture2D(1, 1);
		s.SwapGun();
		Assert.Equal(1, PlayerPrefs.GetInt("swapgun"));
		Assert.False(s.DesertEagle.active);
		Assert.True(s.M16A4.active);
		Assert.Same(s.machineimg, s.swagun.texture);
		s.SwapGun();
		Assert.Equal(0, PlayerPrefs.GetInt("swapgun"));
		Assert.True(s.DesertEagle.active);
		Assert.False(s.M16A4.active);
		Assert.Same(s.rocketimg, s.swagun.texture);
	}

	// Sets the view straight, runs a frame with these touches, checks the turn.
	static void Turn(rotateobject v, float fov, float mx, float my, Quaternion want, params Touch[] t)
	{
		v.maincamera.fieldOfView = fov;
		Host.guiEvent.mousePosition = new Vector2(mx, my);
		Host.touches = t;
		v.transform.rotation = Quaternion.identity;
		Host.Frame();
		Quaternion q = v.transform.rotation;
		// q and -q are the same turn, so an absolute dot product near 1 between unit quaternions
		// means the rotations match.
		Assert.True(Math.Abs(q.x * want.x + q.y * want.y + q.z * want.z + q.w * want.w) > .99999f);
	}

	[Fact]
	public void TouchAims()
	{
		var v = Make<rotateobject>("Main Camera");
		v.maincamera = v.gameObject.AddComponent<Camera>();
		var mv = new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(12, 6) };
		Host.Frame();
		// A moved touch of (12, 6) at fov 60 turns 6° yaw and -2.5° pitch. At fov 30 the turn is
		// smaller, and fov 15 gives the same turn as fov 30. With the pointer at y 590 a lone
		// moved touch turns nothing, but placed after a stationary touch it gives the full turn.
		Turn(v, 60, 500, 300, Quaternion.Euler(-2.5f, 6, 0), mv);
		Turn(v, 30, 500, 300, Quaternion.Euler(-.8f, 2, 0), mv);
		Turn(v, 15, 500, 300, Quaternion.Euler(-.8f, 2, 0), mv);
		Turn(v, 60, 10, 590, Quaternion.identity, mv);
		Turn(v, 60, 1000, 590, Quaternion.identity, mv);
		Turn(v, 60, 1000, 590, Quaternion.Euler(-2.5f, 6, 0), new Touch { phase = TouchPhase.Stationary }, mv);
	}
}
