// Plays Unity's part: one GameObject with a UI Image and a loadImage, whose Start it calls.
using System.Reflection;
using UnityEngine;

if (args.Length > 0) Application.dataPath = args[0];
var gameObject = new GameObject();
var image = gameObject.AddComponent<UnityEngine.UI.Image>();
typeof(loadImage).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gameObject.AddComponent<loadImage>(), null);
Console.WriteLine(image.sprite?.ToString() ?? "no sprite");
