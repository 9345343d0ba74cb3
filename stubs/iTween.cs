// A plain stand-in for the iTween plug-in: only PutOnPath, straight between the path's points.
using System;
using UnityEngine;

public class iTween
{
	public static void PutOnPath(GameObject target, Vector3[] path, float percent)
	{
		float place = Math.Clamp(percent, 0f, 1f) * (path.Length - 1), t = place - (int)place;
		Vector3 from = path[(int)place], to = path[Math.Min((int)place + 1, path.Length - 1)];
		target.transform.position = new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
	}
}
