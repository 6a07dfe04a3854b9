// The start: builds the scene (the pro build with the argument "pro") and runs the player on
// the commands read from standard input, one a line, until the input ends.

using System;

public static class Program
{
    public static void Main(string[] args)
    {
        bool pro = Array.IndexOf(args, "pro") >= 0;
        Scene scene = Scene.Build(pro);
        string line;
        while ((line = Console.In.ReadLine()) != null)
        {
            scene.player.Run(line);
        }
    }
}
