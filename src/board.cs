using UnityEngine;

public class board : MonoBehaviour {
	public static int killenemy;
	public static int killenemy_count;
	public int target_kill = 10;
	public spawnEnemy spawn;
	private bool complete;

	/// <summary>
	/// Readies a new level; spawnEnemy calls it after its own Start on a restart or the next level.
	/// </summary>
	public void Start () {
		killenemy = 0;
		killenemy_count = 0;
		complete = false;
	}

	/// <summary>
	/// On the first frame the kills reach target_kill, records the levels done and raises the
	/// unlock of the map, never lowering it, then shows the level complete screen.
	/// </summary>
	void Update () {
		if (killenemy >= target_kill && !complete) {
			complete = true;
			int done = PlayerPrefs.GetInt ("Level") + 1;
			if (PlayerPrefs.GetInt ("map") == 1) {
				PlayerPrefs.SetInt ("levecomplited", done);
				if (PlayerPrefs.GetInt ("check_lock_status1") < done)
					PlayerPrefs.SetInt ("check_lock_status1", done);
			} else if (PlayerPrefs.GetInt ("map") == 2) {
				PlayerPrefs.SetInt ("levecomplited_map2", done);
				if (PlayerPrefs.GetInt ("check_lock_status2") < done)
					PlayerPrefs.SetInt ("check_lock_status2", done);
			}
			PlayerPrefs.Save ();
			spawn.miss_comp_score.text = "" + killenemy;
			spawn.levelcomplite.active = true;
		}
	}
}
