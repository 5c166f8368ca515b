// Part of the engine stand-in: stands in for UnityEngine.EventSystems (EventSystem, PointerEventData,
// the pointer handler interfaces). There is no raycasting: EngineHost.Click sends a click to the
// object the host names, and EngineHost.PointerOverUI answers IsPointerOverGameObject.
//
// EventSystem.current is the scene's active EventSystem component, as in the engine, so a scene that
// asks for it needs a GameObject with an EventSystem.
namespace UnityEngine.EventSystems
{
	public sealed class EventSystem : Behaviour
	{
		public static EventSystem current { get; private set; }

		public bool IsPointerOverGameObject()
		{
			return EngineHost.PointerOverUI;
		}

		public bool IsPointerOverGameObject(int pointerId)
		{
			return EngineHost.PointerOverUI;
		}

		internal override void EngineEnable()
		{
			current = this;
		}

		internal override void EngineDisable()
		{
			if(ReferenceEquals(current, this))
				current = null;
		}

		internal static void Reset()
		{
			current = null;
		}
	}

	public class PointerEventData
	{
		internal PointerEventData()
		{
		}
	}

	public interface IPointerDownHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerUpHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}

	public interface IPointerClickHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}
}
