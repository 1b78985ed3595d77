// The game's saved values.
public static class GlobalValue
{
    public static int SavedCoins;
}
