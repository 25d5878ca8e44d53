// Stand-in for the Unity engine and the Android device, which these machines lack: only the members
// that the project calls. What the device would show, play or do is printed through Debug.Log; the
// host (example/) sets the platform, the screen, the tap of a frame, and calls the Java side's proxies.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string _header)
		{
		}
	}

	public class Object
	{
		public string name { get; set; }

		/// <summary>
		/// This searches inactive objects too, unlike Unity's default, which skips them.
		/// </summary>
		public static T FindObjectOfType<T>() where T : Object
		{
			return GameObject.all.SelectMany(_gameObject => _gameObject.m_components).OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Empty here, unlike Unity, which keeps the object alive across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object _target)
		{
		}
	}

	public class GameObject : Object
	{
		public static readonly List<GameObject> all = new List<GameObject>();

		internal readonly List<Component> m_components = new List<Component>();

		public bool activeSelf { get; private set; }

		public GameObject(string _name, bool _active = true)
		{
			this.name = _name;
			this.activeSelf = _active;
			GameObject.all.Add(this);
		}

		/// <summary>
		/// No Awake or OnEnable is called, unlike Unity, which runs Awake when a MonoBehaviour is
		/// added to an active object.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { name = this.name };
			this.m_components.Add(component);
			return component;
		}

		public void SetActive(bool _value)
		{
			if (this.activeSelf != _value)
			{
				this.activeSelf = _value;
				Debug.Log(this.name + (_value ? " shown" : " hidden"));
			}
		}

		/// <summary>
		/// A method that no component has is skipped silently, whereas Unity by default logs an
		/// error for a missing receiver.
		/// </summary>
		public void SendMessage(string _methodName, object _value = null)
		{
			foreach (Component component in this.m_components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(_methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
				{
					object[] args = method.GetParameters().Length == 0 ? null : new object[] { _value };
					method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, args, null);
				}
			}
		}
	}

	public class Component : Object
	{
	}

	public class MonoBehaviour : Component
	{
	}

	public class Animator : Component
	{
		public void SetTrigger(string _name)
		{
			Debug.Log(this.name + " animates " + _name);
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip _clip)
		{
			Debug.Log("sound " + _clip.name);
		}
	}

	public static class ScreenCapture
	{
		public static void CaptureScreenshot(string _filename)
		{
			Debug.Log("screenshot saved to " + _filename);
		}
	}

	public static class Debug
	{
		public static void Log(object _message)
		{
			Console.WriteLine(_message);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;

		public Color(float _r, float _g, float _b)
		{
			this.r = _r;
			this.g = _g;
			this.b = _b;
		}

		public static Color red => new Color(1f, 0f, 0f);
		public static Color green => new Color(0f, 1f, 0f);
		public static Color blue => new Color(0f, 0f, 1f);
		public static Color gray => new Color(0.5f, 0.5f, 0.5f);
		public static Color yellow => new Color(1f, 0.92156863f, 0.015686275f);
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float _x, float _y, float _width, float _height)
		{
			this.x = _x;
			this.y = _y;
			this.width = _width;
			this.height = _height;
		}
	}

	public static class Screen
	{
		public static int width { get; set; }
		public static int height { get; set; }
	}

	public static class GUI
	{
		/// <summary>
		/// The host's tap for this frame, x and y in GUI points, or null.
		/// </summary>
		public static float[] tap;

		public static bool Button(Rect _position, string _text)
		{
			return GUI.tap != null && GUI.tap[0] >= _position.x && GUI.tap[0] < _position.x + _position.width
				&& GUI.tap[1] >= _position.y && GUI.tap[1] < _position.y + _position.height;
		}
	}

	public static class Random
	{
		private static System.Random mc_random = new System.Random();

		public static void InitState(int _seed)
		{
			Random.mc_random = new System.Random(_seed);
		}

		public static int Range(int _min, int _max)
		{
			return Random.mc_random.Next(_min, _max);
		}
	}

	public enum RuntimePlatform
	{
		Android = 11,
		LinuxEditor = 16
	}

	public enum SystemLanguage
	{
		English = 10
	}

	public static class Application
	{
		/// <summary>
		/// Settable here; in Unity the platform is read-only.
		/// </summary>
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxEditor;

		/// <summary>
		/// Always English here, unlike Unity, which reports the device's language.
		/// </summary>
		public static SystemLanguage systemLanguage => SystemLanguage.English;

		/// <summary>
		/// Set by Quit, so that the host can stop.
		/// </summary>
		public static bool hasQuit { get; private set; }

		public static void OpenURL(string _url)
		{
			Debug.Log("open " + _url);
		}

		public static void Quit()
		{
			Debug.Log("quit");
			Application.hasQuit = true;
		}
	}

	public class AndroidJavaObject
	{
		/// <summary>
		/// Every proxy handed to the Java side, in order, so that the host can call them back.
		/// </summary>
		public static readonly List<AndroidJavaProxy> proxies = new List<AndroidJavaProxy>();

		private readonly string m_className;

		public AndroidJavaObject(string _className, params object[] _args)
		{
			this.m_className = _className;
			AndroidJavaObject.proxies.AddRange(_args.OfType<AndroidJavaProxy>());
		}

		/// <summary>
		/// Only logs the call and registers any proxies passed; no Java runs.
		/// </summary>
		public void Call(string _methodName, params object[] _args)
		{
			AndroidJavaObject.proxies.AddRange(_args.OfType<AndroidJavaProxy>());
			Debug.Log("java " + this.m_className + "." + _methodName + "(" + string.Join(", ", _args.Select(_arg => _arg is string[] array ? "[" + string.Join(",", array) + "]" : _arg)) + ")");
		}

		public override string ToString()
		{
			return this.m_className;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string _className) : base(_className)
		{
		}

		public T GetStatic<T>(string _fieldName) where T : AndroidJavaObject
		{
			return (T)new AndroidJavaObject(this + "." + _fieldName);
		}
	}

	public class AndroidJavaProxy
	{
		public readonly string javaInterface;

		public AndroidJavaProxy(string _javaInterface)
		{
			this.javaInterface = _javaInterface;
		}

		/// <summary>
		/// Calls this proxy's method of that name, as Java calling the interface would.
		/// </summary>
		public virtual object Invoke(string _methodName, object[] _args)
		{
			return this.GetType().GetMethod(_methodName).Invoke(this, BindingFlags.DoNotWrapExceptions, null, _args, null);
		}

		public override string ToString()
		{
			return this.javaInterface;
		}
	}
}
