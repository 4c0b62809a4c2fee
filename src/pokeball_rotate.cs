/*
 * Spins the object about Y and Z at speedy and speedz degrees per second.
 */
using UnityEngine;

public class pokeball_rotate : MonoBehaviour 
{
	public float speedy;
	public float speedz;

	private float rotatey;
	private float rotatez;
	
	void Start ()
	{

	}

	void Update () 
	{
		rotatey = rotatey + speedy * Time.deltaTime;
		
		rotatez = rotatez + speedz * Time.deltaTime;

		// Replaces the whole rotation each frame, keeping X at zero.
		transform.rotation = Quaternion.Euler (0, rotatey, rotatez);
	}
}
