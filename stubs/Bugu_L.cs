// Stand-in for the game Bugu_L.exe, another program that is not in this source.
// It only writes the arguments it was given, joined by spaces on one line.
using System;

static class Bugu_L
{
    static void Main(string[] args)
    {
        Console.WriteLine(string.Join(" ", args));
    }
}
