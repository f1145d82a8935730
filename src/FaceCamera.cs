/*
 * Every late update, turns the object toward the main camera, using the camera's inverted up
 * vector.
 */
using UnityEngine;

public class FaceCamera : MonoBehaviour
{
	void LateUpdate()
	{
		if( Camera.main )
		{
			transform.LookAt(Camera.main.transform.position, -Camera.main.transform.up);
		}
	}
}
