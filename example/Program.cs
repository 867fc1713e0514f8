// The start: loads MenuScene, then reads one command a line from standard input and after each
// prints the scene's name and what the screen shows. A script's error is printed, as the engine's
// console would, and the game goes on.
using System;

public static class Program {

    public static void Main() {
        Engine.Load("MenuScene");
        Console.Write(Engine.Screen());
        string line;
        while ((line = Console.ReadLine()) != null) {
            try {
                Engine.Command(line);
            } catch (Exception error) {
                Console.WriteLine("error: " + error.GetType().Name + ": " + error.Message);
            }
            Console.Write(Engine.Screen());
        }
    }
}
