/*
 * Drives a horizontally swiped inventory strip that snaps to pages 255 units wide. Update records
 * where a press inside InventoryRect begins, and on release it sets the snap target from the
 * swipe's direction and speed. FixedUpdate makes the node follow the pointer while it is held and
 * otherwise eases the node toward the target. WorldToCanvasPosition depends on instance, which
 * Start sets, and on Camera.main.
 */
using UnityEngine;

public class OnSwipe : MonoBehaviour
{
	public static OnSwipe instance;

	private Vector3 NodeOriginPosition= Vector3.zero; 
    //inventario
	public static Vector3 SwipeStartPosition;
	private Vector3 NodeStartPosition;
	public static Vector3 SwipeEndPosition;

	/// <summary>
	/// Cleared in OnEnable so that a press begun before enabling does not drag the strip.
	/// </summary>
	private bool OnTap=true;

	public RectTransform InventoryRect;
	public RectTransform Node;

	private float Target;
	private float lTimeStartDrag;//tiempo de inicio de dragado
	private float SwipeTime;

	private bool OnPause;

	void Start ()
	{
		instance = this;
        NodeOriginPosition = Node.transform.localPosition;
	}

	void OnEnable(){
		
		Target = 0;
		SwipeStartPosition = Vector3.zero;
		SwipeEndPosition = Vector3.zero;
		SwipeTime = 0;
		lTimeStartDrag = 0;
		
		// A stored origin of exactly zero is skipped, which leaves the node where it is.
		if (NodeOriginPosition != Vector3.zero) {
			Node.localPosition = NodeOriginPosition;
        }
		
		OnTap = false;
	
	}
    public void Reset()
    {
        Node.localPosition = NodeOriginPosition;
        Target = NodeOriginPosition.x;
    }

	void OnApplicationPause (bool pauseStatus)
	{
		OnPause = pauseStatus;
	}

	void FixedUpdate()
	{
		if (OnPause)
			return;

		if (Input.GetMouseButtonDown (0)) {
			//nada
		} else if (Input.GetMouseButtonUp (0)) {
		} else if (Input.GetMouseButton (0) && OnTap) {
			if (RectTransformUtility.RectangleContainsScreenPoint (InventoryRect, Input.mousePosition) == false)
				return;


			// While dragging, the target tracks the page nearest the node's current x, and the
			// node follows the pointer's horizontal offset from where the press began.
			Target = 255f * Mathf.RoundToInt (Node.localPosition.x / 255f);
            Node.localPosition = new Vector3(NodeStartPosition.x - (SwipeStartPosition.x - WorldToCanvasPosition(Input.mousePosition).x), Node.localPosition.y, 0);
		}
		else if (!Mathf.Approximately (Node.localPosition.x, Target))
		{
			if (Node.localPosition.x > Target)
			{
				// Each step closes three times the remaining gap per second, so the node slows as
				// it nears the target.
				Node.localPosition = new Vector3(Node.localPosition.x - (Mathf.Abs(Node.localPosition.x - Target) * 3f) * Time.deltaTime, Node.localPosition.y,0);
			}
			else
			{
				Node.localPosition = new Vector3(Node.localPosition.x + (Mathf.Abs(Node.localPosition.x - Target) * 3f) * Time.deltaTime, Node.localPosition.y, 0);
			}
		}
	}

	void Update()
	{
		if (OnPause)
			return;

		if (Input.GetMouseButtonDown (0))
		{
			if (RectTransformUtility.RectangleContainsScreenPoint (InventoryRect, Input.mousePosition) == false)
				return;

			OnTap = true;

			NodeStartPosition = Node.localPosition;
			SwipeStartPosition = WorldToCanvasPosition (Input.mousePosition);
			lTimeStartDrag = Time.timeSinceLevelLoad;
		}
		else if (Input.GetMouseButtonUp (0) && OnTap)
        {
            OnTap = false;
            SwipeEndPosition = WorldToCanvasPosition(Input.mousePosition);
            SwipeTime = Time.timeSinceLevelLoad - lTimeStartDrag;
            
            // Quicker swipes travel further: a 0.5 s swipe adds 51 units. Moves under 15 canvas
            // units add nothing, and a leftward swipe subtracts.
            float Velocity = 25.5f / SwipeTime;
            
            if (Mathf.Abs(SwipeStartPosition.x - SwipeEndPosition.x) < 15) {
				Velocity = 0;
			}

			if (SwipeStartPosition.x > SwipeEndPosition.x)
			{
				Velocity=-Velocity;
			}
            else { 
			}
		
			float PreTarget = Node.localPosition.x + Velocity;
			
			// Example: a node at -100 after a 0.5 s leftward swipe gives -151, which rounds to
			// page -1 and a target of -255.
			Target = 255f * Mathf.RoundToInt (PreTarget / 255f);

			
		}

	}

	public static Vector3 WorldToCanvasPosition(Vector3 position)
	{
		
		RectTransform canvasRect = instance.InventoryRect;
		
		
		//Vector position (percentage from 0 to 1) considering camera size.
		//For example (0,0) is lower left, middle is (0.5,0.5)
		
		//RectTransform Sizes are defined by SizeDelta.
		Vector2 worldObject_ScreenPosition = Camera.main.ScreenToWorldPoint (position);
		Vector2 viewportPosition = Camera.main.WorldToViewportPoint(worldObject_ScreenPosition);

		// Scales the 0-to-1 viewport position by the rect size and subtracts the pivot share, so
		// the middle of a 600-wide rect with pivot 0.5 maps to 0.
		viewportPosition.x *= canvasRect.sizeDelta.x;
		viewportPosition.y *= canvasRect.sizeDelta.y;
		viewportPosition.x -= canvasRect.sizeDelta.x * canvasRect.pivot.x;
		viewportPosition.y -= canvasRect.sizeDelta.y * canvasRect.pivot.y;
		

		return viewportPosition;
	}

    public float GetDragDistance()
    {
        // Remaining distance between the node and its snap target.
        return Mathf.Abs(Node.localPosition.x - Target);

    }

	
    
}
