// Does the engine's part: makes one object with the scripts, sets their fields from the arguments
// (Type.Field=Value) as a scene would, calls Start, then runs frames of 0.5 s until a level is loaded.
using System;
using System.Globalization;
using UnityEngine;

var gameObject = new GameObject();
gameObject.AddComponent<AudioSource>();
var dialogue = gameObject.AddComponent<DialogueManager>();
var sceneTimer = gameObject.AddComponent<MoveSceneTimer>();
var sound = gameObject.AddComponent<audio>();
MonoBehaviour[] scripts = { dialogue, sceneTimer, sound };
foreach (var argument in args)
{
    var nameAndValue = argument.Split('=', 2);
    var typeAndField = nameAndValue[0].Split('.');
    var script = Array.Find(scripts, s => s.GetType().Name == typeAndField[0]);
    var field = script.GetType().GetField(typeAndField[1]);
    field.SetValue(script, Convert.ChangeType(nameAndValue[1], field.FieldType, CultureInfo.InvariantCulture));
}
sound.Start();
Time.deltaTime = 0.5f;
while (Application.loadedLevelName == null)
{
    dialogue.Update();
    sceneTimer.Update();
    dialogue.OnGUI();
    sceneTimer.OnGUI();
}
