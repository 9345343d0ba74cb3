// A plain stand-in for the Unity engine, which is not rebuilt.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3(float x, float y, float z)
{
	public float x = x, y = y, z = z;
}

public class Transform { public Vector3 position; }

public class Collision { }

public class GameObject
{
	public Transform transform = new();
	public bool activeSelf;
	internal bool destroyed;
	public void SetActive(bool value) => activeSelf = value;
}

public class Object
{
	public static void Destroy(GameObject target) => target.destroyed = true;
}

public class WaitForSeconds(float seconds)
{
	internal float seconds = seconds;
}

public class MonoBehaviour
{
	public GameObject gameObject = new();
	public Transform transform => gameObject.transform;
	bool started;
	IEnumerator routine;
	float resumeAt;

	public MonoBehaviour() => Time.scripts.Add(this);

	/// <summary>
	/// Unlike Unity, which runs a coroutine up to its first yield at once, this stub only stores
	/// it, replacing any earlier one, and steps it in later frames.
	/// </summary>
	public void StartCoroutine(IEnumerator routine) => this.routine = routine;

	public void SendMessage(string methodName, object value = null)
	{
		var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		method?.Invoke(this, value == null ? null : new[] { value });
	}

	internal void Frame()
	{
		if (!started) {
			started = true;
			SendMessage("OnEnable");
			SendMessage("Start");
		}
		SendMessage("Update");
		if (routine != null && Time.time >= resumeAt)
			if (routine.MoveNext())
				resumeAt = Time.time + ((WaitForSeconds)routine.Current).seconds;
			else
				routine = null;
	}
}

public static class Time
{
	public static float time, deltaTime, timeScale = 1;
	internal static List<MonoBehaviour> scripts = new();

	public static void Frame(float seconds)
	{
		deltaTime = seconds * timeScale;
		time += deltaTime;
		scripts.RemoveAll(script => script.gameObject.destroyed);
		foreach (var script in scripts)
			script.Frame();
	}
}
