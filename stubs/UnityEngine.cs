// A plain stand-in for the Unity engine, which can't run here: only what src/ and the example call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
  public struct Vector3
  {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
    public override string ToString() => $"({this.x}, {this.y}, {this.z})";
  }

  public static class Mathf
  {
    // A critically damped spring of rate 2 / smoothTime, moved on exactly over one frame of 1/50 s.
    public static float SmoothDamp(float current, float target, ref float velocity, float smoothTime)
    {
      var rate = 2F / smoothTime;
      var offset = current - target;
      var step = (velocity + rate * offset) * 0.02F;
      var decay = MathF.Exp(-rate * 0.02F);
      velocity = (velocity - rate * step) * decay;
      return target + (offset + step) * decay;
    }
  }

  public class GameObject
  {
    static Dictionary<string, GameObject> tagged = new Dictionary<string, GameObject>();
    public Transform transform = new Transform();
    /// <summary>
    /// Unity takes this argument as a name, not a tag; here it feeds FindGameObjectWithTag.
    /// </summary>
    public GameObject(string tag) => tagged[tag] = this;
    public static GameObject FindGameObjectWithTag(string tag) => tagged.GetValueOrDefault(tag);
  }

  public class Transform
  {
    public Vector3 position;
    public Vector3 up => new Vector3(0F, 1F, 0F);
    public Vector3 InverseTransformPoint(Vector3 p) => new Vector3(p.x - this.position.x, p.y - this.position.y, p.z - this.position.z);
  }

  public class Component
  {
    public Transform transform = new Transform();
    public Rigidbody rigidbody;
  }

  public class MonoBehaviour : Component { }

  public class Rigidbody : Component
  {
    public Vector3 torque;
    public void AddForceAtPosition(Vector3 force, Vector3 position)
    {
      // Only torque about the transform's position accumulates here; Unity also applies the force
      // itself.
      var r = this.transform.InverseTransformPoint(position);
      this.torque = new Vector3(this.torque.x + r.y * force.z - r.z * force.y, this.torque.y + r.z * force.x - r.x * force.z, this.torque.z + r.x * force.y - r.y * force.x);
    }
  }

  public struct WheelHit { public Vector3 point; }

  public class WheelCollider : Component
  {
    public float radius, suspensionDistance;
    public bool GetGroundHit(out WheelHit hit)
    {
      var p = this.transform.position;
      // Grounded by height over y = 0 alone; Unity's wheel casts against colliders instead.
      hit = new WheelHit { point = new Vector3(p.x, 0F, p.z) };
      return p.y <= this.radius + this.suspensionDistance;
    }
  }
}
