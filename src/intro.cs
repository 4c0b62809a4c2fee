/*
 * Shows a paused intro screen on first launch, in Russian or English, until the start button
 * dismisses it. Start stores the system-language choice and raises start_intro only when the
 * "intro" key is missing. While start_intro is set, Update reactivates the canvas, holds time at
 * zero and rewrites every text each frame. button_start resumes time and saves the key, so later
 * launches skip the intro.
 */
using UnityEngine;
using UnityEngine.UI;

public class intro : MonoBehaviour 
{
	public GameObject maincamera;
	public AudioClip click;
	public static bool start_intro;
	/// <summary>
	/// 1 selects Russian text and any other value selects English.
	/// </summary>
	private float language_nomber;
	public GameObject intro_canvas;

	public Text text_welcome;
	public Text text_center;
	public Text text_gyro_support;
	public Text text_start;

	public Image img_support;
	public Sprite support_yes;
	public Sprite support_no;

	void Start ()
	{
		if (Application.systemLanguage == SystemLanguage.Russian)
		{
			language_nomber = 1;
			// Overwritten on every launch, so Update reads back the value chosen here.
			PlayerPrefs.SetFloat("language",1);
		}
		else
		{
			language_nomber = 0;
			PlayerPrefs.SetFloat("language",0);
		}

		// Only the key's presence matters, not its value.
		if (PlayerPrefs.HasKey("intro"))
		{
			start_intro = false;
		}
		else
		{
			start_intro = true;
		}
	}
	
	void Update () 
	{
		if (start_intro)
		{
			intro_canvas.SetActive(true);
			// Stays at 0 until button_start sets it back to 1.
			Time.timeScale = 0;

			if (PlayerPrefs.HasKey("language"))
			{
				language_nomber = PlayerPrefs.GetFloat("language");
			}

			if (language_nomber == 1)
			{
				text_welcome.text = "Добро пожаловать в игру Pocket Cats GO!";
				text_center.text = "Твоя задача найти всех котиков, которые прячутся в реальном мире. Используй камеру твоего смартфона и встроенный радар. Как только ты встретишь кошку, прицелься камерой и нажми Покеболл, чтобы поймать её. Тсс... кажется радар кого-то заметил...";
				text_start.text = "Начать";
			}
			else
			{
				text_welcome.text = "Welcome to the game Pocket Cats GO!";
				text_center.text = "Your task is to find all the cats that are hiding in the real world. Use your smartphone's camera and built-in radar. Once you meet the cat, aiming camera and activate Pokeball to catch his. Shh... it seems the radar someone noticed...";
				text_start.text = "Start";
			}

			// One flag picks both the sprite and the message about the gyroscope.
			if (camera_view1.gyro_support)
			{
				img_support.sprite = support_yes;

				if (language_nomber == 1)
				{
					text_gyro_support.text = "На вашем устройстве есть гироскоп! Виртуальная реальность включена";
				}
				else
				{
					text_gyro_support.text = "Your device have a gyroscope! Virtual reality enabled";
				}
			}
			else
			{
				img_support.sprite = support_no;

				if (language_nomber == 1)
				{
					text_gyro_support.text = "На вашем устройстве отсутствует гироскоп, виртуальная реальность будет упрощена";
				}
				else
				{
					text_gyro_support.text = "There is no gyroscope on your device, virtual reality will be simplified";
				}
			}

		}
	}

	public void button_start()
	{
		Time.timeScale = 1;
		giroscope.timein = 9;
		PlayerPrefs.SetFloat("intro",1);
		maincamera.audio.clip = click;
		maincamera.audio.Play();
		intro_canvas.SetActive(false);
		// Without clearing this, Update would reactivate the canvas and zero timeScale again on
		// the next frame.
		start_intro = false;
	}
}
