/// <summary>
/// Three game states, numbered 0 to 2.
/// </summary>
public enum GameState
{
    Intro = 0,
    Playing = 1,
    Dead = 2,
}
