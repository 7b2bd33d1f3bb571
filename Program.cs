// Plays Unity's part: the scene, its one wall (layer 0, x over 0.3), and a frame for each pair of axes given.
using System;
using System.Reflection;
using UnityEngine;

var character = new CharacterMovement { movePoint = new Transform(), stoppingMovement = 1 };
var camera = new CameraMovement { player = character.transform, cameraMinBoundary = new Vector3(-1, -1, -10), cameraMaxBoundary = new Vector3(1, 0.32f, -10) };
// A hit needs layer 0 in the mask and x over 0.3; radius is ignored.
Physics2D.OverlapCircle = (point, radius, mask) => (mask & 1) != 0 && point.X > 0.3f;
Call(character, "Start");
// Reads arguments in pairs, one frame each; an unpaired last argument is dropped.
for (var i = 0; i + 1 < args.Length; i += 2)
{
	Input.GetAxisRaw = axis => float.Parse(args[axis == "Horizontal" ? i : i + 1]);
	Call(character, "Update");
	Call(camera, "LateUpdate");
	Console.WriteLine($"{character.transform.position} {character.transform.localScale.X} {camera.transform.position}");
}

void Call(MonoBehaviour script, string method) => script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
