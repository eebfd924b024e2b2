using System;
using System.IO;
using System.Numerics;
using Player;
using TMPro;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Scene 0 loaded by the player's own host, driven with the player's commands. What the engine logs as an
    /// error (an exception in a script included) is collected in Errors.
    /// </summary>
    public sealed class GameSession : IDisposable
    {
        private readonly StringWriter _output = new();
        private readonly StringWriter _errors = new();
        private readonly TextWriter _consoleOut = Console.Out;
        private readonly TextWriter _consoleError = Console.Error;
        private readonly Host _host;

        public GameSession(int seed = 1)
        {
            Console.SetOut(_output);
            Console.SetError(_errors);
            _host = new Host(_output, _errors);
            _host.Start();
            UnityEngine.Random.InitState(seed);
        }

        public string Output => _output.ToString();

        public string Errors => _errors.ToString();

        public void Run(params string[] commands)
        {
            foreach (string command in commands)
                _host.Execute(command);
        }

        public string Screen()
        {
            int start = _output.GetStringBuilder().Length;
            Run("screen");
            return _output.ToString().Substring(start);
        }

        public static string Text(string objectName) => GameObject.Find(objectName).GetComponent<TextMeshPro>().text;

        /// <summary>
        /// Runs frames until the condition holds, failing after the given seconds of game.
        /// </summary>
        public void RunUntil(Func<bool> condition, float seconds = 60)
        {
            for (int frame = 0; !condition(); frame++)
            {
                Assert.True(frame * EngineLoop.FrameTime < seconds, "the condition did not come true in time");
                EngineLoop.RunFrame();
            }
        }

        /// <summary>
        /// Pulls the lever with Space and runs until the wheel has stopped and every landing event has played.
        /// </summary>
        public void Spin()
        {
            Run("key Space down", "wait 0.3", "key Space up");
            RunUntil(() => !Wheel.Inst.IsWorking);
        }

        /// <summary>
        /// Adds to the pot through the game's own count-up, as a landed fruit does.
        /// </summary>
        public void AddToPot(BigInteger amount)
        {
            EventQueue.Inst.Enqueue(GameState.Inst.AddPot(amount));
            RunUntil(() => EventQueue.Inst.IsEmpty());
        }

        public void Dispose()
        {
            Console.SetOut(_consoleOut);
            Console.SetError(_consoleError);
        }
    }
}
