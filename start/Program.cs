// The start program: does the host's part of the Main scene (filled in by the start issue).
public static class Program
{
    public static int Main(string[] args)
    {
        return 0;
    }
}
