// Plays Unity's part for the menu scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class MenuScene
{
    /// <summary>
    /// Combined with BindingFlags.Public in the constructor so that every instance field of Snake
    /// is filled, private or public.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    public Snake Snake = new();
    public Portal Portal = new() { LoadingScreen = new(), WheatleyRail = new() };

    public MenuScene()
    {
        // Every field gets a new object from its parameterless constructor, so buttons and panels
        // exist before Start runs; a field type without one makes Activator throw.
        foreach (var field in typeof(Snake).GetFields(Private | BindingFlags.Public))
            field.SetValue(Snake, Activator.CreateInstance(field.FieldType));
        foreach (var panel in new[] { Snake.Adventure, Snake.Idiot })
            panel.SetActive(true);
        // Start is a private instance method, so it is found and invoked through reflection, as
        // Unity would call it; if it is missing, GetMethod gives null and the call throws.
        foreach (object script in new object[] { Snake, Portal })
            script.GetType().GetMethod("Start", Private).Invoke(script, null);
    }

    // Presses a button; returns the active GameObjects.
    public string Press(string button)
    {
        ((Button)typeof(Snake).GetField(button, Private).GetValue(Snake)).onClick.Invoke();
        // Only public fields are listed, and each must hold a GameObject or the cast fails.
        return string.Join(" ", from field in typeof(Snake).GetFields() where ((GameObject)field.GetValue(Snake)).activeSelf select field.Name);
    }

    // Runs LoadAperture frame by frame, yielding the bar's fill.
    public IEnumerable<float> Load(int sceneID)
    {
        // The iterator is lazy, so LoadAperture runs only when the caller first asks for a value.
        Portal.LoadAperture(sceneID);
        // The first fill is read before any frame runs; after that, a fill is yielded for each
        // frame that leaves a routine running, and the frame that empties the list yields nothing.
        do yield return Portal.WheatleyRail.fillAmount;
        while (MonoBehaviour.RunFrame());
    }

    static void Main()
    {
        var scene = new MenuScene();
        // Presses go to one shared scene, so each result reflects the earlier presses too.
        foreach (var button in typeof(Snake).GetFields(Private))
            Console.WriteLine($"{button.Name}: {scene.Press(button.Name)}");
        Console.WriteLine($"LoadingScreen shown: {scene.Portal.LoadingScreen.activeSelf}");
        foreach (var fill in scene.Load(1))
            Console.WriteLine($"fill {fill}, LoadingScreen shown: {scene.Portal.LoadingScreen.activeSelf}");
        Console.WriteLine($"loaded scene {UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex}");
    }
}
