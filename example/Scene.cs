/*
 * Plays the engine: each line of standard input is one frame, "Escape" or a source pose "px py pz qx qy qz qw".
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

var source = new Transform();
var driven = new Transform();
var reflector = new PoseReflector { sourcePose = source, drivenPose = driven };
var endGame = new EndGame();

void Call(object script, string method) =>
    script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);

Call(reflector, "Start");
while (Console.ReadLine() is string line)
{
    Input.pressed = line == "Escape" ? KeyCode.Escape : KeyCode.None;
    if (Input.pressed == KeyCode.None)
    {
        var p = line.Split(' ').Select(float.Parse).ToArray();
        source.position = new Vector3(p[0], p[1], p[2]);
        source.rotation = new Quaternion(p[3], p[4], p[5], p[6]);
    }

    Call(endGame, "Update");
    Call(reflector, "Update");
    var (x, r) = (driven.position, driven.rotation);
    Console.WriteLine($"{x.X} {x.Y} {x.Z} {r.X} {r.Y} {r.Z} {r.W}");
}
