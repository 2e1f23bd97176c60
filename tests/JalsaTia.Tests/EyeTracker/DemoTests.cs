using System;
using System.IO;
using StandIn;
using UnityEngine;
using Xunit;

namespace JalsaTia.Tests
{
    /// <summary>The gaze demo (001 Demo.BallControl) in the host example's `demo` scene.</summary>
    [Collection("EngineLoop")]
    public class DemoTests
    {
        [Fact]
        public void BallFollowsGazeAndReachingTargetMovesIt()
        {
            Engine.Reset();
            var player = new Player(TextWriter.Null);
            player.Demo();
            Engine.Frames(1);
            Transform target = GameObject.Find("Target").transform, ball = GameObject.Find("Ball").transform;
            Vector3 at = target.position;
            player.Execute(FormattableString.Invariant($"mouse {at.x} {at.y}"));
            // the ball rolls 10 units a second towards the gaze; 120 s of frames reach any target
            for (int i = 0; i < 6000 && target.position == at; i++)
            {
                EngineLoop.RunFrame(Engine.Step);
            }
            Assert.NotEqual(at, target.position);
            Assert.True(Vector2.Distance(ball.position, at) < 40);
            Engine.Reset();
        }
    }
}
