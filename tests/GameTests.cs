/*
 * Drives the scripts through the stub engine in half-second frames with set keys and checks the
 * resulting velocities.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void PaddleMovesWhileKeysAreHeld()
    {
        var paddle = Scene.Make(typeof(BallController));
        Input.keys = "aw";
        Engine.Step(0.5f);
        Engine.Step(0.5f);
        // Keys a and w give axes (-1, 1), which are normalized to length one and scaled to 5.
        Assert.Equal(-5 / MathF.Sqrt(2), paddle.velocity.x, 4);
        Assert.Equal(5 / MathF.Sqrt(2), paddle.velocity.y, 4);
        Input.keys = "";
        Engine.Step(0.5f);
        Assert.Equal(Vector2.zero, paddle.velocity);
    }

    [Theory]
    [InlineData(typeof(BallMovement))]
    [InlineData(typeof(BallMovement_PB3))]
    public void BallWaitsTwoSecondsThenServesEachWay(Type script)
    {
        // Forty balls make it near certain that both random signs appear.
        var balls = Enumerable.Range(0, 40).Select(_ => Scene.Make(script)).ToList();
        // Four frames cover the two-second wait, and the serve fires during the fifth.
        for (int i = 0; i < 4; i++) Engine.Step(0.5f);
        Assert.All(balls, ball => Assert.Equal(Vector2.zero, ball.velocity));
        Engine.Step(0.5f);
        Assert.Equal(new[] { -5f, 5f }, balls.Select(ball => ball.velocity.x).Distinct().Order());
        Assert.Equal(new[] { -5f, 5f }, balls.Select(ball => ball.velocity.y).Distinct().Order());
    }
}
