/*
 * Replays four faults as xUnit facts, each handing a scripted iterator to GameRun.Play. The
 * scripts drive the game through a Play helper: they press buttons or keys, wait with Until for a
 * named game value, assert with Is and Check, and write game values such as the dealt deck
 * directly. Each int the helpers produce is yielded back to GameRun.Play, so the steps run in the
 * written order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Baccarat360XV4.Tests
{
    // Faults once seen: frames not counted, options at the table, Back on pad One only, Main Menu
    // during a payout (a king is dealt in RuleTests.ScoresAndThirdCardRules).
    public class RegressionTests
    {
        [Fact]
        public void FramesAreCountedSoTheStorageFreezeLiftsAt120() => GameRun.Play(Freeze);

        /// <summary>
        /// Reaches the calibration screen, measures the real draw rate, then forces a storage wait
        /// and watches the freeze that follows.
        /// </summary>
        static IEnumerable<int> Freeze(Play p)
        {
            foreach (int f in p.PadConnected(PlayerIndex.One)) yield return f;
            yield return p.Press(Buttons.A);
            foreach (int f in p.Until(() => p.Int("CalibrationScreenOn") == 1, "calibration")) yield return f;
            // frameRate is the frames drawn in the last second: the script runs once a drawn frame.
            Stopwatch clock = Stopwatch.StartNew();
            // Counts frames over three seconds of wall-clock time; each yield of 1 lets one frame
            // through, so at 60 frames a second drawn ends near 180.
            int drawn = 0;
            for (; clock.Elapsed.TotalSeconds < 3; drawn++)
                yield return 1;
            double perSecond = drawn / clock.Elapsed.TotalSeconds;
            // The tolerance grows with the rate: at 60 frames a second it is 5 + 60 / 4 = 20, so a
            // frameRate from 41 to 79 passes.
            Play.Check(Math.Abs(p.Int("frameRate") - perSecond) < 5 + perSecond / 4, "frameRate " + p["frameRate"] + " counts the " + perSecond + " frames drawn a second");
            // Storage here answers at once; a console's selector keeps a request open for frames,
            // which starts the freeze as this does. It lifts at 120 frames once 60 frames a second
            // are drawn, else at 240.
            p["StorageWaitOn"] = 1;
            // One frame lets the game see the wait and start the freeze.
            yield return 1;
            p.Is("StorageFreezeOn", 1);
            foreach (int f in p.Until(() => p.Int("StorageFreezeOn") == 0, "the freeze lifts", 600))
            {
                // Checked on each waited frame: at 60 frames a second or more, the wait count must
                // stay below 120 while the freeze is on; below 60 the check always passes.
                Play.Check(p.Int("StorageWaitFrames") < 120 || p.Int("frameRate") < 60, "the freeze lifts at 120 frames at 60 frames a second");
                yield return f;
            }
        }

        [Fact]
        public void OptionsAtTheTableDrawAtTheMenusScaleAndEscapeReturns() => GameRun.Play(TableOptions);

        static IEnumerable<int> TableOptions(Play p)
        {
            // Table 5, the same position RuleTests names Table5X, Table5Y.
            foreach (int f in p.ToTable(535, 1422)) yield return f;
            // The table draws with TX below 0.8; opening the options must turn the table game off
            // and set TX back to 1.
            Play.Check(p.Number("TX") < 0.8, "the table's scale");
            foreach (int f in p.OpenOptions()) yield return f;
            p.Is("TableGameOn", 0);
            p.Is("TX", 1f);
            // Escape returns to the level select with the table game on again.
            yield return p.Key(Keys.Escape);
            p.Is("OptionsScreenOn", 0);
            p.Is("LevelSelectScreenOn", 1);
            p.Is("TableGameOn", 1);
            // The stick move and A set FullRoomLoadTrigger; the second pass checks that Escape
            // from the options keeps that load pending.
            yield return p.Stick(0, -1);
            yield return p.Press(Buttons.A);
            p.Is("FullRoomLoadTrigger", 1);
            foreach (int f in p.Until(() => p.Int("ModeDelay") == 0, "ready")) yield return f;
            foreach (int f in p.OpenOptions()) yield return f;
            yield return p.Key(Keys.Escape);
            p.Is("OptionsScreenOn", 0);
            p.Is("LevelSelectScreenOn", 1);
            p.Is("FullRoomLoadTrigger", 1);
        }

        [Fact]
        public void BackWorksOnThePlayersPad() => GameRun.Play(BackOnPadTwo);

        static IEnumerable<int> BackOnPadTwo(Play p)
        {
            // Pad Two drives everything from the start, including the A press and the held B at
            // start-up.
            p.Driver.UsePad(2);
            foreach (int f in p.PadConnected(PlayerIndex.Two)) yield return f;
            yield return p.Press(Buttons.A);
            yield return p.Hold(Buttons.B, 3);
            foreach (int f in p.Until(() => p.Int("CalibrationScreenOn") == 1, "calibration")) yield return f;
            yield return p.Press(Buttons.Start);
            foreach (int f in p.Until(() => p.Int("MainScreenOn") == 1 && p.Int("GameOn") == 1 && p.Int("TitleScreenOn") == 0, "main menu", 600)) yield return f;
            foreach (int f in p.OpenOptions()) yield return f;
            // Back from pad One must leave the options open; the same press from pad Two closes
            // them and returns to the main menu.
            p.Driver.UsePad(1);
            yield return p.Press(Buttons.Back);
            p.Is("OptionsScreenOn", 1);
            p.Driver.UsePad(2);
            yield return p.Press(Buttons.Back);
            p.Is("OptionsScreenOn", 0);
            p.Is("MainScreenOn", 1);
        }

        [Fact]
        public void MainMenuDuringAPayoutLeavesTheTableReady() => GameRun.Play(MainMenuMidPayout);

        static IEnumerable<int> MainMenuMidPayout(Play p)
        {
            foreach (int f in p.ToTable(535, 1422)) yield return f;
            foreach (int f in p.Bet(1, 10)) yield return f;
            // The natural deck from RuleTests: player 9 + 9 scores 8 and banker king + 7 scores 7,
            // so the hand goes straight to the payout.
            p["RandGen1"] = new Deck(9, 13, 9, 7);
            yield return p.Press(Buttons.A);
            // TurnMoveChipsOn is 1 while the payout moves chips; the options are opened in the
            // middle of it and must leave it set.
            foreach (int f in p.Until(() => p.Int("TurnMoveChipsOn") == 1, "the payout")) yield return f;
            foreach (int f in p.OpenOptions()) yield return f;
            p.Is("TurnMoveChipsOn", 1);
            // One row down and Choose reach the main menu, which must stop the chip movement and
            // ChipTripOn.
            foreach (int f in p.Rows(1)) yield return f;
            foreach (int f in p.Choose()) yield return f;
            p.Is("MainScreenOn", 1);
            p.Is("TurnMoveChipsOn", 0);
            p.Is("ChipTripOn", 0);
            foreach (int f in p.EnterCasinoRoom()) yield return f;
            foreach (int f in p.SitAt(535, 1422)) yield return f;
            // Back at the same table a bet must still take money: one 5 chip on PChips lowers
            // TotalMoney by exactly 5.
            int money = p.Int("TotalMoney");
            yield return p.Stick(0, 1);
            yield return p.Press(Buttons.A);
            p.Is("PChips", 5);
            p.Is("TotalMoney", money - 5);
        }
    }
}
