/// <summary>
/// Seven serializable follow modes, with simple, facing and smooth variants plus 2D versions.
/// </summary>
[System.Serializable]
public enum FollowType
{
	Simple = 0,
	Facing = 1,
	SmoothFacing = 2,
	SmoothDamping = 3,
	Simple2D = 4,
	Facing2D = 5,
	SmoothFacing2D = 6,
}
