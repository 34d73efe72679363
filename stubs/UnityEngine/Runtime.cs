// A plain stand-in for the Unity engine, written for this project: time, input, screen, saved settings
// and the built-in components that the game's scripts use. No physics, sound or animation runs here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1f;
        public static float fixedDeltaTime => 0.02f;
        public static float deltaTime => fixedDeltaTime * timeScale;
        /// <summary>Scaled seconds since the first frame.</summary>
        public static float time => (float)Engine.time;
    }

    public static class Input
    {
        /// <summary>The device's tilt, set by the host.</summary>
        public static Vector3 acceleration;
        static int pressedFrame = -1;

        /// <summary>No keyboard or joystick is attached: every axis rests at 0.</summary>
        public static float GetAxis(string axisName) => 0f;

        public static bool GetMouseButtonDown(int button) => button == 0 && pressedFrame == Engine.frame;

        /// <summary>Host call: the left button goes down in the next frame.</summary>
        public static void Tap()
        {
            pressedFrame = Engine.frame + 1;
        }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1080;
        public static int height { get; private set; } = 1920;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public enum RuntimePlatform
    {
        OSXPlayer,
        WindowsPlayer,
        IPhonePlayer,
        LinuxPlayer
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
        public static event Action quitting;

        public static RuntimePlatform platform => OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer
            : OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : RuntimePlatform.LinuxPlayer;

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>Saved settings, kept in memory for the life of the process.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out object value) ? (int)value : defaultValue;
        public static string GetString(string key) => values.TryGetValue(key, out object value) ? (string)value : "";

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>Half the height of the view in world units.</summary>
        const float HalfHeight = 30f;
        public Rect rect = new Rect(0, 0, 1, 1);

        public static Camera main => Engine.Objects.Where(o => o.tag == "MainCamera" && o.activeInHierarchy)
            .Select(o => o.GetComponent<Camera>()).FirstOrDefault(camera => camera != null);

        /// <summary>A plain orthographic view centred on the camera; z is the distance from it.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unit = 2 * HalfHeight / Screen.height;
            Vector3 centre = transform.position;
            return new Vector3(centre.x + (position.x - Screen.width / 2f) * unit,
                centre.y + (position.y - Screen.height / 2f) * unit, centre.z + position.z);
        }
    }

    /// <summary>No physics runs: the frame loop moves a body by its velocity, and the host delivers contacts.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        /// <summary>Radians per second.</summary>
        public Vector3 angularVelocity;

        public void AddTorque(Vector3 torque)
        {
            angularVelocity = angularVelocity + torque * Time.fixedDeltaTime;
        }
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
        public GameObject gameObject;

        public Collision(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }
    }

    public class Material
    {
        public Color color;
    }

    public class Renderer : Component
    {
        public Material material { get; } = new Material();
    }

    /// <summary>Nothing sounds: each clip counts how often it was played.</summary>
    public class AudioClip : Object
    {
        public int plays;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }

        public void PlayOneShot(AudioClip clip)
        {
            PlayClipAtPoint(clip, transform.position);
        }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            if (clip != null)
            {
                clip.plays++;
            }
        }
    }

    /// <summary>Nothing animates: the host calls what an animation's event would.</summary>
    public class Animator : Behaviour
    {
        public void SetTrigger(string name)
        {
        }
    }

    public class Sprite : Object
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}
