/*
 * Drives a new Scene per test through Frame with input lines and checks player motion, the
 * game-over flag, the camera position, the canvas and quitting. Input.held and Application.hasQuit
 * are static, so a new Scene does not reset them.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    Scene scene = new();

    [Fact]
    public void HoldingAKeySetsTheVelocityAndThePlayerMovesForward()
    {
        scene.Frame("Space");
        scene.Frame("W");
        // The expected value is 5 minus one frame of gravity, 9.81 × 0.1 = 0.981.
        Assert.Equal(5 - 0.981f, scene.playerScript.rb.velocity.y, 3);
        Assert.Equal(0.6f, scene.player.transform.position.x, 3);
        Assert.Equal(1, scene.player.transform.rotation.w);
    }

    [Theory]
    [InlineData(4.45f)]
    [InlineData(-4.45f)]
    public void LeavingTheBandEndsTheRunForGood(float y)
    {
        // Update runs before the gravity step in Frame, so the script sees this exact y.
        scene.player.transform.position.y = y;
        scene.Frame("");
        scene.player.transform.position.y = 0;
        scene.Frame("");
        Assert.True(scene.playerScript.gameOver);
    }

    [Fact]
    public void OnlyObstaclesEndTheRun()
    {
        scene.Frame("hit Ground");
        Assert.False(scene.playerScript.gameOver);
        scene.Frame("hit Obstacles");
        Assert.True(scene.playerScript.gameOver);
    }

    [Fact]
    public void CameraKeepsAheadOfThePlayer()
    {
        scene.player.transform.position.z = 2;
        scene.Frame("Space");
        Assert.Equal(new Vector3(6.3f, 0, -8), scene.cameraObject.transform.position);
    }

    [Fact]
    public void CanvasShowsOnceTheRunIsOver()
    {
        scene.Frame("");
        Assert.False(scene.canvas.activeSelf);
        scene.Frame("hit Obstacles");
        scene.Frame("");
        Assert.True(scene.canvas.activeSelf);
    }

    [Fact]
    public void QuitButtonQuitsFromTheShownCanvasOnly()
    {
        scene.Frame("click");
        Assert.False(Application.hasQuit);
        scene.Frame("hit Obstacles");
        // The click needs its own frame. The canvas updates before the collision within a frame,
        // so it shows only on the next one.
        scene.Frame("click");
        Assert.True(Application.hasQuit);
    }
}
