using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SmokeTests : Scene
{
	[Fact]
	public void MainMenuOpens()
	{
		var page = Make<main_page>("menu");
		page.Setting_canvvs = Make<Canvas>();
		page.son = Make<RawImage>(); page.soff = Make<RawImage>(); page.mon = Make<RawImage>(); page.moff = Make<RawImage>();
		Host.Run(1);
		Assert.Equal(5000, PlayerPrefs.GetInt("totalcoin"));
		Assert.True(sound.splash.isPlaying);
		Assert.True(Banner(AdPosition.Top).shown);
		Assert.False(Banner(AdPosition.Bottom).shown);
		page.back_bt();
		Assert.Equal(1, Interstitial().shows);
		Host.Run(1.1f);
		Assert.True(Host.quit);
	}

	[Fact]
	public void BulletHitsSoldier()
	{
		var ea = new GameObject("soldier");
		ea.AddComponent<NavMeshAgent>();
		var ai = ea.AddComponent<Enemyai>(); ai.enabled = false;
		var body = new GameObject("body"); body.transform.parent = ea.transform;
		body.AddComponent<BoxCollider>();
		var hp = body.AddComponent<enemyhealth>(); hp.ea = ea; hp.enemy = body.AddComponent<Animation>();
		Rigidbody bullet = Prefab("bullet", "playerbullet");
		for (int i = 0; i < 5; i++)
		{
			var b = (Rigidbody)Object.Instantiate(bullet, new Vector3(0, 0, -5), Quaternion.identity);
			b.velocity = new Vector3(0, 0, 600);
			Host.Frame();
			Host.Frame();
		}
		Assert.Equal(1, board.killenemy);
		Assert.True(hp.enemy.IsPlaying("Soldier_deth"));
		Host.Run(3.1f);
		Assert.True(ea == null);
	}
}
