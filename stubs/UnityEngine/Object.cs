// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// MonoBehaviour, Transform, Collider), with only the members that the scripts and the player call.
// There is no parenting: an object's activeInHierarchy is its activeSelf.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>
		/// A destroyed object leaves the scene and reads as false from then on.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			PlayerLoop.objects.Remove(obj as GameObject);
		}

		public static implicit operator bool(Object obj)
		{
			return obj != null && !obj.destroyed;
		}
	}

	public class GameObject : Object
	{
		public string tag;
		public Transform transform;
		bool active = true;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T>() where T : class
		{
			foreach (var component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return null;
		}

		internal IEnumerable<Component> GetComponents()
		{
			return components;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		/// <summary>
		/// The turns added up by Rotate, in degrees about x, y and z.
		/// </summary>
		public Vector3 eulerAngles;

		public void Rotate(float x, float y, float z)
		{
			eulerAngles = new Vector3(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
		}
	}

	public class Collider : Component
	{
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		/// <summary>
		/// Calls the method by name after that many seconds of game time.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			PlayerLoop.Invoke(this, methodName, time);
		}

		public bool IsInvoking(string methodName)
		{
			return PlayerLoop.IsInvoking(this, methodName);
		}

		public void CancelInvoke(string methodName)
		{
			PlayerLoop.CancelInvoke(this, methodName);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			PlayerLoop.StartCoroutine(routine);
		}

		public void StartCoroutine(string methodName)
		{
			StartCoroutine((IEnumerator)PlayerLoop.Message(this, methodName).Invoke(this, null));
		}
	}
}
