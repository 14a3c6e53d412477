// The example's start: loads scene 0, then runs one command a line from standard input; as a Unity
// player logs a script's or a button's exception and goes on, a command that throws prints one line.
using System;

public static class Program
{
    public static void Main()
    {
        Host.Start();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                Host.Execute(line);
            }
            catch (Exception e)
            {
                Exception cause = e.GetBaseException();
                Console.WriteLine(line + ": " + cause.GetType().Name + ": " + cause.Message);
            }
        }
    }
}
