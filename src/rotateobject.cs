using UnityEngine;

public class rotateobject : MonoBehaviour {

	private float speed=30f;
	private float speed1=25f;
	private float x=0;
	private float y=0;
	public float sensitivityX=5f;
	public float sensitivityY=5f;
	public bool invertX;
	public bool invertY;
	public Camera maincamera;
	private bool fire=false;
	private Rect myRect;
	private Rect myRect1;
	private Event e;
	private Event e1;

	void Update () {
		// Excluded corner zones: a small bottom-left box (1/30 of the screen each way) and a
		// bottom-right box (1/5 wide, 1/3.5 tall), where drags do not aim.
		float Width = Screen.width/30f;
		float Height = Screen.height/30f;
		myRect = new Rect(0,Screen.height-Height , Width, Height);

		float Width1 = Screen.width/5f;
		float Height1 = Screen.height/3.5f;
		myRect1 = new Rect(Screen.width-Width1, Screen.height-Height1, Width1, Height1);

		if(Input.touchCount>0){
		if(Input.GetTouch(0).phase==TouchPhase.Moved && !myRect.Contains(e.mousePosition)&&!myRect1.Contains(e1.mousePosition)){
				Vector2 torq = Input.GetTouch(0).deltaPosition;
				
				// Zoomed field-of-view values (30 or 15) use slower rotation for finer aiming; any
				// other value uses the normal speeds.
				if(maincamera.fieldOfView==30f || maincamera.fieldOfView==15f){
					
					speed=10f;speed1=8f;}
				else{				
					speed=30f;speed1=25f;
				}
				
				// Scaling by deltaTime keeps turn speed tied to time rather than frame rate.
				torq.y *= (Time.deltaTime);
				torq.x *= (Time.deltaTime);
				// Vertical drag pitches (negated so dragging up tilts up) and horizontal drag
				// yaws.
				transform.Rotate(-torq.y*speed1,torq.x*speed, 0);
				
		}}

		// With two touches, a held or moving first finger lets the second finger's drag aim too,
		// e.g. while the first finger fires.
		if(Input.touchCount>1)
		{if(Input.GetTouch(0).phase==TouchPhase.Stationary || Input.GetTouch(0).phase==TouchPhase.Moved ){
				if(Input.GetTouch(1).phase==TouchPhase.Moved){
					Vector2 torq = Input.GetTouch(1).deltaPosition;
					
					if(maincamera.fieldOfView==30f || maincamera.fieldOfView==15f){
						speed=10f;speed1=8f;}
					else{
						speed=30f;speed1=25f;
					}
					
					torq.y *= (Time.deltaTime);
					torq.x *= (Time.deltaTime);
					transform.Rotate(-torq.y*speed1,torq.x*speed, 0);
					
				}}}
		
	}
	// Event.current is there only during OnGUI; Update reads the last event kept here.
	void OnGUI(){
		e = Event.current;
		e1 = Event.current;
	}
}
