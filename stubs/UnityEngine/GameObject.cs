// Stand-in for the Unity engine (4.x API): GameObject, its components, lookups and messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject>();

		readonly List<Component> components = new List<Component>();
		bool isActive = true;
		internal bool kept;

		/// <summary>
		/// Any string is accepted here, unlike Unity, which throws when a tag that is not defined
		/// in the project is assigned.
		/// </summary>
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			all.Add(this);
			UnityHost.Created(this);
		}

		public bool activeSelf { get { return isActive; } }

		public bool activeInHierarchy
		{
			get { return isActive && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			bool was = activeInHierarchy;
			isActive = value;
			if (!was && activeInHierarchy)
				UnityHost.Wake(this, true);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent need in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(need.type) == null)
					AddComponent(need.type);
			Component c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			if (activeInHierarchy)
				UnityHost.Wake(this, false);
			return c;
		}

		void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
		}

		internal void RemoveComponent(Component c)
		{
			c.destroyed = true;
			components.Remove(c);
		}

		internal List<Component> Components { get { return new List<Component>(components); } }

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c))
					return c;
			return null;
		}

		/// <summary>The T components of this object and of its active children, depth first.</summary>
		public T[] GetComponentsInChildren<T>() where T : Component
		{
			List<T> found = new List<T>();
			Collect(found);
			return found.ToArray();
		}

		void Collect<T>(List<T> found) where T : Component
		{
			foreach (Component c in components)
				if (c is T)
					found.Add((T)c);
			foreach (Transform child in transform)
				if (child.gameObject.activeSelf)
					child.gameObject.Collect(found);
		}

		public void SendMessage(string methodName, object value = null)
		{
			if (!activeInHierarchy)
				return;
			foreach (Component c in Components)
				if (c is MonoBehaviour && !c.destroyed)
					Messages.Send((MonoBehaviour)c, methodName, value);
		}

		/// <summary>
		/// Compares whole names only, unlike Unity's Find, which also walks a path written with '/'
		/// separators.
		/// </summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in all)
				if (go.name == name && go.activeInHierarchy)
					return go;
			return null;
		}

		public static GameObject FindWithTag(string tag)
		{
			return FindGameObjectWithTag(tag);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			GameObject[] found = FindGameObjectsWithTag(tag);
			return found.Length > 0 ? found[0] : null;
		}

		/// <summary>
		/// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return all.FindAll(go => go.tag == tag && go.activeInHierarchy).ToArray();
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		internal void DestroyTree()
		{
			foreach (Transform child in transform)
				child.gameObject.DestroyTree();
			foreach (Component c in Components)
				RemoveComponent(c);
			transform.Detach();
			destroyed = true;
			all.Remove(this);
		}

		/// <summary>A copy of this object, its components and its children, left inactive.</summary>
		internal GameObject CloneTree(Transform parent)
		{
			GameObject copy = new GameObject(name);
			copy.isActive = parent != null && isActive;
			copy.tag = tag;
			if (parent != null)
				copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			foreach (Component c in components)
			{
				if (c is Transform)
					continue;
				Component clone = (Component)c.Copy();
				MonoBehaviour mb = clone as MonoBehaviour;
				if (mb != null)
					mb.awoken = mb.started = false;
				copy.Attach(clone);
			}
			foreach (Transform child in transform)
				child.gameObject.CloneTree(copy.transform);
			return copy;
		}
	}
}
