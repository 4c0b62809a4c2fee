// A stand-in for Unity's UnityEngine, not the engine: the phone (gyroscope, camera, language), PlayerPrefs in a file,
// sound that is only recorded by its clip's name, and art as named blank placeholders.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static string path;
		static Dictionary<string, float> values = new Dictionary<string, float>();

		// the file that keeps the values between starts; none keeps them in memory only
		public static string file
		{
			set
			{
				path = value;
				values = File.Exists(value) ? File.ReadAllLines(value).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => float.Parse(pair[1], CultureInfo.InvariantCulture)) : new Dictionary<string, float>();
			}
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
			if (path != null)
				File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value.ToString("R", CultureInfo.InvariantCulture)));
		}

		public static float GetFloat(string key)
		{
			float value;
			values.TryGetValue(key, out value);
			return value;
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}
	}

	public enum SystemLanguage { English, Russian }

	public static class Application
	{
		public static SystemLanguage systemLanguage
		{
			get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ru" ? SystemLanguage.Russian : SystemLanguage.English; }
		}
	}

	public static class SystemInfo
	{
		public static bool supportsGyroscope = true;
	}

	public class Gyroscope
	{
		public bool enabled;
		public Quaternion attitude = Quaternion.identity;
	}

	public static class Input
	{
		public static Gyroscope gyro = new Gyroscope();
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public static List<string> heard = new List<string>();
		public AudioClip clip;

		public void Play()
		{
			heard.Add(clip.name);
		}

		public void Stop()
		{
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Sprite : Object
	{
	}

	// blank frames in place of the device's camera
	public class WebCamTexture : Texture
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}
}
