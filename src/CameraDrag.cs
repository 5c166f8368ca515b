using UnityEngine;

/// <summary>
/// On the main camera: dragging the pointer moves the camera sideways over the room, kept within
/// the room background, unless the camera is locked or a cat is being pressed.
/// </summary>
public class CameraDrag : MonoBehaviour {

	public bool locked;
	// Set while a cat is pressed, so pressing a cat does not drag the room.
	public static bool OnMouseDrag;
	public SpriteRenderer RoomBG;

	Camera mCamera;
	bool dragging;
	Vector3 dragStartPointer;
	float dragStartX;

	void Awake()
	{
		mCamera = GetComponent<Camera>();
	}

	void Update()
	{
		if (locked || OnMouseDrag)
		{
			dragging = false;
			return;
		}

		if (Input.GetMouseButtonDown(0))
		{
			dragging = true;
			dragStartPointer = Input.mousePosition;
			dragStartX = transform.position.x;
		}
		else if (dragging && Input.GetMouseButton(0))
		{
			// With an orthographic camera the pointer's travel in world units does not depend on
			// where the camera is, so both points are mapped with the camera as it is now.
			float x = dragStartX + mCamera.ScreenToWorldPoint(dragStartPointer).x - mCamera.ScreenToWorldPoint(Input.mousePosition).x;

			// The basement has no room background and no limit.
			if (RoomBG != null)
			{
				float halfView = (mCamera.ScreenToWorldPoint(new Vector3(Screen.width, 0, 0)).x - mCamera.ScreenToWorldPoint(new Vector3(0, 0, 0)).x) / 2;
				float maxX = RoomBG.bounds.max.x - halfView;
				float minX = RoomBG.bounds.min.x + halfView;
				if (x > maxX)
					x = maxX;
				if (x < minX)
					x = minX;
			}

			transform.position = new Vector3(x, transform.position.y, transform.position.z);
		}
		else
		{
			dragging = false;
		}
	}
}
