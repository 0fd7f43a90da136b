/// <summary>
/// Menu or play state, set on GameManager to choose its back-key action.
/// </summary>
public enum GameScene {
	Menu,
	Play
}
