// A plain stand-in for the Unity engine: only what src/PauseManager.cs calls.
using System.Collections;

namespace UnityEngine;

public class MonoBehaviour
{
    public List<IEnumerator> coroutines = new();

    // As in Unity, it runs at once up to its first yield.
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext()) coroutines.Add(routine);
    }
}

public class WaitForSeconds(float seconds) { public float seconds = seconds; }

public static class Screen { public static int width = 960, height = 720; }

public static class Time { public static float deltaTime; }

public static class Input
{
    public static bool anyKeyDown;
    public static (float x, float y) mousePosition;
}

// Stands in for the renderer.
public static class GUILayout { public static void Label(string text) => Console.Write(" " + text); }
