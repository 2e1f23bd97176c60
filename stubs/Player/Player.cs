// The host example: stands in for Unity's player. It builds the boot scene's objects, runs the frame
// loop at a fixed step and takes one command a line between frames (see README, "Run the app").
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace StandIn
{
    /// <summary>
    /// The boot scene, the frame loop and the input commands. Tests drive it in process: Boot, then
    /// Execute one command line at a time.
    /// </summary>
    public class Player
    {
        /// <summary>Seconds a frame; each frame also takes this long in real time.</summary>
        public const float Step = 0.02f;

        readonly TextWriter mOut;
        readonly System.Diagnostics.Stopwatch mClock = System.Diagnostics.Stopwatch.StartNew();
        double mNextFrame;

        public Player(TextWriter output)
        {
            mOut = output;
        }

        /// <summary>The objects of the boot scene that the code looks up by name.</summary>
        public void Boot()
        {
            var canvas = new GameObject("Canvas");
            canvas.AddComponent<Canvas>();
            // the UI canvas scales its 1920 x 1080 layout to the screen
            canvas.AddComponent<CanvasScaler>().referenceResolution = new Vector2(1920, 1080);
            var camera = new GameObject("Camera");
            camera.AddComponent<Camera>();
            camera.transform.SetParent(canvas.transform, false);
            new GameObject("Gaze");
            new GameObject("Init").AddComponent<Init>();
        }

        /// <summary>The gaze demo's scene (001 Demo, start option `demo`): a ball that BallControl steers to the gaze, a target on the canvas, an exit button.</summary>
        public void Demo()
        {
            var canvas = new GameObject("Canvas");
            canvas.AddComponent<Canvas>();
            new GameObject("Main Camera").AddComponent<Camera>();
            var target = new GameObject("Target");
            target.AddComponent<RectTransform>();
            target.transform.SetParent(canvas.transform, false);
            var ball = new GameObject("Ball");
            ball.AddComponent<Rigidbody2D>();
            var control = new GameObject("BallControl").AddComponent<Demo.BallControl>();
            control.mBall = ball.transform;
            control.mTarget = target.transform;
            var exit = new GameObject("Exit");
            exit.AddComponent<Button>().onClick.AddListener(control.Exit);
            exit.transform.SetParent(canvas.transform, false);
        }

        /// <summary>Runs one frame, paced to real time so network replies arrive between frames.</summary>
        public void Frame()
        {
            double wait = mNextFrame - mClock.Elapsed.TotalSeconds;
            if (wait > 0)
            {
                Thread.Sleep(TimeSpan.FromSeconds(wait));
            }
            mNextFrame = Math.Max(mNextFrame, mClock.Elapsed.TotalSeconds - Step) + Step;
            EngineLoop.RunFrame(Step);
        }

        /// <summary>Runs one command line; false when the player should end (quit, or the app quit).</summary>
        public bool Execute(string line)
        {
            line = line.Trim();
            int sp = line.IndexOf(' ');
            string cmd = sp < 0 ? line : line.Substring(0, sp);
            string arg = sp < 0 ? "" : line.Substring(sp + 1).Trim();
            try
            {
                switch (cmd)
                {
                    case "":
                        break;
                    case "click":
                        Click(Find(arg));
                        break;
                    case "type":
                        sp = arg.IndexOf(' ');
                        TypeText(Find(sp < 0 ? arg : arg.Substring(0, sp)), sp < 0 ? "" : arg.Substring(sp + 1));
                        break;
                    case "select":
                        sp = arg.LastIndexOf(' ');
                        Select(Find(arg.Substring(0, sp)), int.Parse(arg.Substring(sp + 1)));
                        break;
                    case "key":
                        Input.SetKeyDown((KeyCode)Enum.Parse(typeof(KeyCode), arg, true));
                        break;
                    case "mouse":
                        var xy = arg.Split(' ');
                        Input.SetMousePosition(new Vector3(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture), 0));
                        break;
                    case "file":
                        SFB.StandaloneFileBrowser.Queue(arg);
                        break;
                    case "wait":
                        for (int n = (int)Math.Round(double.Parse(arg, CultureInfo.InvariantCulture) / Step); n > 0 && !EngineLoop.QuitRequested; n--)
                        {
                            Frame();
                        }
                        return !EngineLoop.QuitRequested;
                    case "screen":
                        mOut.Write(ScreenText());
                        break;
                    case "quit":
                        return false;
                    default:
                        mOut.WriteLine("player: unknown command " + cmd);
                        break;
                }
            }
            catch (Exception e) when (!(e is OutOfMemoryException))
            {
                mOut.WriteLine("player: " + line + ": " + e.Message);
            }
            Frame();
            return !EngineLoop.QuitRequested;
        }

        /// <summary>Every active object's path, with its text and marks, one a line in hierarchy order.</summary>
        public string ScreenText()
        {
            var sb = new System.Text.StringBuilder();
            foreach (var root in UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null))
            {
                Print(root, root.name, sb);
            }
            return sb.ToString();
        }

        static void Print(Transform t, string path, System.Text.StringBuilder sb)
        {
            sb.Append(path);
            var go = t.gameObject;
            string text = go.GetComponents<TMP_Text>().Select(c => c.text).Concat(go.GetComponents<Text>().Select(c => c.text))
                .Concat(go.GetComponents<TMP_InputField>().Select(c => c.text)).Concat(go.GetComponents<InputField>().Select(c => c.text)).FirstOrDefault();
            if (text != null)
            {
                sb.Append(" \"").Append(text.Replace("\n", "\\n")).Append('"');
            }
            if (go.GetComponents<Button>().Length > 0)
            {
                sb.Append(" [button]");
            }
            foreach (var toggle in go.GetComponents<Toggle>())
            {
                sb.Append(toggle.isOn ? " [toggle on]" : " [toggle off]");
            }
            foreach (var dd in go.GetComponents<TMP_Dropdown>())
            {
                sb.Append(" [dropdown ").Append(string.Join("|", dd.options.Select(o => o.text))).Append(']');
            }
            sb.Append('\n');
            foreach (Transform c in t)
            {
                if (c.gameObject.activeSelf)
                {
                    Print(c, path + "/" + c.name, sb);
                }
            }
        }

        /// <summary>The one active object whose path is PATH or ends with "/PATH".</summary>
        public static GameObject Find(string path)
        {
            var found = UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => Ends(PathOf(t), path) || Ends(PathOf(t, true), path)).ToList();
            if (found.Count != 1)
            {
                throw new ArgumentException(found.Count == 0 ? "no active object " + path : path + " matches " + found.Count + " objects");
            }
            return found[0].gameObject;
        }

        static bool Ends(string full, string path) => full == path || full.EndsWith("/" + path);

        /// <summary>numbered: a name that active siblings share gets "#N", its place among them from 1 (rows: item(Clone)#2).</summary>
        static string PathOf(Transform t, bool numbered = false)
        {
            string name = t.name;
            if (numbered && t.parent != null)
            {
                var same = t.parent.Cast<Transform>().Where(c => c.gameObject.activeSelf && c.name == t.name).ToList();
                if (same.Count > 1) name += "#" + (same.IndexOf(t) + 1);
            }
            return t.parent == null ? name : PathOf(t.parent, numbered) + "/" + name;
        }

        /// <summary>A left click: every pointer click handler on the object (button, toggle, dropdown, event trigger).</summary>
        static void Click(GameObject go)
        {
            var data = new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left, pointerPress = go };
            if (!ExecuteEvents.Execute(go, data, ExecuteEvents.pointerClickHandler))
            {
                throw new ArgumentException(go.name + " takes no click");
            }
        }

        /// <summary>Sets a date picker's date (yyyy-MM-dd), or focuses the input field, sets its text and leaves it, firing its events.</summary>
        static void TypeText(GameObject go, string text)
        {
            var date = go.GetComponents<SpringGUI.DatePicker>().FirstOrDefault();
            if (date != null)
            {
                date.DateTime = DateTime.Parse(text, CultureInfo.InvariantCulture);
                return;
            }
            var tmp = go.GetComponents<TMP_InputField>().FirstOrDefault();
            if (tmp != null)
            {
                tmp.ActivateInputField();
                tmp.text = text;
                tmp.DeactivateInputField();
                return;
            }
            var input = go.GetComponent<InputField>();
            if (input == null)
            {
                throw new ArgumentException(go.name + " is no input field");
            }
            input.ActivateInputField();
            input.text = text;
            input.DeactivateInputField();
        }

        static void Select(GameObject go, int n)
        {
            var tmp = go.GetComponent<TMP_Dropdown>();
            if (tmp != null)
            {
                tmp.value = n;
                return;
            }
            var dd = go.GetComponent<Dropdown>();
            if (dd == null)
            {
                throw new ArgumentException(go.name + " is no dropdown");
            }
            dd.value = n;
        }

        /// <summary>Plays the boot scene (or with `demo` the gaze demo's), one command a line from standard input, until the input ends or the app quits.</summary>
        static void Main(string[] args)
        {
            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string l;
                while ((l = Console.ReadLine()) != null)
                {
                    lines.Add(l);
                }
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();
            var player = new Player(Console.Out);
            if (args.Length > 0 && args[0] == "demo")
            {
                player.Demo();
            }
            else
            {
                player.Boot();
            }
            while (!EngineLoop.QuitRequested)
            {
                player.Frame();
                if (lines.TryTake(out string line))
                {
                    if (!player.Execute(line))
                    {
                        break;
                    }
                }
                else if (lines.IsCompleted)
                {
                    break;
                }
            }
            // Unity's player ends the process on quit, whatever threads still run (PlatformPC's)
            Environment.Exit(0);
        }
    }
}
