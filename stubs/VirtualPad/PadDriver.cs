// Part of the stand-in pad: a game component that plays a script against the running game. The
// script yields how many of the game's frames to wait before its next step; when it ends, the
// game closes. A failure in the script is printed and closes the game with exit code 1.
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
        IEnumerator<int> steps;
        int framesToWait;
        string shotFile;

        public PadDriver(Game game, Func<PadDriver, IEnumerable<int>> script)
            : base(game)
        {
            this.script = script;
            UpdateOrder = int.MinValue;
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

        // Writes the screen as the game draws it next, as a PNG.
        public void Shot(string file)
        {
            shotFile = file;
        }

        public override void Update(GameTime gameTime)
        {
            try
            {
                if (steps == null)
                {
                    UsePad(1);
                    steps = script(this).GetEnumerator();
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

        public override void Draw(GameTime gameTime)
        {
            if (shotFile == null)
                return;
            PresentationParameters pp = GraphicsDevice.PresentationParameters;
            Color[] pixels = new Color[pp.BackBufferWidth * pp.BackBufferHeight];
            GraphicsDevice.GetBackBufferData(pixels);
            using (Texture2D texture = new Texture2D(GraphicsDevice, pp.BackBufferWidth, pp.BackBufferHeight))
            using (Stream stream = File.Create(shotFile))
            {
                texture.SetData(pixels);
                texture.SaveAsPng(stream, pp.BackBufferWidth, pp.BackBufferHeight);
            }
            shotFile = null;
        }
    }
}
