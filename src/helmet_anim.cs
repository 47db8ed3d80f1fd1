/*
 * Switches between two helmet panels: each arrow plays the matching open and close animations,
 * disables itself and enables the other, and left starts disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class helmet_anim : MonoBehaviour {
	public GameObject p1;
	public GameObject p2;
	public Button r;
	public Button l;
	void Start () {
		l.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void r_butt(){
		p1.animation.Play ("hp1_close");
		p2.animation.Play ("hp2_open");
		r.enabled = false;
		l.enabled = true;
	}
	public void l_butt(){
		p1.animation.Play ("hp1_open");
		p2.animation.Play ("hp2_close");
		r.enabled = true;
		l.enabled = false;
	}

}
