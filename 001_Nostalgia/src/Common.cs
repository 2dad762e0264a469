namespace Nostalgia.Common
{
	// Named by a using in the game's field tile scripts; nothing in it is used.
}
