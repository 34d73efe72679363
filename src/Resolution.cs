/*
 * Fits this camera's viewport to a 9:16 portrait aspect, adding bars at the top and bottom or at
 * the sides.
 */
using UnityEngine;

public class Resolution : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
    {
		float targetAspect = 9.0f / 16.0f;
		float windowAspect = (float)Screen.width / Screen.height;
		// Below 1, the window is narrower than 9:16. For example, 1080×2400 gives 0.45 / 0.5625 =
		// 0.8, so the view is 80% high and starts at y 0.1.
		float scaleHeight = windowAspect / targetAspect;

		Camera camera = GetComponent<Camera>();

		if (scaleHeight < 1.0f)
		{
			Rect rect = camera.rect;

			rect.width = 1.0f;
			rect.height = scaleHeight;
			rect.x = 0f;
			rect.y = (1.0f - scaleHeight) / 2.0f;

			camera.rect = rect;
		}
		else // add pillarbox
		{
			// For a wider window, 1200×1600 gives a scaleHeight of 1.333, so the width is 0.75,
			// centred at x 0.125.
			float scalewidth = 1.0f / scaleHeight;
			Rect rect = camera.rect;

			rect.width = scalewidth;
			rect.height = 1.0f;
			rect.x = (1.0f - scalewidth) / 2.0f;
			rect.y = 0;

			camera.rect = rect;
		}


	}
}
