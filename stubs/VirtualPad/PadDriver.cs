// Part of the stand-in pad: a game component that plays a script against the running game. The
// script yields how many drawn frames to wait before its next step; when it ends, the game
// closes. A failure in the script is printed and closes the game with exit code 1.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace VirtualPad
{
    public sealed class PadDriver : DrawableGameComponent
    {
        readonly Func<PadDriver, IEnumerable<int>> script;
        readonly List<VirtualPad> pads = new List<VirtualPad>();
        readonly List<KeyValuePair<int, Action>> releases = new List<KeyValuePair<int, Action>>();
        IEnumerator<int> steps;
        int framesToWait;

        public PadDriver(Game game, Func<PadDriver, IEnumerable<int>> script)
            : base(game)
        {
            this.script = script;
            DrawOrder = int.MaxValue;
        }

        // The pad the next steps act on; pads up to this number are attached as needed.
        public VirtualPad Pad { get; private set; }

        public void UsePad(int number)
        {
            while (pads.Count < number)
                pads.Add(new VirtualPad());
            Pad = pads[number - 1];
        }

        // Holds a button of the current pad down for this many drawn frames.
        public void Press(Buttons button, int frames)
        {
            VirtualPad pad = Pad;
            pad.SetButton(button, true);
            Later(frames, () => pad.SetButton(button, false));
        }

        // Holds the left stick of the current pad at x, y (XNA's sense: y 1 is up) for this many drawn frames.
        public void Stick(float x, float y, int frames)
        {
            VirtualPad pad = Pad;
            pad.SetLeftStick(x, y);
            Later(frames, () => pad.SetLeftStick(0, 0));
        }

        public void Key(Keys key, int frames)
        {
            VirtualPad.SetKey(key, true);
            Later(frames, () => VirtualPad.SetKey(key, false));
        }

        void Later(int frames, Action action)
        {
            releases.Add(new KeyValuePair<int, Action>(frames, action));
        }

        // Runs after the game has drawn a frame. SDL hands the pad's state on to the game when it
        // pumps its events, once before each drawn frame, whatever number of updates that frame
        // runs; so the script and the presses count drawn frames.
        public override void Draw(GameTime gameTime)
        {
            try
            {
                if (steps == null)
                {
                    UsePad(1);
                    steps = script(this).GetEnumerator();
                }
                for (int i = releases.Count - 1; i >= 0; i--)
                {
                    if (releases[i].Key > 1)
                        releases[i] = new KeyValuePair<int, Action>(releases[i].Key - 1, releases[i].Value);
                    else
                    {
                        releases[i].Value();
                        releases.RemoveAt(i);
                    }
                }
                while (framesToWait == 0)
                {
                    if (!steps.MoveNext())
                    {
                        Game.Exit();
                        return;
                    }
                    framesToWait = steps.Current;
                }
                framesToWait--;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                Environment.ExitCode = 1;
                framesToWait = int.MaxValue;
                Game.Exit();
            }
        }

        // Writes the screen as the game last drew it, as a PNG (scripts run after the game's Draw).
        public void Shot(string file)
        {
            PresentationParameters pp = GraphicsDevice.PresentationParameters;
            Color[] pixels = new Color[pp.BackBufferWidth * pp.BackBufferHeight];
            GraphicsDevice.GetBackBufferData(pixels);
            using (Texture2D texture = new Texture2D(GraphicsDevice, pp.BackBufferWidth, pp.BackBufferHeight))
            using (Stream stream = File.Create(file))
            {
                texture.SetData(pixels);
                texture.SaveAsPng(stream, pp.BackBufferWidth, pp.BackBufferHeight);
            }
        }
    }
}
