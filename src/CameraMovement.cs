/*
 * Each frame, puts the camera at the player's x and y, clamped to the boundary box, while its own
 * z is only clamped.
 */
using UnityEngine;

public partial class CameraMovement : MonoBehaviour
{
	public Transform player;
	public Vector3 cameraMinBoundary;
	public Vector3 cameraMaxBoundary;

	/// <summary>
	/// LateUpdate runs after Update, so the player has already moved this frame.
	/// </summary>
	void LateUpdate()
	{
		MoveCamera();
	}

	private void MoveCamera()
	{
		var cameraPosition = new Vector3(Mathf.Clamp(player.position.x, cameraMinBoundary.x, cameraMaxBoundary.x),
			Mathf.Clamp(player.position.y, cameraMinBoundary.y, cameraMaxBoundary.y),
			Mathf.Clamp(transform.position.z, cameraMinBoundary.z, cameraMaxBoundary.z));
		transform.position = cameraPosition;
	}
}
