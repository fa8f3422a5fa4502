using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does Unity's part for TextInput: builds its GameObject, calls Start once, and for each line of
/// standard input ends the field's edit, runs one frame and prints what the screen shows.
/// </summary>
public class Program
{
    static void Main()
    {
        Console.InputEncoding = Encoding.UTF8;
        Console.OutputEncoding = Encoding.UTF8;

        GameObject chat = new GameObject();
        InputField input = chat.AddComponent<InputField>();
        TextInput textInput = chat.AddComponent<TextInput>();
        textInput.output = new Text();
        textInput.brother = new Text();
        textInput.debug = new Text();
        chat.SendMessage("Start");

        String line;
        while ((line = Console.ReadLine()) != null)
        {
            input.text = line;
            input.onEndEdit.Invoke(input.text);
            chat.SendMessage("Update");
            Console.WriteLine("output: " + textInput.output.text);
            Console.WriteLine("brother: " + textInput.brother.text);
            Console.WriteLine("debug: " + textInput.debug.text);
            Console.WriteLine();
        }
    }
}
