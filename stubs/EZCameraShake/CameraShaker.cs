// A small working replacement, written for this project, for the camera-shake asset's CameraShaker,
// which is not here: made from what its callers use and from CameraShakeState.
using UnityEngine;

namespace EZCameraShake
{
    /// <summary>
    /// Sits on the camera. A shake moves the camera's local position by a random offset that grows to
    /// the magnitude over the fade-in time and dies away over the fade-out time, then puts the camera
    /// back where it was.
    /// </summary>
    public class CameraShaker : MonoBehaviour
    {
        public static CameraShaker Instance;
        public CameraShakeState State { get; private set; } = CameraShakeState.Inactive;
        Vector3 restPosition;
        float magnitude, fadeInTime, fadeOutTime, elapsed;

        void Awake()
        {
            Instance = this;
        }

        /// <summary>Roughness is not modelled: the offset is drawn afresh each frame.</summary>
        public void ShakeOnce(float magnitude, float roughness, float fadeInTime, float fadeOutTime)
        {
            if (State == CameraShakeState.Inactive)
            {
                restPosition = transform.localPosition;
            }
            this.magnitude = magnitude;
            this.fadeInTime = fadeInTime;
            this.fadeOutTime = fadeOutTime;
            elapsed = 0;
            State = CameraShakeState.FadingIn;
        }

        void Update()
        {
            if (State == CameraShakeState.Inactive)
            {
                return;
            }
            elapsed += Time.deltaTime;
            float strength = elapsed / fadeInTime;
            if (elapsed >= fadeInTime)
            {
                State = CameraShakeState.FadingOut;
                strength = 1 - (elapsed - fadeInTime) / fadeOutTime;
            }
            if (strength <= 0)
            {
                State = CameraShakeState.Inactive;
                transform.localPosition = restPosition;
                return;
            }
            float reach = magnitude * strength;
            transform.localPosition = restPosition + new Vector3(Random.Range(-reach, reach), Random.Range(-reach, reach), 0);
        }
    }
}
