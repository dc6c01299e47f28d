/// <summary>
/// Holds the single static GameGui shared by the program and tests.
/// </summary>
public static class GameApp
{
    public static GameGui GameGui = new GameGui();
}
