// Does the engine's part for the Unity scripts in src/: screen and level from the arguments, one OnGUI frame a line of input.
using System;
using System.Reflection;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
Application.loadedLevelName = args[2];
GameObject view = new GameObject("view");
view.AddComponent<Camera>().orthographicSize = 5;
view.AddComponent<FitUI>().Awake();
Console.WriteLine(FormattableString.Invariant($"orthographicSize {view.GetComponent<Camera>().orthographicSize}"));

ExternalControlExampleJS control = new GameObject("control").AddComponent<ExternalControlExampleJS>();
foreach (string path in new[] { "patha", "pathb" })
	typeof(ExternalControlExampleJS).GetField(path, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, new GameObject(path));
control.Start();
string line;
while ((line = Console.ReadLine()) != null)
{
	GUILayout.clicked = line;
	control.OnGUI();
}
