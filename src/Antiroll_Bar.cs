/*
 * Each physics step, measures the suspension travel of two wheel colliders and pushes the body on
 * each grounded side in opposite directions, in proportion to the difference in travel, to resist
 * roll.
 */
using System;
using UnityEngine;

[System.Serializable]
public partial class Antiroll_Bar : MonoBehaviour
{
  public float AntiRoll;
  public WheelCollider WheelL;
  public WheelCollider WheelR;
  public Antiroll_Bar() => this.AntiRoll = 5000F;
  public virtual void Update()
  {
  }

  public virtual void FixedUpdate()
  {
    var hit = new WheelHit();
    float travelL = 1F;
    float travelR = 1F;
    var groundedL = this.WheelL.GetGroundHit(out hit);
    if (groundedL)
      travelL = (-this.WheelL.transform.InverseTransformPoint(hit.point).y - this.WheelL.radius) / this.WheelL.suspensionDistance;
    var groundedR = this.WheelR.GetGroundHit(out hit);
    if (groundedR)
      travelR = (-this.WheelR.transform.InverseTransformPoint(hit.point).y - this.WheelR.radius) / this.WheelR.suspensionDistance;
    // For example, travelL 0.2, travelR 0.6 and AntiRoll 5000 give -2000, so the left side gets
    // 2000 upward and the right side 2000 downward.
    var antiRollForce = (travelL - travelR) * this.AntiRoll;
    if (groundedL)
      this.rigidbody.AddForceAtPosition(this.WheelL.transform.up * -antiRollForce, this.WheelL.transform.position);
    if (!groundedR)
      return;
    this.rigidbody.AddForceAtPosition(this.WheelR.transform.up * antiRollForce, this.WheelR.transform.position);
  }
}
