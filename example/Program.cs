using System;

/// <summary>
/// Reads the host's commands, one a line, from standard input until it ends.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Scene scene = new Scene(Console.Out);
        string line;
        while ((line = Console.ReadLine()) != null)
            scene.Run(line);
    }
}
