// Plays the engine's part: makes the GameObject, calls Start, then Update once a frame.
using System;
using UnityEngine;

/// <summary>
/// The argument decides how many reviews are generated. The loop then calls Update until done is
/// set, and counts how many calls that took.
/// </summary>
public static class Play
{
    public static void Main(string[] args)
    {
        GameObject scene = new GameObject();
        Sort sort = scene.AddComponent<Sort>();
        sort.graph = new GameObject();
        Item_Generation generation = scene.AddComponent<Item_Generation>();
        if (args.Length > 0)
        {
            // int.Parse throws when the first argument is not an integer.
            generation.numberToGenerate = int.Parse(args[0]);
        }
        generation.Start();
        int frames = 0;
        for (; !generation.done; frames++)
        {
            generation.Update();
        }
        Console.WriteLine(generation.itemsList.Count + " reviews in " + frames + " frames");
        // Each marker's x is a day and its y is that day's mean rating.
        foreach (GameObject dot in sort.graphedList)
        {
            Console.WriteLine(dot.transform.position.x + " " + dot.transform.position.y);
        }
    }
}
