/*
 * Runs the throw-ball control for a cat-catching view. On each GUI pass it uses gyroscope angles
 * to decide whether the player is aiming at the object tagged "cats", spins the ball and draws the
 * throw button. A press starts two timers that Update runs down: 3.5 seconds of held aim, then 1.5
 * more seconds. After that a ball is spent and the static caught_cat flag switches the GUI to a
 * full-screen result card. The card pauses time, reads the language and found-cat number from
 * PlayerPrefs, and its button records the cat, resumes time and shows an interstitial. State
 * passes to other scripts through static fields on giroscope, cat_script, intro and camera_view1,
 * and through this class's own two static flags.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs an AudioSource on the same GameObject, because both Update and OnGUI play and stop clips
/// through its audio property.
/// </summary>
public class ball_script : MonoBehaviour {
	public GameObject maincamera;
	/// <summary>
	/// OnGUI overwrites this with the object found by the "cats" tag on every gyroscope aiming
	/// pass, so a value set in the inspector is replaced there.
	/// </summary>
	public GameObject currect_cat;
	/// <summary>
	/// Visible only while a throw is running; Start, the off-target branch and the end of aim time
	/// all hide it.
	/// </summary>
	public GameObject ray_effect;
	/// <summary>
	/// Radar marker that OnGUI switches on and yaws by the aim error on each aiming pass.
	/// </summary>
	public GameObject targetpoint_on_radar;
	/// <summary>
	/// Hidden while a throw runs or the result card is up, and shown again when aim is lost or the
	/// card is closed.
	/// </summary>
	public GameObject button_menu;
	public Texture2D button_ball;
	/// <summary>
	/// Recomputed on every aiming pass of OnGUI; Update cancels a running throw on the first frame
	/// this is false.
	/// </summary>
	public bool see_on_cat;
	public Texture2D background;
	public Texture2D button1;
	/// <summary>
	/// cat01 through cat12 are drawn on the result card for found-cat numbers 1 through 12.
	/// </summary>
	public Texture2D cat01;
	public Texture2D cat02;
	public Texture2D cat03;
	public Texture2D cat04;
	public Texture2D cat05;
	public Texture2D cat06;
	public Texture2D cat07;
	public Texture2D cat08;
	public Texture2D cat09;
	public Texture2D cat10;
	public Texture2D cat11;
	public Texture2D cat12;
	/// <summary>
	/// boost plays when a throw starts; error plays when the button is pressed while a throw is not
	/// allowed.
	/// </summary>
	public AudioClip boost;
	public AudioClip error;
	/// <summary>
	/// Ball spin in degrees per second: 30 while idle or off target, 350 during a throw, 50 after a
	/// catch.
	/// </summary>
	private float spin_speed;
	/// <summary>
	/// Accumulated yaw of the ball; it is never wrapped and keeps growing as the ball spins.
	/// </summary>
	private float rotate_y;
	/// <summary>
	/// Seconds of held aim left before the cat is marked dead. It is set to 3.5 on a press and held
	/// at 3.5 while aim is off.
	/// </summary>
	private float timetodeath;
	/// <summary>
	/// Extra seconds after aim time ends before the catch completes. It is set to 1.5 and counts
	/// down only while timewait is true.
	/// </summary>
	private float timetowait;
	/// <summary>
	/// Read from the language key: 1 selects Russian text and any other value English. It stays 0,
	/// and so English, while the key is absent.
	/// </summary>
	private float language_nomber;
	/// <summary>
	/// Read from cat_find; a value from 1 to 12 picks which cat the result card shows.
	/// </summary>
	private float cat_nomber;
	/// <summary>
	/// Static, so other scripts can see a throw in progress. It is true from the press until the
	/// catch completes or aim is lost.
	/// </summary>
	public static bool button_ball_press;
	/// <summary>
	/// Set once aim time runs out; it gates the countdown of timetowait.
	/// </summary>
	private bool timewait;
	/// <summary>
	/// Static flag for the result card. It is raised when a catch completes and cleared only by the
	/// card's button.
	/// </summary>
	public static bool caught_cat;
	/// <summary>
	/// Cooldown for stopping the audio source. Update counts it down and adds 2 seconds each time
	/// it stops the sound.
	/// </summary>
	private float time_out_nosound;
	/// <summary>
	/// Request to stop the sound. It is raised on every GUI pass while off target and cleared when
	/// Update performs the stop or a throw starts.
	/// </summary>
	private bool time_pause_sound;

	void Start() {
		// _get may return null; then no handler is attached and the rest of Start still runs.
		AdmobVNTIS_Interstitial shower = AdmobVNTIS_Interstitial._get();
		if (shower!=null){
			// Subscribes the handler at the end of this class to the interstitial's opened event.
			shower.OnAdOpened += callThisMethodWhenAdOpened;
		}
		// The statics are reset here because static fields outlive this component. Without the
		// reset, a reloaded scene could begin mid-throw or on the result card.
		spin_speed = 30;
		time_out_nosound = 0;
		button_ball_press = false;
		caught_cat = false;
		ray_effect.active = false;
		targetpoint_on_radar.SetActive (false);
	}

	void Update () {
		// The >= 0 guard lets the value drop just below zero once and then stop, so it does not
		// keep falling while idle.
		if(time_out_nosound >= 0){
			time_out_nosound -= Time.deltaTime;
		}
		// Stops the audio at most once per cooldown. With the timer near 0, a request stops the
		// sound and pushes the timer near 2. Later requests then wait until it has counted back
		// down to 0.1, about 1.9 seconds.
		if(time_pause_sound & time_out_nosound <= 0.1f){
			time_out_nosound += 2.0f;
			gameObject.audio.Stop();
			time_pause_sound = false;
		}
		// Aim time drains only while the cat stays in view.
		if(button_ball_press){
			if(see_on_cat){
				timetodeath -= Time.deltaTime;
			}else{
				// Losing sight for one frame drops the press. timetodeath is not refilled here;
				// OnGUI's off-target branch refills it in the same frame, since Update runs before
				// OnGUI.
				button_ball_press = false;

			}
		}
		if(timewait){
			timetowait -= Time.deltaTime;
		}
		// Reached once 3.5 seconds of steady aim have elapsed. It runs again on every frame of the
		// wait, re-marking the cat and re-hiding the ray and radar marker.
		if(timetodeath <= 0 & button_ball_press){
			cat_script.mydeath = true;
			targetpoint_on_radar.SetActive (false);
			ray_effect.active = false;
			// timewait stays true until the catch completes, so the 1.5-second wait counts down
			// only after aim time is used up.
			timewait = true;
		}
		// Completes the catch 1.5 seconds after aim time ends, provided the press was never
		// dropped. Example: a press at t=0 with steady aim marks the cat at t=3.5 and finishes the
		// catch at t=5.0.
		if(timetodeath <= 0 & timetowait <= 0 & button_ball_press & timewait){
			// Spends a ball and sets cat_active, which switches OnGUI to the branch where the
			// button only plays the error sound.
			giroscope.poketball -= 1;
			giroscope.cat_active = true;
			spin_speed = 50;
			// Resets the ball's orientation. rotate_y keeps its old value, so the spin resumes
			// from the previous angle on the next aiming pass.
			transform.localRotation = Quaternion.identity;
			button_ball_press = false;
			timewait = false;
			// Raising caught_cat makes the next OnGUI pass draw the result card and set timeScale
			// to 0.
			caught_cat = true;
		}
	}

	void OnGUI(){
		// While cat_active is true, no aiming or throwing happens. The button appears only when no
		// collection menu, result card or intro is showing, and pressing it just plays the error
		// clip.
		if (giroscope.cat_active) {
			if (giroscope.cat_active & !giroscope.menu_collection & !caught_cat & !intro.start_intro && GUI.Button (new Rect (Screen.width / 2 - Screen.width / 7 / 2, Screen.height - Screen.width / 5, Screen.width / 7, Screen.width / 7), button_ball,string.Empty)) {
				audio.clip = error;
				audio.Play ();
			}
		} else {
						
						// With gyro support, aim is judged against the cat's current rotation;
						// without it the player always counts as on target.
						if (camera_view1.gyro_support) {
								// Looked up on every aiming pass rather than cached.
								currect_cat = GameObject.FindGameObjectWithTag ("cats");
								Vector3 cat_angles = currect_cat.transform.rotation.eulerAngles;
								// On target means gyro yaw within 8 degrees either side of the
								// cat's yaw, and gyro pitch 3 to 25 degrees above the cat's pitch,
								// with the cat's pitch at most 60. Example: a cat at x=10, y=100
								// accepts rotY from 92 to 108 and rotX from 13 to 35. eulerAngles
								// reports each angle in the 0 to 360 range.
								if (giroscope.rotY <= cat_angles.y + 8 & giroscope.rotY >= cat_angles.y - 8 & giroscope.rotX <= cat_angles.x + 25 & giroscope.rotX >= cat_angles.x + 3 & cat_angles.x <= 60) {
										see_on_cat = true;
								} else {
										see_on_cat = false;
								}
				targetpoint_on_radar.SetActive (true);
				// The marker lies flat (x=90) and is yawed by the negated aim error. Example: gyro
				// yaw 120 against cat yaw 100 gives -20 degrees.
				targetpoint_on_radar.transform.localRotation = Quaternion.Euler (90, (giroscope.rotY - cat_angles.y) * -1, 0);
						} else {
				see_on_cat = true;
				targetpoint_on_radar.SetActive (true);
				// Without a gyroscope the marker points straight ahead, because there is no aim
				// error to show.
				targetpoint_on_radar.transform.localRotation = Quaternion.Euler (90, 0, 0);
						}
			// The spin advances on every OnGUI call, and Unity can call OnGUI several times per
			// frame, so the visible rate depends on how many GUI events arrive.
			rotate_y += spin_speed * Time.deltaTime;
			transform.rotation = Quaternion.Euler(0,rotate_y,0);
			// No button is drawn while a throw runs, so a second press cannot start another throw.
			if(!button_ball_press){
				// A throw needs the cat in view and the collection menu closed.
				if (see_on_cat & !giroscope.menu_collection) {
					// Square button W/7 wide, centred horizontally, its top W/5 above the bottom
					// edge. With integer division on 1080x1920 it is 154 wide at x=463, y=1704.
					if(GUI.Button (new Rect (Screen.width / 2 - Screen.width / 7 / 2, Screen.height - Screen.width / 5, Screen.width / 7, Screen.width / 7), button_ball,string.Empty)) {
						button_menu.SetActive (false);
						ray_effect.active = true;
						// Saves the ball count as it stands before this throw; Update decrements
						// it only when the catch completes.
						PlayerPrefs.SetFloat ("poketballs", giroscope.poketball);
						spin_speed = 350;
						// Both timers start full: 3.5 seconds of aim followed by 1.5 seconds of
						// wait.
						timetodeath = 3.5f;
						timetowait = 1.5f;
						button_ball_press = true;
						// Clears any pending stop request so Update does not stop the boost clip
						// that starts next.
						time_pause_sound = false;
						audio.clip = boost;
						audio.Play ();
					}
				} else {
					// Runs on every pass while off target or while the collection menu is open,
					// and keeps resetting the throw state to idle.
					button_menu.SetActive (true);
					ray_effect.active = false;
					spin_speed = 30;
					timetodeath = 3.5f;
					timetowait = 1.5f;
					// Asks Update to stop whatever is playing, subject to its cooldown.
					time_pause_sound = true;
					// Same rectangle as the throw button, but pressing it only plays the error
					// clip.
					if(GUI.Button (new Rect (Screen.width / 2 - Screen.width / 7 / 2, Screen.height - Screen.width / 5, Screen.width / 7, Screen.width / 7), button_ball,string.Empty)) {
						audio.clip = error;
						audio.Play ();
					}
				}
			}
		}
		// Result card. It is drawn in the same pass after the aiming code, which has already
		// switched to the cat_active branch by the time this flag is raised.
		if (caught_cat) {
			
			// timeScale 0 makes Time.deltaTime 0. That freezes every timer in Update and the spin
			// in OnGUI until the card's button restores it.
			Time.timeScale = 0;
			button_menu.SetActive(false);
			// GUI.skin is shared, so font size and colours set here carry into later passes. Each
			// pass therefore sets them again before drawing.
			GUI.skin.label.alignment = TextAnchor.UpperCenter;
			GUI.skin.label.fontSize = Screen.width / 12;
			GUI.skin.label.normal.textColor = Color.white;
			// Both keys are read on every pass; a missing key leaves the field with its previous
			// value.
			if (PlayerPrefs.HasKey ("language")) {
				language_nomber = PlayerPrefs.GetFloat ("language");
			}
			if (PlayerPrefs.HasKey ("cat_find")) {
				cat_nomber = PlayerPrefs.GetFloat ("cat_find");
			}
			// Covers the whole screen so the aiming view is hidden behind the card.
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), background);
			// Heading box W/2 wide, centred, with its top at H/15.
			if (language_nomber == 1) {
				GUI.Label (new Rect (Screen.width/2-Screen.width/2/2, Screen.height / 15,Screen.width/2,Screen.height/15), "Вы поймали");
			} else {
				GUI.Label (new Rect (Screen.width/2-Screen.width/2/2, Screen.height / 15,Screen.width/2,Screen.height/15), "You found");
			}
			GUI.skin.label.normal.textColor = Color.white;
			// Each cat number from 1 to 12 has its own block with the same layout. Any other
			// number draws only the background and heading with no button, so the card stays up
			// with time frozen.
			if(cat_nomber==1){
				// Picture: a W/2 square at a quarter of the width, top at H/6. On 1080x1920 it is
				// 540 square at (270, 320).
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat01);
				// Name font is W/15, which is 72 on a 1080-wide screen.
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					// Name label W/1.5 wide and centred. On 1080x1920 it is 720 wide from x=180,
					// with its top at H/1.95, about 985.
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Рыжик");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Ginger");
				}
				// Description font is W/23, which is 46 at 1080 wide through integer division.
				GUI.skin.label.fontSize = Screen.width/23;
					if (language_nomber == 1) {
					// Description box W/1.1 wide and W/1.3 tall, centred, top at H/1.7. On
					// 1080x1920 that is about 982 by 831 from x≈49, y≈1129.
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Рыжик старается соответствовать своему цвету - цвету короля зверей. Он слишком серьезен, чтобы заниматься играми и шалостями. Однако проявляет заинтересованность во всем, особенно в вопросах угощений.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"Ginger tries to match its color - the color of the king of beasts. He is too serious to deal with games and pranks. " +
						"However, it is interested in everything, especially on the issues of sweets.");
				}
				// Status line uses a smaller blue font. The blue stays in the shared skin until
				// line-drawing code sets white again on the next pass.
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				// The key is checked before the button below writes it. The first catch of this
				// cat reads as newly added and later catches as already in the collection.
				if(PlayerPrefs.HasKey("cat_save_01")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				// Continue button: a W/2 square whose top is at H/1.2. Pressing it stores the cat,
				// clears caught_cat, resumes time, restores the menu, clears giroscope.nashel and
				// asks the interstitial wrapper to show an ad.
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					// The stored value is 1; only the key's presence is tested above.
					PlayerPrefs.SetFloat("cat_save_01", 1);
					caught_cat = false;
					// Without this, timeScale would stay 0 and Update's timers and the ball spin
					// would remain frozen after the card closes.
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 2 uses texture cat02 and key cat_save_02; its layout and button behave as for
			// cat 1.
			if(cat_nomber==2){
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat02);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Маленький Тигруля");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Little Tiger");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Это маленькое чудо принесет в вашу жизнь много радости. Этот озорной и мурчащий комочек счастья не даст вам заскучать. Отличительная особенность - игры и погони за клубком.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"It is a small miracle in your life will bring a lot of joy. This heat and purred lump of happiness will not let you get bored. " +
						"A distinctive feature - the game and chasing a ball.");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				// Status for cat 2 depends only on whether cat_save_02 already exists.
				if(PlayerPrefs.HasKey("cat_save_02")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_02", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 3 uses texture cat03 and key cat_save_03, with the same rectangles and font
			// sizes as cat 1.
			if(cat_nomber==3){
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat03);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Крошка Мяус");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Little Myaus");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Откуда в маленьком котёнке может быть столько энергии? Крошка Мяус все время проводит в активных играх со всем, что плохо лежит. Любит играть с щенками, спать в шляпах и кататься на черепахах.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"From a small kitten can be so much energy? Little Myaus all the time spent in active games with all the things that are unstable. " +
						"He likes to play with the puppies, sleeping in hats and ride on the turtles.");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				if(PlayerPrefs.HasKey("cat_save_03")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				// Closing the card for cat 3 writes cat_save_03 before resuming time and showing
				// the ad.
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_03", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 4 uses texture cat04 and key cat_save_04. Its Russian description is split into
			// two concatenated literals, which join into one string.
			if(cat_nomber==4){
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat04);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Шульц");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Schulz");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Кот из благородной породы - Шульц, считает себя верхом интелегенции. Можете не ждать от него ласки и игр. " +
					"Он с возмущением смотрит на происходящее вокруг него легкомыслие и беспечность.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"Cat of the noble breed - Schultz, considers himself top intellectuals. Can not wait for him petting and games. " +
						"He angrily looks at what is happening around him frivolity and carelessness.");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				if(PlayerPrefs.HasKey("cat_save_04")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_04", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 5 uses texture cat05 and key cat_save_05. Its longer name still has to fit the
			// W/1.5-wide name box at font W/15.
			if(cat_nomber==5){
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat05);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Коготь, душитель мышей");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Claw, strangler mice");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Матёрый уличный кот, познавший жизнь с самого низа, давно позабыл свое имя, но зато у него есть заслуженная кличка. Пользуется большим "+
						"авторитетом на улицах и возглавляет банду бездомных котов.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"Hardened street cat who knows the life from the bottom, long ago forgotten his name, but he has a well-deserved nickname. " +
						"It enjoys great prestige in the streets and headed a gang of homeless cats.");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				if(PlayerPrefs.HasKey("cat_save_05")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_05", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 6 uses texture cat06 and key cat_save_06; its layout and closing steps match cat
			// 1.
			if(cat_nomber==6){
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat06);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Маленький Юджин");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Little Eugene");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Юный Юджин не блещет умом и кошачей ловкостью. Нередко получает тапком за свои шалости. Но его взгляд "+
					"говорит сам за себя - он не остановится не перед чем.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"Young Eugene does not possess intelligence and feline agility. Often he gets slippers for his pranks. But his sight speaks for itself - " +
						"it does not stop at nothing.");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				if(PlayerPrefs.HasKey("cat_save_06")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_06", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 7 uses texture cat07 and key cat_save_07.
			if(cat_nomber==7){
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat07);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Уголёк");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Coal-Kitten");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Плохая примета, когда черная кошка перебегает вам дорогу. Люди кидают палки и камни в Уголька, когда его видят. Но ведь он же не виноват, " +
						"что родился черным. Найдется ли в вашем сердце немного теплоты, чтобы пожалеть его?");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"Bad sign when a black cat runs across your path. People throw sticks and stones in the Coal Kitten when it is seen. But it's not my fault that I was born black." +
						" Will there be in your heart a little bit of warmth, to feel sorry for him?");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				if(PlayerPrefs.HasKey("cat_save_07")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				// Closing the card for cat 7 writes cat_save_07, so a later catch of this cat
				// shows the already-collected status.
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_07", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 8 uses texture cat08 and key cat_save_08, with the same layout as the other
			// cats.
			if(cat_nomber==8){
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat08);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Сирота Тим");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Orphan Tim");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"С грустью и завистью смотрит на счастливых домашних животных. Тима выбросили на улицу, когда он был еще совсем маленьким и теперь он живет " +
						"в кошачьем приюте. Мечтает о хозяине и с надеждой смотрит на, проходящих мимо, людей.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"With sadness and envy looking at a happy pet. Tim thrown into the street, when he was very young and now he lives in a cat shelter. " +
						"He dreams about the host and looked forward to the people passing by.");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				if(PlayerPrefs.HasKey("cat_save_08")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_08", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 9 uses texture cat09 and key cat_save_09; its description is a single literal in
			// each language.
			if(cat_nomber==9){
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat09);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Любопытный Пик");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Curious Peak");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Этот котёнок не только любопытный, но ещё и дружелюбный. Похоже, он только что нашёл себе хозяина.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"This kitten is not only interesting, but also friendly. It looks like he just found a host.");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				if(PlayerPrefs.HasKey("cat_save_09")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_09", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 10 uses texture cat10 and key cat_save_10. Its picture rectangle is written
			// without spaces but has the same values as the other cats.
			if(cat_nomber==10){
				GUI.DrawTexture (new Rect (Screen.width /4, Screen.height/6,Screen.width/2, Screen.width/2), cat10);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Вялый Барсик");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Sluggish Barsik");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Лень это привычка отдыхать до того, как ты устанешь. Прожив всю свою жизнь в теплой и уютной квартире, вялый Барсик ниразу не исполнил " +
						"свой кошачий долг: не поймал ни одну мышь.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"Laziness is a habit to rest before you get tired. Having lived all his life in a warm and cozy apartment, sluggish Barsik nirazu " +
						"has not fulfilled its duty to the cat: not caught any of the mouse.");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				if(PlayerPrefs.HasKey("cat_save_10")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_10", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 11 uses texture cat11 and key cat_save_11.
			if(cat_nomber==11){
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat11);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Снежок");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Snowball-cat");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Белый и пушистый снаружи - боевой и колючий внутри. Любит гонять собак, пуская когти в их длинные и лохватые хвосты. Не обижайте его, " +
						"он может напомнить вам об этом сорванными шторами и мокрыми тапками.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"White and fluffy on the outside - military and prickly inside. He likes to chase dogs attacking the claws in their long and shaggy tails. " +
						"Do not hurt him, he can recall about it ripped curtains and wet sneakers.");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				if(PlayerPrefs.HasKey("cat_save_11")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_11", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Cat 12 uses texture cat12 and key cat_save_12, the highest number this card handles.
			if(cat_nomber==12){
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat12);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Старый Доллар");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.5f)/2, Screen.height/1.95f, (Screen.width/1.5f), Screen.height / 18), "Old Dollar");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
					"Этот кот с интересом наблюдает за всем что похоже на мышей. Неуклюжий и глупый, своими выходками он сможет насмешить любого. " +
						"Особенность: любимчик бабушек.");
				}else{
					GUI.Label (new Rect (Screen.width/2-(Screen.width/1.1f)/2, Screen.height/1.7f, (Screen.width/1.1f), Screen.width/1.3f),
						"This cat watching with interest everything that looks like a mouse. Clumsy and stupid, his antics he can amuse anyone. " +
						"Feature: pet grandparents.");
				}
				GUI.skin.label.fontSize = Screen.width/20;
				GUI.skin.label.normal.textColor = Color.blue;
				if(PlayerPrefs.HasKey("cat_save_12")){
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Уже есть в коллекции");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "It is already in the collection");
					}
				}else{
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width/2-(Screen.width/1.3f)/2, Screen.height/1.25f, (Screen.width/1.3f), Screen.height / 25), "Add to the collection");
					}
				}
				// Closing the last cat's card follows the same steps: save the key, clear the
				// flag, resume time, show the menu, reset nashel and request the interstitial.
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.2f, Screen.width / 2, Screen.width / 2), button1,string.Empty)) {
					PlayerPrefs.SetFloat("cat_save_12", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
		}
	}
	/// <summary>
	/// Receives the interstitial's opened event through the subscription made in Start; it changes
	/// no state of this component.
	/// </summary>
	void callThisMethodWhenAdOpened() {
	}
}
