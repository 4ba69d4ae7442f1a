// Stand-in for the Unity engine (4.x API): objects, components, behaviours and coroutines.
// It holds the objects and sends Unity's messages; UnityHost runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static void Destroy(Object obj)
		{
			GameObject go = obj as GameObject;
			if (go != null)
				go.DestroyTree();
			else if (obj != null)
				((Component)obj).gameObject.RemoveComponent((Component)obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.transform.root.gameObject.kept = true;
		}

		/// <summary>Clones a GameObject with its components and children, placed at position.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = source.CloneTree(null);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			if (source.activeSelf)
				copy.SetActive(true);
			return original is GameObject ? (Object)copy : copy.GetComponent(original.GetType());
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return this == (other as Object);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		internal Object Copy()
		{
			return (Object)MemberwiseClone();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Component { return gameObject.GetComponentsInChildren<T>(); }
		public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				bool wasOn = isEnabled;
				isEnabled = value;
				MonoBehaviour mb = this as MonoBehaviour;
				// Only switching on sends a message: turning a behaviour off here sends no
				// OnDisable, while Unity calls OnDisable on an active object.
				if (!wasOn && value && mb != null && mb.awoken && gameObject.activeInHierarchy)
					Messages.Send(mb, "OnEnable", null);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return UnityHost.StartCoroutine(this, routine);
		}

		public void StopAllCoroutines()
		{
			UnityHost.StopCoroutines(this);
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal int frame;
		internal float resumeAt;
		internal bool fixedStep;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class WaitForFixedUpdate
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}

	/// <summary>Calls a message by name on a behaviour, private or public, as Unity does.</summary>
	internal static class Messages
	{
		static readonly Dictionary<string, System.Reflection.MethodInfo> cache = new Dictionary<string, System.Reflection.MethodInfo>();

		internal static void Send(MonoBehaviour target, string message, object value)
		{
			System.Reflection.MethodInfo method = Find(target.GetType(), message);
			if (method == null)
				return;
			object[] args = method.GetParameters().Length == 0 ? null : new object[] { value };
			try
			{
				method.Invoke(target, args);
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				// The script's exception goes on to the caller with its own stack trace, so the
				// rest of the frame does not run; Unity logs such an exception and goes on with
				// the other scripts.
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		static System.Reflection.MethodInfo Find(Type type, string message)
		{
			string key = type.FullName + ":" + message;
			System.Reflection.MethodInfo found;
			if (cache.TryGetValue(key, out found))
				return found;
			const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
				| System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
			for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (System.Reflection.MethodInfo m in t.GetMethods(flags))
					if (m.Name == message && m.GetParameters().Length <= 1)
						found = m;
			cache[key] = found;
			return found;
		}
	}
}
