// Does the engine's part: builds the scene, sends Start, then a frame a line of input.
using System;
using UnityEngine;
using UnityEngine.Splines;

var camera1 = new Camera();
var camera2 = new Camera();
var spline = new SplineAnimate();
var controller = new SplineAnimationController { camera1 = camera1, camera2 = camera2, spline = spline };
controller.SendMessage("Start");
string line;
while (!Application.isQuitting && (line = Console.ReadLine()) != null)
{
    // A line that fails to parse sets None, so no key that frame.
    Enum.TryParse(line, out Input.keyDown);
    // The controller runs first so a key takes effect this frame.
    controller.SendMessage("Update");
    spline.SendMessage("Update");
    Console.WriteLine($"playing={spline.IsPlaying} speed={spline.MaxSpeed} frame={spline.FramesPlayed} camera1={camera1.gameObject.activeSelf} camera2={camera2.gameObject.activeSelf}");
}
