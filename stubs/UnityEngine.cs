// Stand-in for the Unity engine and DOTween: only the members the menu calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace UnityEngine
{
public class MonoBehaviour
{
}
public class Component
{
    public GameObject gameObject = new GameObject();
}
public class GameObject
{
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value)
    {
        activeSelf = value;
    }
}
// Holds its child transforms.
public class Transform : List<Transform>
{
    public Vector3 localScale;
}
public struct Vector3
{
    public float x, y, z;
    public static Vector3 one => new Vector3 { x = 1, y = 1, z = 1 };
}
public static class Time
{
    public static float deltaTime;
}
public static class Application
{
    public static event Action quitting;
    public static void Quit()
    {
        quitting?.Invoke();
    }
}
// Kept in PlayerPrefs.txt, so values last from one launch to the next.
public static class PlayerPrefs
{
    private static Dictionary<string, int> values = File.Exists("PlayerPrefs.txt")
        ? File.ReadAllLines("PlayerPrefs.txt").Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
        : new();
    public static int GetInt(string key, int defaultValue)
    {
        return values.TryGetValue(key, out int value) ? value : defaultValue;
    }
    public static void SetInt(string key, int value)
    {
        values[key] = value;
        File.WriteAllLines("PlayerPrefs.txt", values.Select(pair => pair.Key + "=" + pair.Value));
    }
}
public class AudioClip
{
}
// No sound device here: a click prints a line.
public class AudioSource
{
    public void PlayOneShot(AudioClip clip)
    {
        Console.WriteLine("(click)");
    }
}
// No Android app here: a call prints the Java method; a typed y means the video was watched.
public class AndroidJavaObject
{
    public T Call<T>(string methodName)
    {
        Console.WriteLine("Android call: " + methodName);
        return (T)(object)(Console.ReadLine() == "y");
    }
}
public class AndroidJavaClass
{
    public AndroidJavaClass(string className)
    {
    }
    public T GetStatic<T>(string fieldName) where T : new()
    {
        return new T();
    }
}
}
namespace UnityEngine.UI
{
public class Text : Component
{
    public string text;
}
public class Button : Component
{
    public bool interactable = true;
}
}
namespace DG.Tweening
{
}
