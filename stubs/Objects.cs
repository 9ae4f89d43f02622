// Stand-in for the Unity engine: game objects, components and the transform hierarchy. It keeps the
// engine's bookkeeping for real and simulates no physics, rendering or sound.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name { get => objectName; set => objectName = value; }

		/// <summary>A missing reference tests false.</summary>
		public static implicit operator bool(Object o) => o is not null;

		/// <summary>Copies a game object and its components, and places the copy there.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject is accepted here, while Unity's Instantiate also takes a component
			// and returns the matching component of the copy.
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)");
			// Only the object's own components are copied, each shallowly by MemberwiseClone, and
			// its child objects are not, whereas Unity clones the whole hierarchy below the
			// original.
			foreach (var component in source.components)
			{
				if (component is Transform) continue;
				var clone = (Component)component.MemberwiseClone();
				copy.Attach(clone);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			PlayerLoop.objects.Add(this);
		}

		public Transform transform { get; }

		/// <summary>
		/// Any object with exactly this name matches here, while Unity's GameObject.Find skips
		/// inactive objects and reads a name containing '/' as a hierarchy path.
		/// </summary>
		public static GameObject Find(string name) => PlayerLoop.objects.Find(o => o.name == name);

		public Component AddComponent(Type componentType) => Attach((Component)Activator.CreateInstance(componentType));

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		internal Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour) PlayerLoop.behaviours.Add(behaviour);
			return component;
		}

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		/// <summary>Finds a component by its class name.</summary>
		public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);

		/// <summary>This object's components first, then its descendants' in hierarchy order.</summary>
		public Component[] GetComponentsInChildren(Type type)
		{
			var found = new List<Component>();
			Collect(transform, type, found);
			return found.ToArray();
		}

		static void Collect(Transform node, Type type, List<Component> found)
		{
			found.AddRange(node.gameObject.components.FindAll(type.IsInstanceOfType));
			foreach (var child in node.children) Collect(child, type, found);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public Component GetComponent(Type type) => gameObject.GetComponent(type);

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		public Component GetComponent(string type) => gameObject.GetComponent(type);

		public Component[] GetComponentsInChildren(Type type) => gameObject.GetComponentsInChildren(type);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public sealed class Coroutine
	{
	}

	public class MonoBehaviour : Behaviour
	{
		public bool useGUILayout = true;

		/// <summary>Runs the routine to its first yield at once; the player loop resumes it.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			PlayerLoop.StartCoroutine(routine);
			return new Coroutine();
		}

		public static void print(object message) => Console.WriteLine(message);
	}

	/// <summary>Position and rotation relative to the parent; no scale.</summary>
	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;

		public Quaternion localRotation = Quaternion.identity;

		/// <summary>Setting the parent keeps the world position and rotation.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				var worldPosition = position;
				var worldRotation = rotation;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = worldPosition;
				rotation = worldRotation;
			}
		}

		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition);
			set => localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
		}

		public Quaternion rotation
		{
			get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
			set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
		}

		public Vector3 eulerAngles
		{
			get => rotation.eulerAngles;
			set => rotation = Quaternion.Euler(value);
		}

		public Vector3 up => rotation * Vector3.up;

		public Vector3 forward => rotation * Vector3.forward;

		public Vector3 TransformPoint(Vector3 point) => position + rotation * point;

		public Vector3 InverseTransformPoint(Vector3 point) => Quaternion.Inverse(rotation) * (point - position);

		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position, Vector3.up);

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			var turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}
	}
}
