// Stand-in for the phone's native message dialog (not the real plug-in): it writes the title and
// the message on the console.
using System;

public class AndroidMessage
{
    public static void Create(string title, string message)
    {
        Console.WriteLine("[AndroidMessage] " + title + message);
    }
}
