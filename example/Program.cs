// Plays Unity's part for src/PauseManager.cs: one frame a line of input, "seconds [x y]".
using System.Reflection;
using UnityEngine;

PauseManager pause = new();
void Call(string name) => pause.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pause, null);
Call("Start");
float time = 0;
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] parts = line.Split(' ');
    Time.deltaTime = float.Parse(parts[0]);
    time += Time.deltaTime;
    Input.anyKeyDown = parts.Length > 2;
    if (Input.anyKeyDown) Input.mousePosition = (float.Parse(parts[1]), float.Parse(parts[2]));
    // The frame passes for coroutines already waiting, before Update can start one.
    foreach (var routine in pause.coroutines) ((WaitForSeconds)routine.Current).seconds -= Time.deltaTime;
    Call("Update");
    pause.coroutines.RemoveAll(routine => ((WaitForSeconds)routine.Current).seconds <= 0 && !routine.MoveNext());
    Console.Write(time);
    Call("OnGUI");
    Console.WriteLine();
}
