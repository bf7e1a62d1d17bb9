// Part of the stand-in pad: starts the real game on a machine with no pad and no screen of its
// own, and plays the pad steps read from standard input, one a line (see README). At the end of
// the input the game closes.
using System;
using System.Collections.Generic;
using System.Globalization;
using Baccarat360XV4;
using Microsoft.Xna.Framework.Input;

namespace VirtualPad
{
    static class Program
    {
        static void Main()
        {
            using (Game1 game = new Game1())
            {
                // One update a drawn frame, so a steps file plays the same however fast this
                // machine draws (the pad, too, changes once a drawn frame).
                game.IsFixedTimeStep = false;
                game.Components.Add(new PadDriver(game, Steps));
                game.Run();
            }
        }

        static IEnumerable<int> Steps(PadDriver driver)
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#"))
                    continue;
                switch (words[0])
                {
                    case "press":
                        driver.Press(Enum.Parse<Buttons>(words[1], true), 2);
                        yield return 3;
                        break;
                    case "hold":
                        driver.Press(Enum.Parse<Buttons>(words[1], true), Frames(words[2]));
                        yield return Frames(words[2]) + 1;
                        break;
                    case "stick":
                        driver.Stick(Number(words[1]), Number(words[2]), Frames(words[3]));
                        yield return Frames(words[3]) + 1;
                        break;
                    case "key":
                        driver.Key(Enum.Parse<Keys>(words[1], true), 2);
                        yield return 3;
                        break;
                    case "wait":
                        yield return Frames(words[1]);
                        break;
                    case "pad":
                        driver.UsePad(Frames(words[1]));
                        yield return 3;
                        break;
                    case "shot":
                        driver.Shot(words[1]);
                        yield return 1;
                        break;
                    default:
                        throw new FormatException("unknown step: " + line);
                }
            }
        }

        static int Frames(string word)
        {
            return int.Parse(word, CultureInfo.InvariantCulture);
        }

        static float Number(string word)
        {
            return float.Parse(word, CultureInfo.InvariantCulture);
        }
    }
}
