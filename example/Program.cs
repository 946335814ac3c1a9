// Does the engine's part: builds the scene, starts surface_work, sends it each touch.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
    /// <summary>
    /// Each command-line argument is one touch, given as the tag of a fresh object, and all touches
    /// hit the same level, so their effects add up from one line of output to the next.
    /// </summary>
    static void Main(string[] args)
    {
        // Both managers are added first so that Awake has set each static Instance before the
        // level starts; the output line reads GameManager.Instance.
        new GameObject().AddComponent<Fader>();
        new GameObject().AddComponent<GameManager>();
        var level = new GameObject();
        var work = level.AddComponent<surface_work>();
        work.crush_percentage = new GameObject().AddComponent<Text>();
        work.stones = new[] { new GameObject(), new GameObject() };
        work.mainCamera = new GameObject();
        var camera = work.mainCamera.AddComponent<RCC_Camera>();
        work.painter = new GameObject();
        work.roller_AI = new GameObject();
        work.roller_AI_2 = new GameObject();
        work.craneControlsRcc = new GameObject();
        // Start is sent by hand, after every field is assigned, because nothing here runs it on
        // its own.
        level.SendMessage("Start");
        foreach (string tag in args)
        {
            var touched = new GameObject { tag = tag };
            var renderer = touched.AddComponent<MeshRenderer>();
            // The collider is passed as OnTriggerEnter's argument, and its gameObject leads back
            // to the tagged object and its renderer.
            level.SendMessage("OnTriggerEnter", touched.AddComponent<BoxCollider>());
            Console.WriteLine($"{tag}: painted {renderer.enabled}, shown {work.crush_percentage.text}, tasks done " +
                $"{GameManager.Instance.tasksDone}, camera on painter {camera.playerCar == work.painter.transform}, crane {work.craneControlsRcc.activeSelf}");
        }
    }
}
