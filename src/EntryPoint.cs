/// <summary>
/// Exposes a single method that always returns the constant string "0".
/// </summary>
public static class EntryPoint
{
    public static string GetRootStub() => "0";
}
