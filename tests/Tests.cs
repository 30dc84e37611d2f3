/*
 * Runs both Scene setups and checks the results: the car's roll torque for two pairs of wheel
 * heights, and the camera's final position for a player above and below the ground marker at y =
 * -5.
 */
using Xunit;

public class Tests
{
  [Fact]
  public void AntirollBarPushesOnlyGroundedWheelsAgainstRoll()
  {
    Assert.Equal(-5000F, Scene.Car(0.5F, 1F).torque.z);
    Assert.Equal(-4000F, Scene.Car(0.5F, 2F).torque.z);
  }

  [Fact]
  public void CameraFollowsPlayerAboveGroundMarkerThenStaysWhenPlayerGone()
  {
    var camera = Scene.Camera(3F, -2F).position;
    Assert.Equal(3F, camera.x, 0.001F);
    Assert.Equal(-2F, camera.y, 0.001F);
  }

  [Fact]
  public void CameraHoldsHeightWhilePlayerBelowGroundMarkerThenStaysWhenPlayerGone()
  {
    var camera = Scene.Camera(4F, -8F).position;
    Assert.Equal(4F, camera.x, 0.001F);
    Assert.Equal(0.007565975F, camera.y);
  }
}
