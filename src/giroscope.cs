/*
 * Turns the phone's gyroscope attitude into this object's rotation each frame and publishes its
 * Euler angles in the static rotX and rotY. Its static flags are shared with other scripts: while
 * cat_active is set and nashel is clear, a random 10 to 30 second timer counts down and then
 * places one cat, and a ball is placed whenever poket_ball_spawn_active is set. The ball count
 * starts from the saved preferences, or 10, and is drawn as a label unless the intro or a catch is
 * showing.
 */
using UnityEngine;

public class giroscope : MonoBehaviour 
{
	public GameObject cat;
	public GameObject poket_ball;

	public static int poketball;
	public static bool cat_active;
	public static bool menu_collection;
	public static float rotX;
	public static float rotY;
	public static bool nashel;
	public static float timein;
	public static bool poket_ball_spawn_active;

	void Start ()
	{
		Input.gyro.enabled = true;

		if (PlayerPrefs.HasKey("poketballs"))
		{
			poketball = (int)PlayerPrefs.GetFloat("poketballs");
		}
		else
		{
			poketball = 10;
		}

		cat_active = true;
		nashel = false;
		poket_ball_spawn_active = true;
		timein = Random.Range(10f, 30f);
	}

	void Update () 
	{
		if (camera_view1.gyro_support)
		{
			Quaternion attitude = Input.gyro.attitude;
			transform.rotation = Quaternion.Euler(90, 0, 0) * new Quaternion(attitude.x, attitude.y, -attitude.z, -attitude.w);
			Vector3 angles = transform.rotation.eulerAngles;
			rotX = angles.x;
			rotY = angles.y;
		}

		if (cat_active & !nashel)
		{
			timein -= Time.deltaTime;

			if (timein <= 0)
			{
				// The int overload of Range excludes its upper bound, so cat_find is saved as a
				// whole number from 1 to 12.
				PlayerPrefs.SetFloat("cat_find", Random.Range(1, 13));
				Instantiate(cat, transform.position, Quaternion.Euler(Random.Range(0f, 30f), Random.Range(0f, 360f), 0));
				cat_active = false;
				nashel = true;
				timein = Random.Range(10f, 30f);
			}
		}

		if (poket_ball_spawn_active)
		{
			Instantiate(poket_ball, transform.position, Quaternion.Euler(45, Random.Range(0f, 360f), 0));
			poket_ball_spawn_active = false;
		}
	}

	void OnGUI ()
	{
		if (!intro.start_intro & !ball_script.caught_cat)
		{
			GUI.skin.label.alignment = TextAnchor.UpperLeft;
			GUI.skin.label.fontSize = Screen.width / 12;
			GUI.skin.label.normal.textColor = Color.white;
			GUI.Label (new Rect (Screen.width / 20, Screen.height / 30, Screen.width / 2, Screen.height / 15), poketball.ToString());
		}
	}
}
