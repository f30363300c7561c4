// Stands in for the Unity player: each line of standard input presses one button of the scene,
// then what is on screen is printed. A blank line is skipped; the end of input ends the program.
using System;

public static class Program
{
    public static void Main()
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        Scene 場景 = new Scene();
        Console.Write(場景.Screen());
        string 輸入;
        while ((輸入 = Console.ReadLine()) != null)
        {
            if (輸入.Trim().Length == 0)
            {
                continue;
            }
            Console.WriteLine("> " + 輸入.Trim());
            string 不是按鈕 = 場景.Press(輸入);
            Console.Write(不是按鈕 == null ? 場景.Screen() : 不是按鈕 + "\n");
        }
    }
}
