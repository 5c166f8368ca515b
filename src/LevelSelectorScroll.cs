using UnityEngine;

/// <summary>
/// On the room selector: measures how far the pointer has moved sideways since it was pressed, so
/// ButtonLoadRoom can ignore the tap that ends a scroll.
/// </summary>
public class LevelSelectorScroll : MonoBehaviour {

	public static float DragDistance;
	float StartX;

	void OnEnable()
	{
		DragDistance = 0;
	}

	void Update()
	{
		if(Input.GetMouseButtonDown(0))
		{
			StartX = Input.mousePosition.x;
			DragDistance = 0;
		}
		else if(Input.GetMouseButton(0))
		{
			DragDistance = Mathf.Abs(Input.mousePosition.x - StartX);
		}
	}
}
