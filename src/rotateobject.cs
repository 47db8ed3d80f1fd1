/*
 * Rotates this object from touch drags each frame, skipping first-finger drags when the last GUI
 * event position, kept by OnGUI, lies in a bottom-left or bottom-right screen zone.
 */
using UnityEngine;

public class rotateobject : MonoBehaviour {

	private float yawSpeed=30f;
	private float pitchSpeed=25f;
	private float x=0;
	private float y=0;
	public float sensitivityX=5f;
	public float sensitivityY=5f;
	public bool invertX;
	public bool invertY;
	public Camera maincamera;
	private bool fire=false;
	private Rect leftCorner;
	private Rect rightCorner;
	private Event e;

	void Update () {
		// Zones are rebuilt each frame from screen size: left is 1/30 of each side, right a fifth
		// of width by 1/3.5 of height, so 36x24 and about 216x206 px on 1080x720.
		float leftWidth = Screen.width/30f;
		float leftHeight = Screen.height/30f;
		leftCorner = new Rect(0,Screen.height-leftHeight , leftWidth, leftHeight);

		float rightWidth = Screen.width/5f;
		float rightHeight = Screen.height/3.5f;
		rightCorner = new Rect(Screen.width-rightWidth, Screen.height-rightHeight, rightWidth, rightHeight);

		if(Input.touchCount>0){
		if(Input.GetTouch(0).phase==TouchPhase.Moved && !leftCorner.Contains(e.mousePosition)&&!rightCorner.Contains(e.mousePosition)){
				Vector2 drag = Input.GetTouch(0).deltaPosition;
				
				// Exact float match: a field of view of 30 or 15 picks the slower 10/8 speeds, any
				// other value 30/25.
				if(maincamera.fieldOfView==30f || maincamera.fieldOfView==15f){
					
					yawSpeed=10f;pitchSpeed=8f;}
				else{				
					yawSpeed=30f;pitchSpeed=25f;
				}
				
				drag.y *= (Time.deltaTime);
				drag.x *= (Time.deltaTime);
				transform.Rotate(-drag.y*pitchSpeed,drag.x*yawSpeed, 0);
				
		}}

		// A second finger's drag also rotates, with no zone check; if both fingers move, both
		// rotations apply in the same frame.
		if(Input.touchCount>1)
		{if(Input.GetTouch(0).phase==TouchPhase.Stationary || Input.GetTouch(0).phase==TouchPhase.Moved ){
				if(Input.GetTouch(1).phase==TouchPhase.Moved){
					Vector2 drag = Input.GetTouch(1).deltaPosition;
					
					if(maincamera.fieldOfView==30f || maincamera.fieldOfView==15f){
						yawSpeed=10f;pitchSpeed=8f;}
					else{
						yawSpeed=30f;pitchSpeed=25f;
					}
					
					drag.y *= (Time.deltaTime);
					drag.x *= (Time.deltaTime);
					transform.Rotate(-drag.y*pitchSpeed,drag.x*yawSpeed, 0);
					
				}}}
		
	}
	// Event.current is there only during OnGUI; Update reads the last event kept here.
	void OnGUI(){
		e = Event.current;
	}
}
