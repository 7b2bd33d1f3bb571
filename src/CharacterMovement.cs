/*
 * Moves the character on a 0.16-unit grid: input shifts a detached target point by one step unless
 * a blocking-layer collider is there, and the character glides toward it each frame.
 */
using UnityEngine;

public partial class CharacterMovement : MonoBehaviour
{
	public float moveSpeed = 0.8f;
	public Transform movePoint;
	public LayerMask stoppingMovement;
	private float x, y;

	void Start()
	{
		// Unparenting stops the target moving along with the character it pulls.
		movePoint.parent = null;
	}

	void Update()
	{
		Move();
	}

	private void Move()
	{
		transform.position = Vector3.MoveTowards(transform.position, movePoint.position, moveSpeed * Time.deltaTime);
		var destination = transform.position;
		x = Input.GetAxisRaw("Horizontal");
		y = Input.GetAxisRaw("Vertical");

		// Input is read only once the target is reached, so steps never overlap.
		if (Vector3.Distance(transform.position, movePoint.position) <= 0)
		{
			// Horizontal input wins when both axes are pressed.
			if (Mathf.Abs(x) == 1)
			{
				ChangeCharacterSpriteDirection(x);
				destination += new Vector3(x * 0.16f, 0, 0);
				if (!IsBlocked(destination))
				{
					movePoint.position = destination;
				}
			}
			else if (Mathf.Abs(y) == 1)
			{
				destination += new Vector3(0, y * 0.16f, 0);
				if (!IsBlocked(destination))
				{
					movePoint.position = destination;
				}
			}
		}
	}

	public bool IsBlocked(Vector3 destination)
	{
		// A zero-radius circle tests just the destination point.
		return Physics2D.OverlapCircle(destination, 0f, stoppingMovement);
	}

	private void ChangeCharacterSpriteDirection(float xDirection)
	{
		if (xDirection < 0)
		{
			transform.localScale = new Vector3(-1, 1, 1);
		}
		else
		{
			transform.localScale = Vector3.one;
		}
	}
}
