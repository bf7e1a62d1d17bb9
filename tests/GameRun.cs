using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Baccarat360XV4;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using VirtualPad;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Baccarat360XV4.Tests
{
    // Runs a game from its start in a child process of its own (a second game in one process
    // crashes), playing a script with the stand-in pad. The script fails by throwing.
    public static class GameRun
    {
        public static string NewDataHome()
        {
            string folder = Path.Combine(Path.GetTempPath(), "baccarat-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string SaveFile(string dataHome)
        {
            return Path.Combine(dataHome, "Baccarat360XV4", "Baccarat Save", "Baccarat Save.sav");
        }

        // A game that neither ends nor fails in time is run once more before the test fails: one
        // such hang was seen on CI while the placeholder songs still ended every two seconds.
        public static void Play(Func<Play, IEnumerable<int>> script, string dataHome = null)
        {
            for (int run = 1; ; run++)
            {
                ProcessStartInfo start = new ProcessStartInfo("dotnet")
                {
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                start.ArgumentList.Add(typeof(GameRun).Assembly.Location);
                start.ArgumentList.Add(script.Method.DeclaringType.FullName);
                start.ArgumentList.Add(script.Method.Name);
                string ownDataHome = dataHome == null ? NewDataHome() : null;
                start.Environment["XDG_DATA_HOME"] = dataHome ?? ownDataHome;
                using (Process child = Process.Start(start))
                {
                    var output = child.StandardOutput.ReadToEndAsync();
                    var errors = child.StandardError.ReadToEndAsync();
                    bool ended = child.WaitForExit(180000);
                    if (!ended)
                        child.Kill(true);
                    if (ownDataHome != null)
                        Directory.Delete(ownDataHome, true);
                    if (!ended && run == 1)
                        continue;
                    Assert.True(ended && child.ExitCode == 0, script.Method.Name + (ended ? " failed:\n" : " did not end in 180 s, twice:\n") + output.Result + errors.Result);
                    return;
                }
            }
        }

        public static int Main(string[] args)
        {
            MethodInfo method = Type.GetType(args[0]).GetMethod(args[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            using (Game1 game = new Game1())
            {
                game.Components.Add(new PadDriver(game, driver => Marked((IEnumerable<int>)method.Invoke(null, new object[] { new Play(game, driver) }))));
                game.Run();
            }
            return Environment.ExitCode;
        }

        // Tells, in a game that hangs, whether its script started and ended.
        static IEnumerable<int> Marked(IEnumerable<int> script)
        {
            Console.WriteLine("the script starts");
            foreach (int frames in script)
                yield return frames;
            Console.WriteLine("the script has ended");
        }
    }

    // What a script sees of the running game: its fields by reflection, and the pad.
    public sealed class Play
    {
        readonly Game1 game;

        public Play(Game1 game, PadDriver driver)
        {
            this.game = game;
            Driver = driver;
        }

        public PadDriver Driver { get; private set; }

        static FieldInfo Field(string name)
        {
            FieldInfo field = typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field == null)
                throw new ArgumentException("Game1 has no field " + name);
            return field;
        }

        public object this[string name]
        {
            get { return Field(name).GetValue(game); }
            set
            {
                FieldInfo field = Field(name);
                field.SetValue(game, field.FieldType.IsPrimitive ? Convert.ChangeType(value, field.FieldType) : value);
            }
        }

        public int Int(string name)
        {
            return Convert.ToInt32(this[name]);
        }

        public double Number(string name)
        {
            return Convert.ToDouble(this[name]);
        }

        public static void Check(bool condition, string what)
        {
            if (!condition)
                throw new Exception("expected: " + what);
        }

        public void Is(string name, object expected)
        {
            Check(Equals(Convert.ChangeType(this[name], expected.GetType()), expected), name + " = " + expected + ", was " + this[name]);
        }

        public static string SaveFile
        {
            get { return GameRun.SaveFile(Environment.GetEnvironmentVariable("XDG_DATA_HOME")); }
        }

        public static Game1.SaveGameData ReadSave()
        {
            using (Stream stream = File.OpenRead(SaveFile))
                return (Game1.SaveGameData)new XmlSerializer(typeof(Game1.SaveGameData)).Deserialize(stream);
        }

        // Each returns the drawn frames to wait until the game has seen the release. A drawn frame
        // runs one update or, when drawing is slow, several.
        public int Press(Buttons button)
        {
            Driver.Press(button, 2);
            return 3;
        }

        public int Hold(Buttons button, int frames)
        {
            Driver.Press(button, frames);
            return frames + 1;
        }

        public int Stick(float x, float y)
        {
            Driver.Stick(x, y, 2);
            return 3;
        }

        public int Key(Keys key)
        {
            Driver.Key(key, 2);
            return 3;
        }

        public IEnumerable<int> Until(Func<bool> condition, string what, int frames = 400)
        {
            for (int i = 0; !condition(); i++)
            {
                Check(i < frames, what + " within " + frames + " frames");
                yield return 1;
            }
        }

        public IEnumerable<int> PadConnected(PlayerIndex pad)
        {
            return Until(() => GamePad.GetState(pad).IsConnected, "pad " + pad + " connected");
        }

        // From the program's start to the main menu with pad One: claim, calibrate (first start)
        // or go straight to the title (settings saved before), then the title's 300 frames.
        public IEnumerable<int> ToMainMenu()
        {
            foreach (int f in PadConnected(PlayerIndex.One)) yield return f;
            yield return Press(Buttons.A);
            foreach (int f in Until(() => Int("CalibrationScreenOn") == 1 || Int("TitleScreenOn") == 1, "calibration or title")) yield return f;
            if (Int("CalibrationScreenOn") == 1)
                yield return Press(Buttons.Start);
            foreach (int f in Until(() => Int("MainScreenOn") == 1 && Int("GameOn") == 1 && Int("TitleScreenOn") == 0 && Int("StorageFreezeOn") == 0, "main menu", 600)) yield return f;
        }

        public IEnumerable<int> ToCasinoRoom()
        {
            foreach (int f in ToMainMenu()) yield return f;
            foreach (int f in EnterCasinoRoom()) yield return f;
        }

        // A on the main menu's Start.
        public IEnumerable<int> EnterCasinoRoom()
        {
            yield return Press(Buttons.A);
            foreach (int f in Until(() => Int("FullRoomLoadTrigger") == 1 && Int("ModeDelay") == 0, "casino room")) yield return f;
        }

        // Options open with Start from the rooms and the table, and from the main menu's carousel;
        // they answer once OptionsDelay has reached 15.
        public IEnumerable<int> OpenOptions()
        {
            if (Int("MainScreenOn") == 1)
            {
                yield return Stick(0, 1);
                foreach (int f in Until(() => Int("SSOptionsSelectable") == 1 && Int("CarouselTurnFrames") == 0, "the carousel turns to Options")) yield return f;
                yield return Press(Buttons.A);
            }
            else
                yield return Press(Buttons.Start);
            Is("OptionsScreenOn", 1);
            foreach (int f in Until(() => Int("OptionsDelay") == 15, "options ready")) yield return f;
        }

        // Moves the options cursor with the D-pad: down for a positive count, up for a negative one.
        public IEnumerable<int> Rows(int count)
        {
            for (int i = 0; i < Math.Abs(count); i++)
                yield return Press(count > 0 ? Buttons.DPadDown : Buttons.DPadUp);
        }

        // A on an options row; the next row answers after 15 frames, unless options closed.
        public IEnumerable<int> Choose()
        {
            yield return Press(Buttons.A);
            foreach (int f in Until(() => Int("OptionsDelay") == 15 || Int("OptionsScreenOn") == 0, "options ready")) yield return f;
            yield return 2;
        }

        // Walks the cursor to a point of the room (room units), one frame of stick at a time.
        // A drawn frame moves the cursor 10 units an update, so an axis is let go once the next
        // frame's move (taken to be the last one's) would carry it further past than it is short.
        public IEnumerable<int> WalkTo(double x, double y)
        {
            double lastX = Cursor(true), lastY = Cursor(false);
            double stepX = 10, stepY = 10;
            for (int i = 0; ; i++)
            {
                double cx = Cursor(true), cy = Cursor(false);
                stepX = Math.Max(stepX, Math.Abs(cx - lastX));
                stepY = Math.Max(stepY, Math.Abs(cy - lastY));
                lastX = cx;
                lastY = cy;
                double dx = x - cx, dy = y - cy;
                bool moveX = Math.Abs(dx) > stepX / 2, moveY = Math.Abs(dy) > stepY / 2;
                if (!moveX && !moveY)
                    break;
                Check(i < 600, "cursor reaches " + x + ", " + y);
                Driver.Stick(moveX ? Math.Sign(dx) : 0, moveY ? -Math.Sign(dy) : 0, 1);
                yield return 1;
            }
            yield return 2;
        }

        // The cursor's place in the room's units.
        double Cursor(bool horizontal)
        {
            return horizontal ? Int("MoveModeMouseHPos") - Number("RoomHPos") : Int("MoveModeMouseVPos") - Number("RoomVPos");
        }

        // Sits down at a table of the casino room, centred at x, y (room units).
        public IEnumerable<int> ToTable(double x, double y)
        {
            foreach (int f in ToCasinoRoom()) yield return f;
            foreach (int f in SitAt(x, y)) yield return f;
        }

        public IEnumerable<int> SitAt(double x, double y)
        {
            foreach (int f in WalkTo(x, y)) yield return f;
            yield return Press(Buttons.A);
            foreach (int f in Until(() => Int("TableGameOn") == 1 && Int("LastLevel") == 9, "table")) yield return f;
        }

        // At the table: chips on a row (1 Player, 2 Tie, 3 Banker), then back to Go.
        public IEnumerable<int> Bet(int row, int chips)
        {
            for (int i = 0; i < row; i++)
                yield return Stick(0, 1);
            for (int i = 0; i < chips; i++)
                yield return Press(Buttons.A);
            for (int i = 0; i < row; i++)
                yield return Stick(0, -1);
            Is("SelectedTMenu", 0);
        }

        // A on Go deals from the deck; A then goes on (third cards, bends) until the hand is won
        // and paid.
        public IEnumerable<int> PlayHand(Deck deck)
        {
            this["RandGen1"] = deck;
            yield return Press(Buttons.A);
            Is("DealCardsOn", 1);
            foreach (int f in PlayOut()) yield return f;
        }

        // A is pressed only while no card is on its way and no result stands, since A on a result
        // clears the table; a card counts the update after it lands, so A waits a frame more.
        public IEnumerable<int> PlayOut()
        {
            bool wereDown = false;
            for (int i = 0; Int("PlayerWinOn") + Int("BankerWinOn") + Int("TieWinOn") == 0 || Int("TurnMoveChipsOn") == 1; i++)
            {
                Check(i < 1000, "the hand ends: player " + Int("PlayerScore") + ", banker " + Int("BankerScore") + ", third cards " + Int("P3TCardOn") + " " + Int("D3TCardOn"));
                bool cardsDown = Number("D2TC_HPos") == 483 && Number("D2TC_VPos") == 268
                    && (Int("P3TCardOn") == 0 || Number("P3TC_HPos") == 703 && Number("P3TC_VPos") == 472)
                    && (Int("D3TCardOn") == 0 || Number("D3TC_HPos") == 740 && Number("D3TC_VPos") == 267);
                bool press = cardsDown && wereDown && Int("PlayerWinOn") + Int("BankerWinOn") + Int("TieWinOn") == 0;
                wereDown = cardsDown && !press;
                yield return press ? Press(Buttons.A) : 1;
            }
        }

        // A after a result clears the table for the next hand.
        public IEnumerable<int> ClearTable()
        {
            yield return Press(Buttons.A);
            Check((bool)this["ReadyForNextHand"], "the table cleared");
        }
    }
}
