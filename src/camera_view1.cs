/*
 * Records gyroscope support for giroscope, then plays the camera feed as this object's texture.
 */
using UnityEngine;

public class camera_view1 : MonoBehaviour 
{
	public static bool gyro_support;

	void Start ()
	{
		gyro_support = SystemInfo.supportsGyroscope;

		WebCamTexture webcam = new WebCamTexture();
		renderer.material.mainTexture = webcam;
		webcam.Play();
	}
}
