using UnityEngine;

namespace EZCameraShake
{
    /// <summary>
    /// The state that the camera shake is in (read only)
    /// </summary>
    public enum CameraShakeState
    {
        /// <summary> The camera is first fading into its full magnitude </summary>
        FadingIn = 0,
        /// <summary> The camera is fading out to the neutral position </summary>
        FadingOut = 1,
        /// <summary> The camera is preserving its full magnitude </summary>
        Sustained = 2,
        /// <summary> The camera is not shaking </summary>
        Inactive = 3
    }
}
