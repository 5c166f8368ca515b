/// <summary>
/// Where the room's main cat is: in the room, or out stealing (hidden until its return date).
/// </summary>
public enum eCatState {
	Wander = 0,
	Hidden = 1
}
