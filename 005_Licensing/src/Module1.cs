/// <summary>
/// Entry point whose empty Main returns at once, doing no work.
/// </summary>
class Module1
{
    static void Main()
    {
    }
}
