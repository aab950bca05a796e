// Stand-in for the Unity engine (UnityEngine): not Unity's code; only what the game calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		[NoClone] internal GameObject owner;

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public Renderer renderer { get { return owner.renderer; } }
		public Component GetComponent(Type type) { return owner.GetComponent(type); }
		public T GetComponent<T>() { return owner.GetComponent<T>(); }
		public Component GetComponentInChildren(Type type) { return owner.GetComponentInChildren(type); }
		public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }
		public void SendMessage(string methodName) { owner.SendMessage(methodName); }
	}

	public class Behaviour : Component
	{
		bool _enabled = true;
		public bool enabled { get { return _enabled; } set { _enabled = value; } }
	}

	public class MonoBehaviour : Behaviour
	{
		[NoClone] internal bool started;
	}

	public class Transform : Component
	{
		[NoClone] internal Transform _parent;
		[NoClone] internal List<Transform> _children = new List<Transform>();
		Vector3 _localPosition;
		Vector3 _localScale = Vector3.one;

		public Vector3 localPosition { get { return _localPosition; } set { _localPosition = value; } }
		public Vector3 localScale { get { return _localScale; } set { _localScale = value; } }
		public Vector3 position
		{
			// World position here is the parent's position plus the local one, with no parent
			// scale or rotation, unlike Unity, which applies the parent's whole transform.
			get { return _parent == null ? _localPosition : _parent.position + _localPosition; }
			set { _localPosition = _parent == null ? value : value - _parent.position; }
		}
		public Transform parent { get { return _parent; } }
		public Transform root { get { Transform t = this; while (t._parent != null) t = t._parent; return t; } }

		public void SetParent(Transform parent, bool worldPositionStays)
		{
			Vector3 world = position;
			if (_parent != null) _parent._children.Remove(this);
			_parent = parent;
			if (parent != null) parent._children.Add(this);
			if (worldPositionStays) position = world;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public string sortingLayerName = "Default";
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class MeshRenderer : Renderer { }

	public class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
	}

	public class Collider2D : Behaviour { }

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
		// No audio output: Play only marks the source as playing.
		public bool isPlaying;
		public void Play() { isPlaying = true; }
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		public static Camera main
		{
			get
			{
				// This stub takes the first enabled camera on an active live object, whatever its
				// tag, unlike Unity, which needs the MainCamera tag.
				foreach (Component c in Engine.components)
					if (c is Camera cam && c.owner.live && c.owner.activeInHierarchy && cam.enabled) return cam;
				return null;
			}
		}

		float Unit { get { return 2f * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * Unit, c.y + (p.y - Screen.height / 2f) * Unit, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) / Unit + Screen.width / 2f, (p.y - c.y) / Unit + Screen.height / 2f, p.z - c.z);
		}
	}

	public class Texture2D : Object
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		public int width { get; private set; }
		public int height { get; private set; }
	}

	public class Sprite : Object
	{
		public Rect rect { get; private set; }
		public Texture2D texture { get; private set; }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			// The pivot is ignored here, while Unity keeps it on the sprite.
			return new Sprite { texture = texture, rect = rect };
		}
	}

	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}
}

namespace UnityEngine.UI
{
	public class Image { }
	public class Text { }
}
