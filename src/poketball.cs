/*
 * Counts down a ten-second life, flickers the ball off and on during the last three seconds, then
 * destroys itself; clicking it first adds one to the static giroscope.poketball count, saves it,
 * plays the blink sound, and both paths set the spawn flag again.
 */
using UnityEngine;

public class poketball : MonoBehaviour 
{
	public GameObject ball;
	private GameObject maincamera;
	
	public AudioClip blink;
	
	private float lifetime;
	
		
	// Use this for initialization
	void Start () 
	{
		maincamera = GameObject.Find("Main Camera");
		
		lifetime = 10f; 
	}
	
	// Update is called once per frame
	void Update () 
	{	
		
		lifetime -= Time.deltaTime;
		
		// The later checks override the earlier ones in each frame. At 1.9 only the 2f check hides
		// the ball, but at 1.5 the 1.8f check shows it again.
		if (lifetime <= 3f)
		{	
			ball.active = false;
		}
		
		if (lifetime <= 2.8f)
		{	
			ball.active = true;
		}
		
		if (lifetime <= 2f)
		{	
			ball.active = false;
		}
		
		if (lifetime <= 1.8f)
		{	
			ball.active = true;
		}
		
		if (lifetime <= 1f)
		{	
			ball.active = false;
		}
		
		if (lifetime <= 0.8f)
		{	
			ball.active = true;
		}

		
		if (lifetime <= 0f)
		{
			giroscope.poket_ball_spawn_active = true;
			Destroy(this.gameObject);
		}
	}
	
	void OnMouseDown()
	{
		giroscope.poketball++;
		// The count is written to PlayerPrefs on each click.
		PlayerPrefs.SetFloat("poketballs", giroscope.poketball);
		maincamera.audio.clip = blink;
		maincamera.audio.Play();
		
		giroscope.poket_ball_spawn_active = true;
		Destroy(this.gameObject);
	}
}
