// Stand-in for the Unity engine: what the scripts call, and a frame clock.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject (string name = "", bool active = true) {
		public string name = name;
		public bool active = active;
		List<Component> parts = new();
		public T AddComponent<T> () where T : Component, new(){
			T part = new T();
			parts.Add(part);
			return part;
		}
		public Component GetComponent (string typeName){ return parts.Find(part => part.GetType().Name == typeName); }
	}
	public class Component {
		public void SendMessage (string methodName){
			// This calls only this component's method and throws when the method is missing,
			// whereas Unity calls it on every script on the GameObject and only logs an error.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
	public class CanvasGroup : Component { public float alpha; }
	public class WaitForSeconds (float seconds) { public float seconds = seconds; }
	public class MonoBehaviour : Component {
		static float time;
		static List<(float due, IEnumerator routine)> waiting = new();
		public void StartCoroutine (IEnumerator routine){ Resume(routine); }
		static void Resume (IEnumerator routine){
			if (routine.MoveNext()){
				waiting.Add((time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), routine));
			}
		}
		public static void EndFrame (float seconds){
			time += seconds;
			var due = waiting.FindAll(w => w.due <= time);
			waiting.RemoveAll(due.Contains);
			due.ForEach(w => Resume(w.routine));
		}
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> store = new();
		public static int GetInt (string key){ return store.GetValueOrDefault(key); }
		public static void SetInt (string key, int value){ store[key] = value; }
	}
}
