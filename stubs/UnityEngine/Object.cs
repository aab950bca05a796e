// Stand-in for the Unity engine (UnityEngine): not Unity's code; only what the game calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	// Marks the stand-in's own bookkeeping fields, which Instantiate does not copy.
	[AttributeUsage(AttributeTargets.Field)]
	internal sealed class NoCloneAttribute : Attribute { }

	public class Object
	{
		[NoClone] string _name = "";
		[NoClone] internal bool destroyed, pendingDestroy;

		public string name
		{
			get { Component c = this as Component; return c != null && !ReferenceEquals(c.owner, null) ? c.owner.name : _name; }
			set { Component c = this as Component; if (c != null && !ReferenceEquals(c.owner, null)) c.owner.name = value; else _name = value; }
		}

		// Like Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		/// <summary>
		/// Plain reference equality here; in Unity, Equals also treats a destroyed object as equal
		/// to null, as == does.
		/// </summary>
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static Object Instantiate(Object original)
		{
			GameObject go = original as GameObject ?? (original as Component)?.owner;
			if (go == null) return original == null ? null : (Object)original.MemberwiseClone();
			return Clone(original, go, go.transform.position);
		}

		/// <summary>
		/// The rotation argument is ignored, unlike Unity, which applies it to the clone.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original as GameObject ?? (original as Component)?.owner;
			if (go == null) return Instantiate(original);
			return Clone(original, go, position);
		}

		static Object Clone(Object original, GameObject go, Vector3 position)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			List<Component> made = new List<Component>();
			GameObject root = CloneTree(go, null, map, made);
			root.name = go.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> p in map)
				if (p.Key is Component) CopyFields(p.Key, p.Value, map);
			root.transform.localPosition = position;
			foreach (Component c in made) Engine.Send(c, "Awake");
			return map[original];
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<Component> made)
		{
			GameObject dst = new GameObject(src.name);
			dst.tag = src.tag;
			dst.active = src.active;
			map[src] = dst;
			if (parent != null) { dst.transform._parent = parent; parent._children.Add(dst.transform); }
			foreach (Component c in src.components)
			{
				if (c is Transform) { map[c] = dst.transform; continue; }
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				dst.Attach(n);
				map[c] = n;
				made.Add(n);
			}
			foreach (Transform child in src.transform._children.ToArray())
				CloneTree(child.owner, dst.transform, map, made);
			return dst;
		}

		static void CopyFields(Object src, Object dst, Dictionary<Object, Object> map)
		{
			for (Type t = src.GetType(); t != null && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsDefined(typeof(NoCloneAttribute), false)) continue;
					f.SetValue(dst, Remap(f.GetValue(src), map));
				}
		}

		static object Remap(object v, Dictionary<Object, Object> map)
		{
			Object o = v as Object;
			if (!ReferenceEquals(o, null) && map.TryGetValue(o, out Object n)) return n;
			Array a = v as Array;
			if (a != null && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
			{
				Array b = (Array)a.Clone();
				for (int i = 0; i < b.Length; i++) b.SetValue(Remap(b.GetValue(i), map), i);
				return b;
			}
			return v;
		}

		public static void Destroy(Object obj)
		{
			if (ReferenceEquals(obj, null) || obj.destroyed || obj.pendingDestroy) return;
			obj.pendingDestroy = true;
			Engine.pendingDestroy.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.owner;
			if (go != null) go.persistent = true;
		}

		/// <summary>
		/// Lists components only, including those on inactive objects; Unity skips inactive objects
		/// and also returns GameObjects when asked for that type.
		/// </summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> list = new List<Object>();
			foreach (Component c in Engine.components)
				if (c.owner.live && type.IsInstanceOfType(c)) list.Add(c);
			return list.ToArray();
		}
	}
}
