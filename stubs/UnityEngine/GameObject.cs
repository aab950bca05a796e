// Stand-in for the Unity engine (UnityEngine): not Unity's code; only what the game calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true, persistent, prefab;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform());
			Engine.objects.Add(this);
		}

		internal bool live { get { return !destroyed && !prefab; } }
		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { Transform p = transform.parent; return active && (p == null || p.owner.activeInHierarchy); } }
		/// <summary>
		/// Only sets the flag; Unity also sends OnEnable or OnDisable when the state changes.
		/// </summary>
		public void SetActive(bool value) { active = value; }
		public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }

		internal void Attach(Component c)
		{
			c.owner = this;
			components.Add(c);
			Engine.components.Add(c);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			return null;
		}
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponentInChildren(Type type)
		{
			if (activeInHierarchy)
			{
				Component c = GetComponent(type);
				if (c != null) return c;
			}
			foreach (Transform child in transform._children)
			{
				Component c = child.owner.GetComponentInChildren(type);
				if (c != null) return c;
			}
			return null;
		}
		public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }

		/// <summary>
		/// Includes inactive objects in this stub, whereas Unity's parameterless overload leaves
		/// them out.
		/// </summary>
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(true); }
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			Collect(list, includeInactive);
			return list.ToArray();
		}
		void Collect<T>(List<T> list, bool includeInactive)
		{
			if (includeInactive || activeInHierarchy)
				foreach (Component c in components)
					if (c is T t) list.Add(t);
			foreach (Transform child in transform._children) child.owner.Collect(list, includeInactive);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			Engine.Send(c, "Awake");
			return c;
		}
		public Component AddComponent(string className)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (Type t in types)
					if (t != null && (t.Name == className || t.FullName == className) && typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract)
						return AddComponent(t);
			}
			throw new Exception("AddComponent: no MonoBehaviour class named '" + className + "'");
		}

		public void SendMessage(string methodName)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour) Engine.Send(c, methodName);
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.live && go.name == name && go.activeInHierarchy) return go;
			return null;
		}

		/// <summary>
		/// An undefined tag gives an empty array here, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> list = new List<GameObject>();
			foreach (GameObject go in Engine.objects)
				if (go.live && go.tag == tag && go.activeInHierarchy) list.Add(go);
			return list.ToArray();
		}
	}
}
