/*
 * A free-fly camera. W, S, A and D move it at speed units per second, and the arrow keys turn it
 * at rotateSpeed degrees per second, all scaled by the frame time.
 */
using UnityEngine;

public class TempCameraMove : MonoBehaviour 
{
	public float speed = 200f;
	public float rotateSpeed = 40f;
	
	void Start()
	{
		
	}
	
	void Update () 
	{
		// Movement uses world axes, so W always moves along world +Z whichever way the camera
		// faces.
		if (Input.GetKey("w")) 
			transform.Translate(Vector3.forward * speed * Time.deltaTime, Space.World);
		if (Input.GetKey("s")) 
			transform.Translate(Vector3.back * speed * Time.deltaTime, Space.World);
		if(Input.GetKey("a")) 
			transform.Translate(Vector3.left * speed * Time.deltaTime, Space.World);
		if(Input.GetKey("d")) 
			transform.Translate(Vector3.right * speed * Time.deltaTime, Space.World);		

		// Up and down arrows pitch about the world X axis, while left and right yaw about the
		// camera's own up axis.
		if (Input.GetKey(KeyCode.UpArrow)) 
			transform.Rotate(Vector3.left * rotateSpeed * Time.deltaTime, Space.World);
		if (Input.GetKey(KeyCode.DownArrow)) 
			transform.Rotate(Vector3.right * rotateSpeed * Time.deltaTime, Space.World);
		if(Input.GetKey(KeyCode.LeftArrow)) 
			transform.Rotate(Vector3.down * rotateSpeed * Time.deltaTime, Space.Self);
		if(Input.GetKey(KeyCode.RightArrow)) 
			transform.Rotate(Vector3.up * rotateSpeed * Time.deltaTime, Space.Self);
	}
}
