// Plays the Unity engine's part in one scene: the car and the side-scrolling camera.
using System;
using UnityEngine;

public static class Scene
{
  /// <summary>
  /// Wheels sit 1 unit either side of the body's origin; after one physics step the result is the
  /// body's accumulated torque.
  /// </summary>
  public static Rigidbody Car(float heightL, float heightR)
  {
    var body = new Rigidbody();
    var bar = new Antiroll_Bar { rigidbody = body, WheelL = Scene.Wheel(-1F, heightL), WheelR = Scene.Wheel(1F, heightR) };
    bar.FixedUpdate();
    return body;
  }

  /// <summary>
  /// Radius 0.3 plus travel 1: the stub counts a wheel as grounded up to height 1.3, so heights 0.5
  /// and 2 ground only the left wheel.
  /// </summary>
  static WheelCollider Wheel(float x, float height) =>
    new WheelCollider { radius = 0.3F, suspensionDistance = 1F, transform = new Transform { position = new Vector3(x, height, 0F) } };

  public static Transform Camera(float x, float y)
  {
    // Made before Start, so it is already registered under this tag when Start runs.
    var player = new GameObject("PlayerBody");
    var cam = new SideScrollCam { _groundLimit = new Transform { position = new Vector3(0F, -5F, 0F) } };
    cam.Start();
    player.transform.position = new Vector3(x, y, 0F);
    for (var i = 0; i < 100; i++)
      cam.Update();
    cam.NoPlayer();
    player.transform.position = new Vector3(0F, 0F, 0F);
    cam.Update();
    return cam.transform;
  }

  public static void Main(string[] args)
  {
    var n = Array.ConvertAll(args, float.Parse);
    Console.WriteLine(Scene.Car(n[0], n[1]).torque);
    Console.WriteLine(Scene.Camera(n[2], n[3]).position);
  }
}
