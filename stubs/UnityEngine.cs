// Stands in for Unity's engine with only what the scripts use; Program.cs sets its input and colliders.
global using LayerMask = int;
global using Mathf = System.Math;
global using Vector3 = System.Numerics.Vector3;

namespace UnityEngine;

public static class Vector3Extensions
{
	extension(Vector3 vector)
	{
		public float x => vector.X;
		public float y => vector.Y;
		public float z => vector.Z;
		public static Vector3 one => Vector3.One;
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			var distance = Vector3.Distance(current, target);
			return distance <= maxDistanceDelta ? target : current + (target - current) / distance * maxDistanceDelta;
		}
	}
}

public static class Time
{
	/// <summary>
	/// Fixed at 0.1 seconds in this stub, unlike Unity, which sets deltaTime from each frame's real
	/// duration.
	/// </summary>
	public static float deltaTime = 0.1f;
}

public static class Input
{
	public static System.Func<string, float> GetAxisRaw;
}

public static class Physics2D
{
	public static System.Func<Vector3, float, LayerMask, bool> OverlapCircle;
}

public class Transform
{
	public Vector3 position;
	public Vector3 localScale = Vector3.One;
	public Transform parent;
}

public class MonoBehaviour
{
	public Transform transform = new Transform();
}
