/*
 * In the editor, draws white gizmo lines joining this object's descendant transforms, in the order
 * GetComponentsInChildren returns them. The list is rebuilt on every draw.
 */
using UnityEngine;
using System.Collections.Generic;

public class Resetpoints : MonoBehaviour 
{
	
	private List<Transform> path;
	private Color rayColor = Color.white;
	
	void OnDrawGizmos()
	{
		Gizmos.color = rayColor;
		Transform[] pathTransforms = transform.GetComponentsInChildren<Transform>();
		path = new List<Transform>();
		
		
		foreach(Transform path_object in pathTransforms)
		{
			// GetComponentsInChildren includes the root transform itself, so it is skipped to
			// leave only the path points.
			if(path_object != transform)
			{
				path.Add(path_object);
			}
		}
		
		// Index 0 only provides a start point. With three points, two lines and two wire spheres
		// are drawn, and the first point gets no sphere.
		for(int i = 0; i < path.Count; i++)
		{
			Vector3 position = path[i].position;
			Vector3 prev_pos;
			
			if(i > 0)
			{
				prev_pos = path[i - 1].position;
				Gizmos.DrawLine(prev_pos,position);
				Gizmos.DrawWireSphere(position,0.6f);
			}
		}
	}
}
