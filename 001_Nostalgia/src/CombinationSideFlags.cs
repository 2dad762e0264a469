namespace Nostalgia
{
	/// <summary>
	/// The sides and corners across which an auto tile joins its neighbours (Map.GenerateIndices).
	/// </summary>
	[System.Flags]
	public enum CombinationSideFlags
	{
		Left = 1 << 0,
		Right = 1 << 1,
		Top = 1 << 2,
		Bottom = 1 << 3,
		TopLeft = 1 << 4,
		LeftTop = 1 << 5,
		RightBottom = 1 << 6,
		BottomRight = 1 << 7,
		All = Left | Right | Top | Bottom | TopLeft | LeftTop | RightBottom | BottomRight,
	}
}
