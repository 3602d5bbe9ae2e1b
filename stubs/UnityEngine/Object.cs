// Stand-in for the Unity engine's scene objects: Object, GameObject, Component, Behaviour and Transform.
// Objects live in one list (Engine.objects); Find looks there. Instantiate deep-copies an object with its
// children and components; Destroy takes it (and its children) out of the scene at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		protected string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>As in Unity, a destroyed object compares equal to null and tests false.</summary>
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed, bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override string ToString() { return name; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Instantiate(original);
			Transform t = copy is GameObject ? ((GameObject)copy).transform : ((Component)copy).transform;
			t.position = position;
			t.rotation = rotation;
			return copy;
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			GameObject source = original is GameObject ? (GameObject)(Object)original : ((Component)(Object)original).gameObject;
			var map = new Dictionary<object, object>();
			GameObject copy = Copy(source, map, null);
			foreach (var pair in map)
			{
				if (pair.Value is Component) Repoint((Component)pair.Value, map);
			}
			copy.name = source.name + "(Clone)";
			if (copy.activeInHierarchy) copy.AwakeTree();
			return (T)map[original];
		}

		static GameObject Copy(GameObject source, Dictionary<object, object> map, Transform parent)
		{
			var copy = new GameObject(source.name);
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.tag = source.tag;
			copy.layer = source.layer;
			copy.active = source.active;
			if (parent != null) copy.transform.AttachTo(parent);
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component clone = c.CloneForCopy(copy);
				map[c] = clone;
			}
			foreach (Transform child in source.transform.children.ToArray())
			{
				Copy(child.gameObject, map, copy.transform);
			}
			return copy;
		}

		/// <summary>Points a copied component's fields that led inside the original at the copy instead.</summary>
		static void Repoint(Component c, Dictionary<object, object> map)
		{
			for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					if (v == null) continue;
					if (v is Object)
					{
						object found;
						if (map.TryGetValue(v, out found)) f.SetValue(c, found);
					}
					else if (v is Array && !(v is string))
					{
						var array = (Array)((Array)v).Clone();
						for (int i = 0; i < array.Length; i++)
						{
							object found;
							object e = array.GetValue(i);
							if (e != null && map.TryGetValue(e, out found)) array.SetValue(found, i);
						}
						f.SetValue(c, array);
					}
					else if (v is IList && v.GetType().IsGenericType)
					{
						var list = (IList)Activator.CreateInstance(v.GetType());
						foreach (object e in (IList)v)
						{
							object found;
							list.Add(e != null && map.TryGetValue(e, out found) ? found : e);
						}
						f.SetValue(c, list);
					}
				}
			}
		}

		/// <summary>
		/// Unity's Destroy waits until the current Update loop is over. This stub marks the object
		/// destroyed, and so equal to null, the moment it is called.
		/// </summary>
		public static void Destroy(Object o)
		{
			if (!o) return;
			if (o is GameObject)
			{
				((GameObject)o).DestroyTree();
			}
			else if (o is Component)
			{
				var c = (Component)o;
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				Engine.Forget(c);
			}
		}
	}

	public class GameObject : Object
	{
		internal bool active = true;
		internal readonly List<Component> components = new List<Component>();
		readonly Transform ownTransform;

		public string tag = "Untagged";
		public int layer;

		public GameObject(string name)
		{
			objectName = name;
			ownTransform = new Transform();
			ownTransform.Attach(this);
			components.Add(ownTransform);
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return ownTransform; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy
		{
			get { return active && !destroyed && (ownTransform.parent == null || ownTransform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Unity sends OnEnable and OnDisable when activation changes. This stub sends neither; it
		/// only wakes behaviours that have not yet woken and stops coroutines down the tree.
		/// </summary>
		public void SetActive(bool value)
		{
			if (active == value) return;
			bool was = activeInHierarchy;
			active = value;
			if (!was && activeInHierarchy) AwakeTree();
			if (was && !activeInHierarchy) StopTree();
		}

		internal void AwakeTree()
		{
			if (!activeInHierarchy) return;
			foreach (Component c in components.ToArray())
			{
				if (c is MonoBehaviour) ((MonoBehaviour)c).WakeUp();
			}
			foreach (Transform child in transform.children.ToArray()) child.gameObject.AwakeTree();
		}

		void StopTree()
		{
			foreach (Component c in components)
			{
				if (c is MonoBehaviour) Engine.StopCoroutines((MonoBehaviour)c, null);
			}
			foreach (Transform child in transform.children) child.gameObject.StopTree();
		}

		internal void DestroyTree()
		{
			foreach (Transform child in transform.children.ToArray()) child.gameObject.DestroyTree();
			StopTree();
			destroyed = true;
			foreach (Component c in components)
			{
				c.destroyed = true;
				Engine.Forget(c);
			}
			if (transform.parent != null) transform.parent.children.Remove(transform);
			Engine.objects.Remove(this);
		}

		/// <summary>
		/// The component of type T. An engine or NGUI part (a type of this stand-in library) that the object
		/// lacks is added blank, the way missing art is a blank placeholder; the game's own scripts never are.
		/// </summary>
		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components)
			{
				if (c is T) return c as T;
			}
			if (typeof(T).Assembly == typeof(GameObject).Assembly && typeof(Component).IsAssignableFrom(typeof(T)) && !typeof(T).IsAbstract)
			{
				return AddComponent(typeof(T)) as T;
			}
			return null;
		}

		public T GetComponentInParent<T>() where T : class
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				foreach (Component c in t.gameObject.components)
				{
					if (c is T) return c as T;
				}
			}
			return null;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.Attach(this);
			components.Add(c);
			if (c is MonoBehaviour)
			{
				Engine.behaviours.Add((MonoBehaviour)c);
				if (activeInHierarchy) ((MonoBehaviour)c).WakeUp();
			}
			return c;
		}

		/// <summary>An active object of that name, else null.</summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject g in Engine.objects)
			{
				// Unity reads a name containing '/' as a path down the hierarchy. This stub
				// compares the string with each object's whole name.
				if (g.objectName == name && g.activeInHierarchy) return g;
			}
			return null;
		}

		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws. Here any
		/// string is compared with each object's tag.
		/// </summary>
		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject g in Engine.objects)
			{
				if (g.tag == tag && g.activeInHierarchy) return g;
			}
			return null;
		}
	}

	public class Component : Object
	{
		GameObject owner;

		internal void Attach(GameObject g) { owner = g; }

		internal virtual Component CloneForCopy(GameObject newOwner)
		{
			var c = (Component)MemberwiseClone();
			c.owner = newOwner;
			newOwner.components.Add(c);
			return c;
		}

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public T GetComponent<T>() where T : class { return owner.GetComponent<T>(); }
		public T GetComponentInParent<T>() where T : class { return owner.GetComponentInParent<T>(); }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// This is a plain field in this stub: setting it sends no OnEnable or OnDisable, as Unity
		/// would.
		/// </summary>
		public bool enabled = true;
	}

	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				// As in Unity, the object keeps its place in the world under its new parent.
				Vector3 p = position;
				Quaternion r = rotation;
				Vector3 s = lossyScale;
				AttachTo(value);
				position = p;
				rotation = r;
				Vector3 ps = parentTransform == null ? Vector3.one : parentTransform.lossyScale;
				localScale = new Vector3(Div(s.x, ps.x), Div(s.y, ps.y), Div(s.z, ps.z));
			}
		}

		internal void AttachTo(Transform newParent)
		{
			if (parentTransform != null) parentTransform.children.Remove(this);
			parentTransform = newParent;
			if (newParent != null) newParent.children.Add(this);
		}

		static float Div(float a, float b) { return b == 0 ? 0 : a / b; }

		public Vector3 lossyScale
		{
			get
			{
				if (parentTransform == null) return localScale;
				Vector3 p = parentTransform.lossyScale;
				return new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
			}
		}

		public Vector3 position
		{
			get
			{
				if (parentTransform == null) return localPosition;
				Vector3 s = parentTransform.lossyScale;
				return parentTransform.position + parentTransform.rotation * new Vector3(localPosition.x * s.x, localPosition.y * s.y, localPosition.z * s.z);
			}
			set
			{
				if (parentTransform == null) { localPosition = value; return; }
				Quaternion r = parentTransform.rotation;
				Vector3 d = new Quaternion(-r.x, -r.y, -r.z, r.w) * (value - parentTransform.position);
				Vector3 s = parentTransform.lossyScale;
				localPosition = new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z));
			}
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set
			{
				if (parentTransform == null) { localRotation = value; return; }
				Quaternion r = parentTransform.rotation;
				localRotation = new Quaternion(-r.x, -r.y, -r.z, r.w) * value;
			}
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 up { get { return rotation * Vector3.up; } }

		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }

		/// <summary>A child by name, or a path of names separated by '/'; inactive children too.</summary>
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (string part in path.Split('/'))
			{
				t = t.children.Find(c => c.gameObject.name == part);
				if (t == null) return null;
			}
			return t;
		}

		public Transform FindChild(string path) { return Find(path); }

		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
	}
}
