/*
 * Eases the camera toward the object tagged PlayerBody each frame. The x position always follows,
 * and the y position follows only while the target is at or above the ground-limit transform. The
 * velocity components carry SmoothDamp state between frames, and NoPlayer clears the target so
 * that following stops.
 */
using System;
using UnityEngine;

[System.Serializable]
public partial class SideScrollCam : MonoBehaviour
{
  public Transform target;
  public Transform _groundLimit;
  public float smoothTime;
  private Transform thisTransform;
  private Vector3 velocity;
  public SideScrollCam() => this.smoothTime = 0.3F;
  public virtual void Start()
  {
    this.target = GameObject.FindGameObjectWithTag("PlayerBody").transform;
    this.thisTransform = this.transform;
  }

  public virtual void Update()
  {
    if (this.target != null)
    {
      var xAxis = Mathf.SmoothDamp(this.thisTransform.position.x, this.target.position.x, ref this.velocity.x, this.smoothTime);
      Vector3 tempCamPosition1 = this.thisTransform.position;
      tempCamPosition1.x = xAxis;
      this.thisTransform.position = tempCamPosition1;
      if(this.target.position.y >= this._groundLimit.position.y)
      {
        var yAxis = Mathf.SmoothDamp(this.thisTransform.position.y, this.target.position.y, ref this.velocity.y, this.smoothTime);
        Vector3 tempCamPosition2 = this.thisTransform.position;
        tempCamPosition2.y = yAxis;
        this.thisTransform.position = tempCamPosition2;
      }
    }

    // Whatever y was computed above, any height at or above -0.03 is replaced by a fixed y. Only
    // lower heights are kept.
    if(this.transform.position.y < -0.03F)
      return;
    this.transform.position = new Vector3(this.transform.position.x, 0.007565975f, this.transform.position.z);
  }

  public virtual void NoPlayer() => this.target = null;
}
