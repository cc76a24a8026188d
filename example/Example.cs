// The start: does Unity's part for the menu scene; a typed line presses the MenuLogic method it names.
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
namespace TalroDor.MathGame
{
/// <summary>
/// Runs MenuLogic without an engine loop: it builds the objects the menu needs, calls its lifecycle
/// and button methods by name through reflection, and reports the visible state as one line of
/// text.
/// </summary>
public class Example
{
    public MenuLogic Menu = new MenuLogic();
    private SoundManger sound = new SoundManger();
    /// <summary>
    /// Eight Text objects, one per character, are shared with Menu so that Frame can read back
    /// whatever Menu writes into them.
    /// </summary>
    private Text[] letters = "MATHGAME".Select(letter => new Text { text = letter.ToString() }).ToArray();

    public static void Main()
    {
        Application.quitting += () => Environment.Exit(0);
        Example example = new Example();
        // An empty name matches no method, so this first frame runs only the Update methods.
        Console.WriteLine(example.Frame(0, ""));
        Stopwatch clock = Stopwatch.StartNew();
        // The clock restarts after each frame, so the next elapsed time covers the wait for that
        // line.
        for (string line; (line = Console.ReadLine()) != null; clock.Restart())
        {
            Console.WriteLine(example.Frame((float)clock.Elapsed.TotalSeconds, line.Trim()));
        }
    }
    /// <summary>
    /// 搭建场景并启动
    /// </summary>
    public Example()
    {
        // Every object is assigned before Awake runs, and the Awake calls of the sound and Java
        // managers come first, so their static Instance fields are set before Menu's Awake and
        // OnEnable.
        Menu.FirstTimeMenu = new GameObject();
        Menu.GameOverMenu = new GameObject();
        Menu.Title = new Transform();
        for (int i = 0; i < 8; i++)
        {
            Menu.Title.Add(new Transform());
        }
        (Menu.M, Menu.A, Menu.T, Menu.H) = (letters[0], letters[1], letters[2], letters[3]);
        (Menu.G, Menu.A_, Menu.M_, Menu.E) = (letters[4], letters[5], letters[6], letters[7]);
        // Each panel is created and assigned inside the array initializer, so all three start
        // inactive.
        foreach (GameObject panel in new[] { Menu.SetObject = new GameObject(), Menu.ExitObject = new GameObject(), Menu.GuanYuObject = new GameObject() })
        {
            panel.SetActive(false);
        }
        Menu.GameText = new Text();
        Menu.VidetBt = new Button();
        Menu.LengText = new Text();
        sound.audioSource = new AudioSource();
        sound.clip = new AudioClip();
        Call(sound, "Awake");
        Call(new CallJavaManager(), "Awake");
        Call(Menu, "Awake");
        Call(Menu, "OnEnable");
    }
    /// <summary>
    /// 一帧：计时，按钮，刷新，返回所显示的
    /// </summary>
    public string Frame(float deltaTime, string button)
    {
        Time.deltaTime = deltaTime;
        Call(sound, "Update");
        // A press of AddGameTimes is dropped while VidetBt is not interactable, the way a disabled
        // button ignores clicks.
        if (button != "AddGameTimes" || Menu.VidetBt.interactable)
        {
            Call(Menu, button);
        }
        Call(Menu, "Update");
        // Example output: "start MATHGAME plays 10 video on".
        return (Menu.FirstTimeMenu.activeSelf ? "start" : "game-over")
            + (Menu.SetObject.activeSelf ? " settings" : "")
            + (Menu.ExitObject.activeSelf ? " exit" : "")
            + (Menu.GuanYuObject.activeSelf ? " about" : "")
            + " " + string.Concat(letters.Select(letter => letter.text))
            + " plays " + Menu.GameText.text
            + " video " + (Menu.VidetBt.interactable ? "on" : Menu.LengText.text);
    }
    private static void Call(object target, string method)
    {
        // NonPublic is included so that private methods such as Awake are found; the invoked
        // method must take no parameters.
        target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(target, null);
    }
}
}
