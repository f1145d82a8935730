using System;

// The start: plays the host's part for the game's scripts (see README.md).
public static class Program
{
    public static int Main(string[] args)
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim() == "quit")
            {
                break;
            }
        }
        return 0;
    }
}
