/// <summary>
/// Four serializable values, None through PermaLocked, with explicit numbers zero to three.
/// </summary>
[System.Serializable]
public enum MovementTransferOnJump
{
	None = 0,
	InitTransfer = 1,
	PermaTransfer = 2,
	PermaLocked = 3,
}
