/// <summary>
/// Five serializable character states numbered zero to four, from Idle to Jumping.
/// </summary>
[System.Serializable]
public enum CharacterState
{
	Idle = 0,
	Walking = 1,
	Trotting = 2,
	Running = 3,
	Jumping = 4,
}
