/*
 * Builds and refills levels for two maps by instantiating prefabs, loaded by name through
 * Resources, at hard-coded points. It is driven by the PlayerPrefs keys "Level" (a zero-based
 * index) and "map", and only map values 1 and 2 produce anything. Start shows the mission canvas
 * with the one-based level number, and mission() then hides it and dispatches to one of Level1 to
 * Level20, each placing a fixed set for the current map. Update watches the static
 * board.killenemy_count and, each time it reaches 5, resets it and starts delayed coroutines that
 * add more prefabs, some only once per attempt through flag keys that mission() zeroes. next and
 * the restart methods hide their canvas and call Start and then br.Start, leaving mission() to
 * rebuild the level.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// All progress lives in PlayerPrefs rather than in fields, so calling Start again or reloading the
/// scene picks up the same level index and map without any extra initialisation here.
/// </summary>
public class spawnEnemy : MonoBehaviour {
	/// <summary>
	/// Cached copy of "Level", refreshed only inside mission(); Update and next ignore it and read
	/// PlayerPrefs on every check instead.
	/// </summary>
	int level;
	/// <summary>
	/// One-based number for display: Start stores "Level" + 1 here, so index 0 shows as 1 and index
	/// 19 shows as 20.
	/// </summary>
	int level_number;
	/// <summary>
	/// Its Start is invoked right after this component's own Start by next and by every restart
	/// method, always in that order.
	/// </summary>
	public board br;
	/// <summary>
	/// Hidden by next and by mission_comp_restart before Start runs again.
	/// </summary>
	public Canvas levelcomplite;
	/// <summary>
	/// Hidden only by miss_fail_restart.
	/// </summary>
	public Canvas levelfailed;
	/// <summary>
	/// Shown by Start and hidden by mission(), so it stays visible from each (re)start until
	/// mission() is called.
	/// </summary>
	public Canvas missioncanvas;
	/// <summary>
	/// Hidden only by pause_canvas_restart.
	/// </summary>
	public Canvas pause_canvas;
	/// <summary>
	/// Receives level_number as text in Start.
	/// </summary>
	public Text missiontxt;
	public Text miss_comp_score;
	public Text miss_fail_score;
	/// <summary>
	/// Played with clip "track_anim" on map 1 from Level3 on, and with "track_map2" on map 2 from
	/// Level4 on, so for both maps to animate the component needs clips under both names.
	/// </summary>
	public Animation track_Ani;
	/// <summary>
	/// Played with clip "militry_animation" on map 2 from Level7 on; map 1 never uses it.
	/// </summary>
	public Animation miliry_Ani;

	/// <summary>
	/// Public so that next and the restart methods can run it again. It neither spawns nor destroys
	/// objects and only prepares the mission screen. timeScale is forced to 1 first because every
	/// coroutine here waits with WaitForSeconds, which counts scaled time and would never finish
	/// while timeScale is 0.
	/// </summary>
	public void Start(){
		Time.timeScale = 1f;
		missioncanvas.enabled = true;
		// GetInt returns 0 for a missing key, so a first run displays mission 1.
		level_number = PlayerPrefs.GetInt ("Level") + 1;
		// Concatenating with an empty string turns the int into text; index 4 displays "5".
		missiontxt.text = "" + level_number;

	}

	/// <summary>
	/// Builds the current level. It reads the zero-based index and calls the level method one above
	/// it, so index 4 runs Level5. Index 0 and indices 10 to 19 first zero their flag keys, which
	/// lets Update fire that level's once-only extra batch again on this attempt. Indices 1 to 9
	/// have no flags because their extras in Update are not gated. The flag keys are numbered one
	/// above the index (index 10 uses check_level_first_time11 and map2_11), and a new case has to
	/// keep that offset to match Update. An index outside 0 to 19 matches no case and spawns
	/// nothing.
	/// </summary>
	public void mission(){
		// Stored so the switch reads one consistent value; the level methods themselves read only
		// "map".
		level = PlayerPrefs.GetInt ("Level");
		switch (level) {
		case 0:
			// Re-arms the gate that Update checks for index 0 on map 1; Update sets it to 100
			// after the first extra batch of the attempt.
			PlayerPrefs.SetInt("check_level_first_time1", 0);
			missioncanvas.enabled = false;
			Level1 ();
			break;
		// Indices 1 to 9 reset no keys, because their extra spawns in Update happen on every
		// crossing and need no gate.
		case 1:
			missioncanvas.enabled = false;
			Level2 ();
			break;
		case 2:
			missioncanvas.enabled = false;
			Level3 ();
			break;
		case 3:
			missioncanvas.enabled = false;
			Level4 ();
			break;
		case 4:
			missioncanvas.enabled = false;
			Level5 ();
			break;
		case 5:
			missioncanvas.enabled = false;
			Level6 ();
			break;
		case 6:
			missioncanvas.enabled = false;
			Level7 ();
			break;
		case 7:
			missioncanvas.enabled = false;
			Level8 ();
			break;
		case 8:
			missioncanvas.enabled = false;
			Level9 ();
			break;
		case 9:
			missioncanvas.enabled = false;
			Level10 ();
			break;
		case 10:
			PlayerPrefs.SetInt("check_level_first_time11", 0);
			// Both the map 1 and the map 2 flag are reset whatever the current map is, since this
			// switch never reads "map"; Update only consults the key that belongs to its own map
			// branch.
			PlayerPrefs.SetInt("map2_11", 0);
			missioncanvas.enabled = false;
			Level11 ();
			break;
		case 11:
			PlayerPrefs.SetInt("check_level_first_time12", 0);
			PlayerPrefs.SetInt("map2_12", 0);
			missioncanvas.enabled = false;
			Level12 ();
			break;
		case 12:
			PlayerPrefs.SetInt("check_level_first_time13", 0);
			PlayerPrefs.SetInt("map2_13", 0);
			missioncanvas.enabled = false;
			Level13 ();
			break;
		case 13:
			PlayerPrefs.SetInt("check_level_first_time14", 0);
			PlayerPrefs.SetInt("map2_14", 0);
			missioncanvas.enabled = false;
			Level14 ();
			break;
		case 14:
			PlayerPrefs.SetInt("check_level_first_time15", 0);
			PlayerPrefs.SetInt("map2_15", 0);
			missioncanvas.enabled = false;
			Level15 ();
			break;
		case 15:
			PlayerPrefs.SetInt("check_level_first_time16", 0);
			PlayerPrefs.SetInt("map2_16", 0);
			missioncanvas.enabled = false;
			Level16 ();
			break;
		case 16:
			// From this case on the two keys are written in the reverse order, which changes
			// nothing, because both are set before the level method runs.
			PlayerPrefs.SetInt("map2_17", 0);
			PlayerPrefs.SetInt("check_level_first_time17", 0);
			missioncanvas.enabled = false;
			Level17 ();
			break;
		case 17:
			PlayerPrefs.SetInt("map2_18", 0);
			PlayerPrefs.SetInt("check_level_first_time18", 0);
			missioncanvas.enabled = false;
			Level18 ();
			break;
		case 18:
			PlayerPrefs.SetInt("map2_19", 0);
			PlayerPrefs.SetInt("check_level_first_time19", 0);
			missioncanvas.enabled = false;
			Level19 ();
			break;
		case 19:
			PlayerPrefs.SetInt("map2_20", 0);
			PlayerPrefs.SetInt("check_level_first_time20", 0);
			missioncanvas.enabled = false;
			Level20 ();
			break;
		}
		// Runs after the switch, so the mission canvas is hidden even when the index matched no
		// case and no level was built.
		missioncanvas.enabled = false;
	}
	/// <summary>
	/// Polled every frame. Each map block fires only when board.killenemy_count is at least 5, and
	/// it resets the counter to 0 in the same frame before starting any coroutine, so one crossing
	/// of the threshold starts exactly one round. Any surplus is dropped: if the count jumps from 4
	/// to 7, one round starts and the counter restarts at 0, not 2. The round's extra coroutines
	/// are chosen from the "Level" index read from PlayerPrefs at each check.
	/// </summary>
	void Update(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			if (board.killenemy_count >= 5) {
				board.killenemy_count = 0;
				// level_wait runs on every map 1 crossing and spawns after 1 s, ahead of the 3 s
				// coroutines started below in the same frame. Coroutines are started by name, so
				// renaming one of these methods without its string breaks the start at run time
				// rather than at compile time.
				StartCoroutine ("level_wait");
				// Indices 4, 7, 8 and 9 (Level5, Level8, Level9 and Level10) add their batch on
				// every crossing, with no once-only flag.
				if (PlayerPrefs.GetInt ("Level") == 4) {
					StartCoroutine ("level_wait_for_L4");
				}
				if (PlayerPrefs.GetInt ("Level") == 7) {
					StartCoroutine ("level_wait_for_L7");
				}
				if (PlayerPrefs.GetInt ("Level") == 8) {
					StartCoroutine ("level_wait_for_L8");
				}
				// Index 9 reuses the same coroutine as index 4, so Level10 and Level5 receive the
				// same two extra prefabs.
				if (PlayerPrefs.GetInt ("Level") == 9) {
					StartCoroutine ("level_wait_for_L4");
				}
				// For indices 10 to 19 the flag is set to 100 before the coroutine starts, so only
				// the first crossing after mission() zeroed it gets the four-prefab batch.
				// Example: at index 12 with check_level_first_time13 = 0, a crossing spawns three
				// prefabs at 1 s and four at 3 s, and the next crossing spawns only the three.
				if (PlayerPrefs.GetInt ("Level") == 10 && PlayerPrefs.GetInt ("check_level_first_time11") == 0){
					PlayerPrefs.SetInt ("check_level_first_time11", 100);
					StartCoroutine ("level_wait_for_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 11 && PlayerPrefs.GetInt ("check_level_first_time12") == 0){
					PlayerPrefs.SetInt ("check_level_first_time12", 100);
					StartCoroutine ("level_wait_for_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 12 && PlayerPrefs.GetInt ("check_level_first_time13") == 0){
					PlayerPrefs.SetInt ("check_level_first_time13", 100);
					StartCoroutine ("level_wait_for_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 13 && PlayerPrefs.GetInt ("check_level_first_time14") == 0){
					PlayerPrefs.SetInt ("check_level_first_time14", 100);
					StartCoroutine ("level_wait_for_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 14 && PlayerPrefs.GetInt ("check_level_first_time15") == 0){
					PlayerPrefs.SetInt ("check_level_first_time15", 100);
					StartCoroutine ("level_wait_for_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 15 && PlayerPrefs.GetInt ("check_level_first_time16") == 0){
					PlayerPrefs.SetInt ("check_level_first_time16", 100);
					StartCoroutine ("level_wait_for_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 16 && PlayerPrefs.GetInt ("check_level_first_time17") == 0){
					PlayerPrefs.SetInt ("check_level_first_time17", 100);
					StartCoroutine ("level_wait_for_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 17 && PlayerPrefs.GetInt ("check_level_first_time18") == 0){
					PlayerPrefs.SetInt ("check_level_first_time18", 100);
					StartCoroutine ("level_wait_for_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 18 && PlayerPrefs.GetInt ("check_level_first_time19") == 0){
					PlayerPrefs.SetInt ("check_level_first_time19", 100);
					StartCoroutine ("level_wait_for_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 19 && PlayerPrefs.GetInt ("check_level_first_time20") == 0){
					PlayerPrefs.SetInt ("check_level_first_time20", 100);
					StartCoroutine ("level_wait_for_L11");
				}
				// Index 0 has its own flag and a three-prefab batch; because mission() zeroes the
				// flag, each new attempt at this level gets it once.
				if (PlayerPrefs.GetInt ("Level") == 0 && PlayerPrefs.GetInt ("check_level_first_time1") == 0){
					PlayerPrefs.SetInt ("check_level_first_time1", 100);
					StartCoroutine ("level_wait_for_L1");
				}
			}
		}
		// Map 2 has no counterpart to level_wait. Index 0 gets no extra spawns at all, indices 1
		// to 9 get map2_ALL on every crossing, and indices 10 to 19 also get map2_L11 once per
		// attempt.
		if (PlayerPrefs.GetInt ("map") == 2) {
			if (board.killenemy_count >= 5) {
				board.killenemy_count = 0;
				// Excludes index 0 only, so map2_ALL runs for every other index, including those
				// outside the range mission() builds.
				if (PlayerPrefs.GetInt ("Level") != 0) {
					StartCoroutine ("map2_ALL");
				}
				// Index 10 is gated by map2_11, one above the index, matching the key that
				// mission() zeroes for the same case.
				if (PlayerPrefs.GetInt ("Level") == 10 && PlayerPrefs.GetInt ("map2_11") == 0) {
					PlayerPrefs.SetInt ("map2_11", 100);
					StartCoroutine ("map2_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 11 && PlayerPrefs.GetInt ("map2_12") == 0) {
					PlayerPrefs.SetInt ("map2_12", 100);
					StartCoroutine ("map2_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 12 && PlayerPrefs.GetInt ("map2_13") == 0) {
					PlayerPrefs.SetInt ("map2_13", 100);
					StartCoroutine ("map2_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 13 && PlayerPrefs.GetInt ("map2_14") == 0) {
					PlayerPrefs.SetInt ("map2_14", 100);
					StartCoroutine ("map2_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 14 && PlayerPrefs.GetInt ("map2_15") == 0) {
					PlayerPrefs.SetInt ("map2_15", 100);
					StartCoroutine ("map2_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 15 && PlayerPrefs.GetInt ("map2_16") == 0) {
					PlayerPrefs.SetInt ("map2_16", 100);
					StartCoroutine ("map2_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 16 && PlayerPrefs.GetInt ("map2_17") == 0) {
					PlayerPrefs.SetInt ("map2_17", 100);
					StartCoroutine ("map2_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 17 && PlayerPrefs.GetInt ("map2_18") == 0) {
					PlayerPrefs.SetInt ("map2_18", 100);
					StartCoroutine ("map2_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 18 && PlayerPrefs.GetInt ("map2_19") == 0) {
					PlayerPrefs.SetInt ("map2_19", 100);
					StartCoroutine ("map2_L11");
				}
				if (PlayerPrefs.GetInt ("Level") == 19 && PlayerPrefs.GetInt ("map2_20") == 0) {
					PlayerPrefs.SetInt ("map2_20", 100);
					StartCoroutine ("map2_L11");
				}

			}
		}
	}
	/// <summary>
	/// Standard map 1 round: after 1 s it places three prefabs at fixed points that share y =
	/// -44.4, as every map 1 spawn point except the truck's does. Because the wait uses scaled
	/// time, it stalls while timeScale is 0 and resumes once time runs again.
	/// </summary>
	IEnumerator level_wait(){
		yield return new WaitForSeconds (1f);
		Vector3 pos5=new Vector3 (7f,-44.4f,256f);
		Vector3 pos7=new Vector3 (70f,-44.4f,258f);
		Vector3 pos11=new Vector3 (70f,-44.4f,320f);
		Vector3 pos3=new Vector3 (17f,-44.4f,290f);
		// A name missing from Resources makes Resources.Load return null, and Instantiate then
		// throws, which ends the coroutine before the remaining prefabs appear. The new object is
		// not kept, so this class has no handle to track or destroy it.
		Instantiate (Resources.Load("e5"), pos5, Quaternion.identity);
		Instantiate (Resources.Load("e11"), pos11, Quaternion.identity);
		Instantiate (Resources.Load("e7"), pos7, Quaternion.identity);
	}
	/// <summary>
	/// Used for indices 4 and 9. After 3 s it adds two prefabs, so one crossing on those levels
	/// yields five new objects together with level_wait.
	/// </summary>
	IEnumerator level_wait_for_L4(){
		yield return new WaitForSeconds (3f);
		Vector3 pos2=new Vector3 (65.47f,-44.4f,256f);
		Vector3 pos3=new Vector3 (17f,-44.4f,290f);
		// Quaternion.identity places each copy with no rotation, whatever rotation the prefab
		// asset carries; this holds for every spawn in the class.
		Instantiate (Resources.Load("e17"), pos3, Quaternion.identity);
		Instantiate (Resources.Load("e19"), pos2, Quaternion.identity);

	}
	/// <summary>
	/// Index 7 only: three prefabs after 3 s, for six per crossing together with level_wait.
	/// </summary>
	IEnumerator level_wait_for_L7(){
		yield return new WaitForSeconds (3f);
		Vector3 pos2=new Vector3 (65.47f,-44.4f,256f);
		Vector3 pos0=new Vector3 (-3.1f,-44.4f,239f);
		Vector3 pos1=new Vector3(17.27f,-44.4f,314.61f);

		Instantiate (Resources.Load("e12"), pos0, Quaternion.identity);
		Instantiate (Resources.Load("e16"), pos1, Quaternion.identity);
		Instantiate (Resources.Load("e1"), pos2, Quaternion.identity);
	}
	/// <summary>
	/// Index 8 only: two prefabs after 3 s, for five per crossing together with level_wait.
	/// </summary>
	IEnumerator level_wait_for_L8(){
		yield return new WaitForSeconds (3f);
		Vector3 pos0=new Vector3 (-3.1f,-44.4f,239f);
		Vector3 pos3=new Vector3 (17f,-44.4f,290f);
		Instantiate (Resources.Load("e12"), pos0, Quaternion.identity);
		Instantiate (Resources.Load("e17"), pos3, Quaternion.identity);
	}
	/// <summary>
	/// Once-only map 1 batch for indices 10 to 19: four prefabs after 3 s, each at a different
	/// point.
	/// </summary>
	IEnumerator level_wait_for_L11(){
		yield return new WaitForSeconds (3f);
		Vector3 pos0=new Vector3 (-3.1f,-44.4f,239f);
		Vector3 pos2=new Vector3 (65.47f,-44.4f,256f);
		Vector3 pos3=new Vector3 (17f,-44.4f,290f);
		Vector3 pos4=new Vector3 (53f,-44.4f,320f);
		Instantiate (Resources.Load("e3"), pos2, Quaternion.identity);
		Instantiate (Resources.Load("e8"), pos0, Quaternion.identity);
		Instantiate (Resources.Load("e18"), pos3, Quaternion.identity);
		Instantiate (Resources.Load("e22"), pos4, Quaternion.identity);
	}
	/// <summary>
	/// Once-only map 1 batch for index 0: the L11 batch without e18, with the other three prefabs
	/// at the same points after the same 3 s.
	/// </summary>
	IEnumerator level_wait_for_L1(){
		yield return new WaitForSeconds (3f);
		Vector3 pos0=new Vector3 (-3.1f,-44.4f,239f);
		Vector3 pos2=new Vector3 (65.47f,-44.4f,256f);
		Vector3 pos3=new Vector3 (17f,-44.4f,290f);
		Vector3 pos4=new Vector3 (53f,-44.4f,320f);

		Instantiate (Resources.Load("e3"), pos2, Quaternion.identity);
		Instantiate (Resources.Load("e8"), pos0, Quaternion.identity);
		Instantiate (Resources.Load("e22"), pos4, Quaternion.identity);
	}
	/// <summary>
	/// Map 2 round for every index except 0. After 3 s it places three prefabs; p13 and p20 share
	/// the point (7.9, 0.18, -10), so they start overlapping. All map 2 spawn points here and in
	/// the level methods sit at y = 0.18.
	/// </summary>
	IEnumerator map2_ALL(){
		yield return new WaitForSeconds (3f);
		Vector3 pos=new Vector3 (-12.5f,0.18f,-9.16f);
		Vector3 pos7=new Vector3 (7.9f,0.18f,-10f);

		Instantiate (Resources.Load("p13"), pos7, Quaternion.identity);
		Instantiate (Resources.Load("p19"), pos, Quaternion.identity);
		Instantiate (Resources.Load("p20"), pos7, Quaternion.identity);
	}
	/// <summary>
	/// Once-only map 2 batch for indices 10 to 19: three prefabs after 3 s, each at its own point.
	/// </summary>
	IEnumerator map2_L11(){
		yield return new WaitForSeconds (3f);
		Vector3 pos1=new Vector3 (-10.3f,0.18f,4.37f);
		Vector3 pos4=new Vector3 (8.94f,0.18f,9.26f);
		Vector3 pos9=new Vector3 (-3f,0.18f,15f);

		Instantiate (Resources.Load("p3"), pos9, Quaternion.identity);
		Instantiate (Resources.Load("p10"), pos4, Quaternion.identity);
		Instantiate (Resources.Load("p11"), pos1, Quaternion.identity);
	}
	/// <summary>
	/// Index 0. Like every level method it branches on "map"; any other value, including the
	/// default 0 for a missing key, spawns nothing, yet mission() still hides the canvas. On map 1
	/// it places "plan" and then seven prefabs: e9, e21 and e17 share pos5, and e13 and e15 share
	/// pos2. Unlike Level3 onward, map 1 has no truck here.
	/// </summary>
	public void Level1(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos7=new Vector3 (7f,-44.4f,256f);
			Vector3 pos8=new Vector3 (70f,-44.4f,258f);
			Vector3 pos11=new Vector3 (70f,-44.4f,320f);
			// Every map 1 level places this same prefab at this same point before its list, and
			// every map 2 level places "plan2" at (-2, 28, 86) after its list.
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			// The names pos1 to pos11 are local to this branch; other methods reuse the same names
			// for different points, so match points by value, not by name, when comparing levels.
			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e21"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e13"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e15"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos1, Quaternion.identity);
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos1 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos3=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos5=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos7=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos9=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos10=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos11=new Vector3 (7.9f,0.18f,-10f);
			Instantiate (Resources.Load("p10"), pos7, Quaternion.identity);
			Instantiate (Resources.Load("p11"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("p20"), pos11, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos7, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos11, Quaternion.identity);
			Instantiate (Resources.Load("p16"), pos11, Quaternion.identity);
			Instantiate (Resources.Load("p13"), pos11, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos11, Quaternion.identity);
			Instantiate (Resources.Load("p19"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos3, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos3, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);
		}
	}
	/// <summary>
	/// Index 1. On map 1 it differs from Level1 by e5 at pos4 in place of e21 and by moving e1 to
	/// pos5. On map 2 it drops p20, p13 and p19 from Level1's list, leaving eight prefabs. Neither
	/// map has a truck yet.
	/// </summary>
	public void Level2(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e5"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e13"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e15"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos1, Quaternion.identity);
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
			Instantiate (Resources.Load("p10"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p11"), pos33, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);
		}
	}
	/// <summary>
	/// Index 2. This is the first map 1 level to add trucks_5 and start track_anim; map 2 still has
	/// neither the track nor the military_top here.
	/// </summary>
	public void Level3(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);

			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos6, Quaternion.identity);
			Instantiate (Resources.Load("e6"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e12"), pos6, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos10, Quaternion.identity);
			Instantiate (Resources.Load("e16"), pos10, Quaternion.identity);

			// The truck is placed at y = -42.5 rather than the -44.4 that the other map 1 points
			// use; every map 1 level from here on uses this same point.
			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			// The clip plays on the track_Ani reference, not on the trucks_5 copy just created,
			// whose reference is not kept. Animation.Play returns false and plays nothing when the
			// component has no clip of that name.
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);

			Instantiate (Resources.Load("p11"), pos33, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);
		}
	}
	/// <summary>
	/// Index 3. On map 1, e1, e3 and e9 stack at pos4 while e13, e15 and e17 stack at pos2. Map 2
	/// is where track_map2 first appears, while map 1 keeps the trucks_5 and track_anim pair
	/// started in Level3.
	/// </summary>
	public void Level4(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos9=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e3"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e13"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e15"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos9, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);

			Instantiate (Resources.Load("p2"), pos66, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p7"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			// The map 2 track prefab sits at (-21.88, 2.39, 20.7), and every map 2 level from here
			// on uses the same point and clip name.
			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			// Same component as map 1's track_anim but a different clip name, so the clip chosen
			// depends on which map branch ran.
			track_Ani.Play ("track_map2");
		}
	}
	/// <summary>
	/// Index 4, whose Update crossings also add the level_wait_for_L4 pair. Map 1 places only five
	/// prefabs, the fewest of any map 1 level. Map 2 is the first to use (7, 0.18, -3), for p14,
	/// and stacks p12, p21 and p22 at (-12.5, 0.18, -2.8).
	/// </summary>
	public void Level5(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos9=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e2"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e3"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e13"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e15"), pos2, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			// Here pos11 is (7, 0.18, -3), while in Level1 to Level4 a pos11 in the map 2 branch
			// is (-12.5, 0.18, -9.16) or absent; the variable names carry no fixed meaning across
			// methods.
			Vector3 pos11 = new Vector3 (7f,0.18f,-3f);
			Vector3 pos12 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-3f,0.18f,15f);
			Vector3 pos67=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
			Instantiate (Resources.Load("p10"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p2"), pos67, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p14"), pos11, Quaternion.identity);
			Instantiate (Resources.Load("p12"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			track_Ani.Play ("track_map2");
		}
	}
	/// <summary>
	/// Index 5. Its map 1 set is repeated unchanged in Level10 and Level16 and makes up the first
	/// seven spawns of Level20; each copy is separate, so editing one leaves the others as they
	/// are. Map 2 places the same prefabs at the same points as Level5's map 2, although the local
	/// names differ.
	/// </summary>
	public void Level6(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e10"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e12"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e16"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e20"), pos6, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-3f,0.18f,15f);
			Vector3 pos12 = new Vector3 (7f, 0.18f, -3f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-9.16f);
			Vector3 pos33=new Vector3 (-12.5f,0.18f,-2.8f);
			// In this branch pos33 is (-12.5, 0.18, -2.8) and pos45 is (-10.3, 0.18, 4.37), the
			// reverse of how Level5 names nearby points.
			Vector3 pos45=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
			Instantiate (Resources.Load("p10"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p2"), pos66, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p14"), pos12, Quaternion.identity);
			Instantiate (Resources.Load("p12"), pos33, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos33, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos33, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			track_Ani.Play ("track_map2");
		}
	}
	/// <summary>
	/// Index 6, which gets only level_wait on map 1 crossings because Update adds no level-specific
	/// batch for it. Its map 1 set is repeated unchanged in Level17. Map 2 places eight prefabs,
	/// three of them at (7.9, 0.18, -10), before the track.
	/// </summary>
	public void Level7(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e15"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e21"), pos10, Quaternion.identity);
			Instantiate (Resources.Load("e22"), pos6, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-3f,0.18f,15f);
			Vector3 pos12 = new Vector3 (7f, 0.18f, -3f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-9.16f);
			Vector3 pos33=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos45=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
			Instantiate (Resources.Load("p10"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p11"), pos45, Quaternion.identity);
			Instantiate (Resources.Load("p15"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p14"), pos12, Quaternion.identity);
			Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos33, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos33, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			track_Ani.Play ("track_map2");
			// From Level7 on, map 2 also spawns "military_top" and plays its clip on miliry_Ani.
			Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
			Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
			// Like the track clip, this plays on the miliry_Ani reference, not on the military_top
			// copy created just above.
			miliry_Ani.Play ("militry_animation");
		}
	}
	/// <summary>
	/// Index 7; its map 1 crossings add the three-prefab level_wait_for_L7 batch. On map 1 four
	/// prefabs (e2, e4, e8 and e19) stack at (-3.1, -44.4, 239). Map 2 places nine prefabs, the
	/// same list that Level9 repeats.
	/// </summary>
	public void Level8(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e2"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e6"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e5"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e8"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos1, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
	} else if (PlayerPrefs.GetInt ("map") == 2) {
		Vector3 pos11 = new Vector3 (-3f,0.18f,15f);
		Vector3 pos12 = new Vector3 (7f, 0.18f, -3f);
		Vector3 pos22=new Vector3 (-12.5f,0.18f,-9.16f);
		Vector3 pos33=new Vector3 (-12.5f,0.18f,-2.8f);
		Vector3 pos45=new Vector3 (-10.3f,0.18f,4.37f);
		Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
		Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
		Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
		Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
		Instantiate (Resources.Load("p10"), pos55, Quaternion.identity);
		Instantiate (Resources.Load("p11"), pos45, Quaternion.identity);
		Instantiate (Resources.Load("p15"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p14"), pos12, Quaternion.identity);
		Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p21"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("p22"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

		Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
		Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
		track_Ani.Play ("track_map2");
		Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
		Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
		miliry_Ani.Play ("militry_animation");
	}
}
	/// <summary>
	/// Index 8, with level_wait_for_L8 added on each map 1 crossing. Its map 2 list is identical to
	/// Level8's, so only map 1 differs between the two levels.
	/// </summary>
	public void Level9(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e3"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e10"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e13"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e16"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e22"), pos6, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-3f,0.18f,15f);
			Vector3 pos12 = new Vector3 (7f, 0.18f, -3f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-9.16f);
			Vector3 pos33=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos45=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
			Instantiate (Resources.Load("p10"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p11"), pos45, Quaternion.identity);
			Instantiate (Resources.Load("p15"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p14"), pos12, Quaternion.identity);
			Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos33, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos33, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			track_Ani.Play ("track_map2");
			Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
			Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
			miliry_Ani.Play ("militry_animation");
		}}
	/// <summary>
	/// Index 9, the last index without once-only flags; each map 1 crossing adds the
	/// level_wait_for_L4 pair. Map 1 repeats Level6's set. Map 2 places the same eight prefabs at
	/// the same points as Level2's map 2, and adds the track and military_top.
	/// </summary>
	public void Level10(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e10"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e12"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e16"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e20"), pos6, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos5=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos6=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos8=new Vector3 (7.9f,0.18f,-10f);
			Instantiate (Resources.Load("p10"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("p11"), pos33, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos8, Quaternion.identity);
			Instantiate (Resources.Load("p16"), pos8, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos8, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			track_Ani.Play ("track_map2");
			Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
			Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
			miliry_Ani.Play ("militry_animation");
		}
	}
	/// <summary>
	/// Index 10, the first level for which mission() zeroes check_level_first_time11 and map2_11,
	/// so Update's once-only batch applies from here on. Map 1 places ten prefabs plus the truck.
	/// Map 2 places nine, five of them at (7.9, 0.18, -10).
	/// </summary>
	public void Level11(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos6, Quaternion.identity);
			Instantiate (Resources.Load("e6"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e12"), pos6, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos10, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e16"), pos10, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e21"), pos5, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
			Instantiate (Resources.Load("p20"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p13"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p19"), pos11, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			track_Ani.Play ("track_map2");
			Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
			Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
			miliry_Ani.Play ("militry_animation");
		}
	}
	/// <summary>
	/// Index 11. Map 1 follows Level2's set with e16 at pos2 in place of e5 at pos4, and adds the
	/// truck. Map 2 brings in p4 at (-3, 0.18, 15) alongside p2 at (-10.22, 0.18, 7.7).
	/// </summary>
	public void Level12(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e16"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e13"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e15"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos1, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
			Vector3 pos98=new Vector3 (-3f,0.18f,15f);
			Instantiate (Resources.Load("p2"), pos66, Quaternion.identity);
			Instantiate (Resources.Load("p4"), pos98, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			track_Ani.Play ("track_map2");
			Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
			Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
			miliry_Ani.Play ("militry_animation");
		}	
	}
	/// <summary>
	/// Index 12. Its map 1 set is the same as Level3's, truck included. Map 2 places eight prefabs,
	/// with p14 at (7, 0.18, -3) and p15 among the three at (7.9, 0.18, -10).
	/// </summary>
	public void Level13(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos6, Quaternion.identity);
			Instantiate (Resources.Load("e6"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e12"), pos6, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos10, Quaternion.identity);
			Instantiate (Resources.Load("e16"), pos10, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
			Vector3 pos98=new Vector3 (7f,0.18f,-3f);
			Instantiate (Resources.Load("p14"), pos98, Quaternion.identity);
			Instantiate (Resources.Load("p15"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			track_Ani.Play ("track_map2");
			Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
			Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
			miliry_Ani.Play ("militry_animation");	
		}
	}
	/// <summary>
	/// Index 13. Map 1 resembles Level4 but swaps e3 for e4 at pos1. Map 2 places ten prefabs: p8
	/// and p14 share (7, 0.18, -3), and p9 and p7 share (8.94, 0.18, 9.26).
	/// </summary>
	public void Level14(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e13"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e15"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos10, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
			Vector3 pos98=new Vector3 (-3f,0.18f,15f);
			Vector3 pos78=new Vector3 (7f,0.18f,-3f);
			Instantiate (Resources.Load("p4"), pos98, Quaternion.identity);
			Instantiate (Resources.Load("p2"), pos66, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p7"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p8"), pos78, Quaternion.identity);	
			Instantiate (Resources.Load("p14"), pos78, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			track_Ani.Play ("track_map2");
			Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
			Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
			miliry_Ani.Play ("militry_animation");	
		}
	}
	/// <summary>
	/// Index 14. Map 1 places six prefabs plus the truck. Map 2 places ten: p9 and p7 share (8.94,
	/// 0.18, 9.26), and p12, p21 and p22 stack at (-12.5, 0.18, -2.8).
	/// </summary>
	public void Level15(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e2"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e12"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e13"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e15"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
					} else if (PlayerPrefs.GetInt ("map") == 2) {
		Vector3 pos11 = new Vector3 (7f,0.18f,-3f);
		Vector3 pos12 = new Vector3 (-12.5f, 0.18f, -9.16f);
		Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
		Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
		Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
		Vector3 pos56=new Vector3 (-3f,0.18f,15f);
		Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
		Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
		Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
		Instantiate (Resources.Load("p15"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p2"), pos66, Quaternion.identity);
		Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
		Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p14"), pos11, Quaternion.identity);
		Instantiate (Resources.Load("p12"), pos22, Quaternion.identity);
		Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
		Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
		Instantiate (Resources.Load("p7"), pos55, Quaternion.identity);	
		Instantiate (Resources.Load("p4"), pos56, Quaternion.identity);
		Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

		Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
		Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
		track_Ani.Play ("track_map2");
		Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
		Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
		miliry_Ani.Play ("militry_animation");	
		}
	}
	/// <summary>
	/// Index 15. Map 1 repeats Level6's set. Map 2 places ten prefabs, four of them (p12, p21, p22
	/// and p4) at (-12.5, 0.18, -2.8), and p6 at (-3, 0.18, 15).
	/// </summary>
	public void Level16(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e10"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e12"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e16"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e20"), pos6, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
		Vector3 pos11 = new Vector3 (-3f,0.18f,15f);
		Vector3 pos12 = new Vector3 (7f, 0.18f, -3f);
		Vector3 pos22=new Vector3 (-12.5f,0.18f,-9.16f);
		Vector3 pos33=new Vector3 (-12.5f,0.18f,-2.8f);
		Vector3 pos45=new Vector3 (-10.3f,0.18f,4.37f);
		Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
		Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
		Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
		Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
		Instantiate (Resources.Load("p15"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p2"), pos66, Quaternion.identity);
		Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
		Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p14"), pos12, Quaternion.identity);
		Instantiate (Resources.Load("p12"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("p21"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("p22"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("p6"), pos11, Quaternion.identity);	
		Instantiate (Resources.Load("p4"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

		Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
		Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
		track_Ani.Play ("track_map2");
		Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
		Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
		miliry_Ani.Play ("militry_animation");	
		}
	}
	/// <summary>
	/// Index 16. Map 1 repeats Level7's set. Map 2 places ten prefabs, with p3 and p4 sharing (-3,
	/// 0.18, 15) and p2 at (-10.22, 0.18, 7.7).
	/// </summary>
	public void Level17(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e15"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e21"), pos10, Quaternion.identity);
			Instantiate (Resources.Load("e22"), pos6, Quaternion.identity);

			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
		Vector3 pos11 = new Vector3 (-3f,0.18f,15f);
		Vector3 pos12 = new Vector3 (7f, 0.18f, -3f);
		Vector3 pos22=new Vector3 (-12.5f,0.18f,-9.16f);
		Vector3 pos33=new Vector3 (-12.5f,0.18f,-2.8f);
		Vector3 pos45=new Vector3 (-10.3f,0.18f,4.37f);
		Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
		Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
		Vector3 pos67=new Vector3 (8.9f,0.18f,2.1f);
		Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
		Instantiate (Resources.Load("p2"), pos66, Quaternion.identity);
		Instantiate (Resources.Load("p3"), pos11, Quaternion.identity);
		Instantiate (Resources.Load("p4"), pos11, Quaternion.identity);
		Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
		Instantiate (Resources.Load("p15"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p14"), pos12, Quaternion.identity);
		Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p21"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("p22"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

		Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
		Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
		track_Ani.Play ("track_map2");
		Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
		Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
		miliry_Ani.Play ("militry_animation");	
	}
	}
	/// <summary>
	/// Index 17. Map 1 places eight prefabs, three of them at pos1. Map 2 places nine, four of them
	/// at (7.9, 0.18, -10).
	/// </summary>
	public void Level18(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e2"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e6"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e5"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);


			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
		Vector3 pos11 = new Vector3 (-3f,0.18f,15f);
		Vector3 pos12 = new Vector3 (7f, 0.18f, -3f);
		Vector3 pos22=new Vector3 (-12.5f,0.18f,-9.16f);
		Vector3 pos33=new Vector3 (-12.5f,0.18f,-2.8f);
		Vector3 pos45=new Vector3 (-10.3f,0.18f,4.37f);
		Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
		Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
		Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
		Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
		Instantiate (Resources.Load("p12"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
		Instantiate (Resources.Load("p15"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p14"), pos12, Quaternion.identity);
		Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p21"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("p22"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

		Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
		Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
		track_Ani.Play ("track_map2");
		Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
		Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
		miliry_Ani.Play ("militry_animation");	
		}
	}
	/// <summary>
	/// Index 18. Map 1 places eleven prefabs, four of them at pos2. Map 2 places eleven, with p3,
	/// p4 and p5 stacked at (-3, 0.18, 15).
	/// </summary>
	public void Level19(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e10"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e13"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e16"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos5, Quaternion.identity);
			Instantiate (Resources.Load("e2"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e6"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos4, Quaternion.identity);


			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
		Vector3 pos11 = new Vector3 (-3f,0.18f,15f);
		Vector3 pos12 = new Vector3 (7f, 0.18f, -3f);
		Vector3 pos22=new Vector3 (-12.5f,0.18f,-9.16f);
		Vector3 pos33=new Vector3 (-12.5f,0.18f,-2.8f);
		Vector3 pos45=new Vector3 (-10.3f,0.18f,4.37f);
		Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
		Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
		Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
		Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
		Instantiate (Resources.Load("p2"), pos66, Quaternion.identity);
		Instantiate (Resources.Load("p3"), pos11, Quaternion.identity);
		Instantiate (Resources.Load("p4"), pos11, Quaternion.identity);
		Instantiate (Resources.Load("p5"), pos11, Quaternion.identity);
		Instantiate (Resources.Load("p15"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p14"), pos12, Quaternion.identity);
		Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
		Instantiate (Resources.Load("p21"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("p22"), pos33, Quaternion.identity);
		Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

		Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
		Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
		track_Ani.Play ("track_map2");
		Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
		Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
		miliry_Ani.Play ("militry_animation");	
	}
	}
	/// <summary>
	/// Index 19, the last one mission() builds; next maps a stored completion value of 20 back to
	/// index 0. Map 1 places fourteen prefabs, the first seven matching Level6's. Map 2 places
	/// eleven, again with p3, p4 and p5 at (-3, 0.18, 15).
	/// </summary>
	public void Level20(){
		if (PlayerPrefs.GetInt ("map") == 1) {
			Vector3 pos1=new Vector3 (-3.1f,-44.4f,239f);
			Vector3 pos2=new Vector3(17.27f,-44.4f,314.61f);
			Vector3 pos4=new Vector3 (65.47f,-44.4f,256f);
			Vector3 pos5=new Vector3 (17f,-44.4f,290f);
			Vector3 pos6=new Vector3 (53f,-44.4f,320f);
			Vector3 pos10=new Vector3 (70f,-44.4f,320f);
			Instantiate (Resources.Load("plan"),new Vector3(-180.6f,-0.5f,293.9f),Quaternion.identity);

			Instantiate (Resources.Load("e1"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e4"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e10"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e12"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e14"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e16"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e20"), pos6, Quaternion.identity);
			Instantiate (Resources.Load("e2"), pos4, Quaternion.identity);
			Instantiate (Resources.Load("e6"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e9"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e13"), pos1, Quaternion.identity);
			Instantiate (Resources.Load("e15"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e17"), pos2, Quaternion.identity);
			Instantiate (Resources.Load("e19"), pos6, Quaternion.identity);
			Vector3 pos11=new Vector3 (24.7f,-42.5f,206.4f);
			Instantiate (Resources.Load("trucks_5"), pos11, Quaternion.identity);
			track_Ani.Play ("track_anim");
		} else if (PlayerPrefs.GetInt ("map") == 2) {
			Vector3 pos11 = new Vector3 (-12.5f, 0.18f, -9.16f);
			Vector3 pos22=new Vector3 (-12.5f,0.18f,-2.8f);
			Vector3 pos33=new Vector3 (-10.3f,0.18f,4.37f);
			Vector3 pos55=new Vector3 (8.94f,0.18f,9.26f);
			Vector3 pos66=new Vector3 (-10.22f,0.18f,7.7f);
			Vector3 pos77=new Vector3 (8.9f,0.18f,2.1f);
			Vector3 pos88=new Vector3 (7.9f,0.18f,-10f);
			Vector3 pos98=new Vector3 (-3f,0.18f,15f);
			Instantiate (Resources.Load("p2"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p1"), pos66, Quaternion.identity);
			Instantiate (Resources.Load("p3"), pos98, Quaternion.identity);
			Instantiate (Resources.Load("p4"), pos98, Quaternion.identity);
			Instantiate (Resources.Load("p5"), pos98, Quaternion.identity);
			Instantiate (Resources.Load("p9"), pos55, Quaternion.identity);
			Instantiate (Resources.Load("p18"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p16"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p17"), pos88, Quaternion.identity);
			Instantiate (Resources.Load("p21"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("p22"), pos22, Quaternion.identity);
			Instantiate (Resources.Load("plan2"),new Vector3(-2f,28f,86f),Quaternion.identity);

			Vector3 pos3=new Vector3 (-21.88f,2.39f,20.7f);
			Instantiate (Resources.Load("track_map2"), pos3, Quaternion.identity);
			track_Ani.Play ("track_map2");
			Vector3 pos10=new Vector3 (-19.1f,1.6f,51.3f);
			Instantiate (Resources.Load("military_top"), pos10, Quaternion.identity);
			miliry_Ani.Play ("militry_animation");	
		}
	}
	/// <summary>
	/// Moves on to the level stored in "levecomplited" (map 1) or "levecomplited_map2" (map 2).
	/// Every stored value from 1 to 19 is written unchanged into "Level", and 20 writes 0, so
	/// finishing the last level starts over from the first. Any other value, including 0 for a
	/// missing key, matches no case, and the completion canvas then stays up. mission() is not
	/// called here, so nothing spawns until it runs.
	/// </summary>
	public void next(){
		if(PlayerPrefs.GetInt ("map")==1){
		int levecomplited=PlayerPrefs.GetInt ("levecomplited");
		switch(levecomplited){
		case 1:
			PlayerPrefs.SetInt ("Level", 1);
			// Save writes the new index to storage at once, unlike the unsaved SetInt calls in
			// mission and Update.
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			// Start shows the mission canvas with the new number (stored value 5 displays "6")
			// before br.Start runs.
			Start ();
			br.Start ();
			break;
		case 2:
			PlayerPrefs.SetInt ("Level", 2);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 3:
			PlayerPrefs.SetInt ("Level", 3);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 4:
			PlayerPrefs.SetInt ("Level", 4);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 5:
			PlayerPrefs.SetInt ("Level", 5);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 6:
			PlayerPrefs.SetInt ("Level", 6);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 7:
			PlayerPrefs.SetInt ("Level", 7);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 8:
			PlayerPrefs.SetInt ("Level", 8);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 9:
			PlayerPrefs.SetInt ("Level", 9);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 10:
			PlayerPrefs.SetInt ("Level", 10);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 11:
			PlayerPrefs.SetInt ("Level", 11);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 12:
			PlayerPrefs.SetInt ("Level", 12);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 13:
			PlayerPrefs.SetInt ("Level", 13);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 14:
			PlayerPrefs.SetInt ("Level", 14);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 15:
			PlayerPrefs.SetInt ("Level", 15);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 16:
			PlayerPrefs.SetInt ("Level", 16);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 17:
			PlayerPrefs.SetInt ("Level", 17);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 18:
			PlayerPrefs.SetInt ("Level", 18);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 19:
			PlayerPrefs.SetInt ("Level", 19);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		case 20:
			// Wraps around: after index 19 comes index 0.
			PlayerPrefs.SetInt ("Level", 0);
			PlayerPrefs.Save ();
			levelcomplite.active = false;
			Start ();
			br.Start ();
			break;
		}}
		else if(PlayerPrefs.GetInt ("map")==2){
			// Map 2 has its own completion key but writes the same "Level" key as map 1, so both
			// maps share one current index.
			int levecomplited=PlayerPrefs.GetInt ("levecomplited_map2");
			switch(levecomplited){
			case 1:
				PlayerPrefs.SetInt ("Level", 1);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 2:
				PlayerPrefs.SetInt ("Level", 2);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 3:
				PlayerPrefs.SetInt ("Level", 3);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 4:
				PlayerPrefs.SetInt ("Level", 4);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 5:
				PlayerPrefs.SetInt ("Level", 5);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 6:
				PlayerPrefs.SetInt ("Level", 6);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 7:
				PlayerPrefs.SetInt ("Level", 7);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 8:
				PlayerPrefs.SetInt ("Level", 8);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 9:
				PlayerPrefs.SetInt ("Level", 9);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 10:
				PlayerPrefs.SetInt ("Level", 10);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 11:
				PlayerPrefs.SetInt ("Level", 11);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 12:
				PlayerPrefs.SetInt ("Level", 12);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 13:
				PlayerPrefs.SetInt ("Level", 13);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 14:
				PlayerPrefs.SetInt ("Level", 14);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 15:
				PlayerPrefs.SetInt ("Level", 15);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 16:
				PlayerPrefs.SetInt ("Level", 16);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 17:
				PlayerPrefs.SetInt ("Level", 17);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 18:
				PlayerPrefs.SetInt ("Level", 18);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 19:
				PlayerPrefs.SetInt ("Level", 19);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
			case 20:
				PlayerPrefs.SetInt ("Level", 0);
				PlayerPrefs.Save ();
				levelcomplite.active = false;
				Start ();
				br.Start ();
				break;
		}}
	}
	/// <summary>
	/// Retries the current level. "Level" is left unchanged, so the next mission() rebuilds the
	/// same index and, for indices 0 and 10 to 19, re-arms its once-only extras. Nothing in this
	/// class removes objects spawned on the earlier attempt.
	/// </summary>
	public void miss_fail_restart(){
		levelfailed.active = false;
		Start ();
		br.Start ();
	}
	/// <summary>
	/// Same restart sequence as after a failure, starting from the completion canvas; "Level" is
	/// not advanced, so the completed level is replayed rather than the next one.
	/// </summary>
	public void mission_comp_restart(){

		levelcomplite.active = false;
		Start ();
		br.Start ();
	}
	/// <summary>
	/// Same restart sequence, starting from the pause canvas; Start also sets timeScale back to 1,
	/// so coroutines waiting on scaled time can run again.
	/// </summary>
	public void pause_canvas_restart(){

		pause_canvas.active = false;
		Start ();
		br.Start ();
	}
	/// <summary>
	/// Hands the fixed store-listing address to Application.OpenURL; nothing in the game's state
	/// changes.
	/// </summary>
	public void rateus()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_PACKAGE_ID");	}
	/// <summary>
	/// Opens a fixed developer-page address through Application.OpenURL; no PlayerPrefs key is
	/// touched.
	/// </summary>
	public void moreGame()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Dev+Team");	}
	/// <summary>
	/// Loads the scene named "splash" by name, so that scene has to be in the build's scene list.
	/// PlayerPrefs keys, including "Level" and "map", keep their values.
	/// </summary>
	public void home(){
		Application.LoadLevel ("splash");
	}
}
