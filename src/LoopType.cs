/// <summary>
/// Four serializable loop modes, Once, Cycled, PingPong and SeveralTimes, numbered zero to three.
/// </summary>
[System.Serializable]
public enum LoopType
{
	Once = 0,
	Cycled = 1,
	PingPong = 2,
	SeveralTimes = 3,
}
