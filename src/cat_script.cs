/*
 * While the static mydeath flag is set, this object shrinks to zero over 1.5 seconds; once
 * giroscope.cat_active is true, the flag is cleared and the object is destroyed.
 */
using UnityEngine;

public class cat_script : MonoBehaviour 
{
	public static bool mydeath;
	private float size;

	void Start ()
	{
		size = 1;
	}

	void Update () 
	{
		if (mydeath)
		{
			size -= Time.deltaTime / 1.5f;

			if (size < 0)
			{
				size = 0;
			}

			transform.localScale = new Vector3(size, size, size);

			if (giroscope.cat_active)
			{
				mydeath = false;
				Destroy(this.gameObject);
			}
		}
	}
}
