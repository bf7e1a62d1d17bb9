/*
 * Each fact starts the game afresh in a child process through GameRun.Play and hands it a static
 * script. The script runs inside that process, reads and sets Game1's fields through Play, waits
 * by yielding counts of drawn frames, and fails by throwing. A fact without its own data folder
 * gets a new, empty one, so the game starts as on its first run and calibrates.
 * SaveAndLoadSettings gives both of its runs one folder, so the second run loads what the first
 * saved. The options rows sit 75 apart in SelectOVPos, from 229 at the top to 679.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace Baccarat360XV4.Tests
{
    // One test a job of the game, each run from the program's start.
    public class JobTests
    {
        [Fact]
        public void ClaimTheGame() => GameRun.Play(Claim);

        /// <summary>
        /// Start on pad One claims the game here, where ToMainMenu uses A; the stub signs a profile
        /// in on pad One only, so NotSignedInOn stays 0.
        /// </summary>
        static IEnumerable<int> Claim(Play p)
        {
            foreach (int f in p.PadConnected(PlayerIndex.One)) yield return f;
            p.Is("PressAOn", 1);
            yield return p.Press(Buttons.Start);
            p.Is("PressAOn", 0);
            p.Is("PlayerIndexT1", PlayerIndex.One);
            p.Is("NotSignedInOn", 0);
            foreach (int f in p.Until(() => p.Int("CalibrationScreenOn") == 1, "calibration on a first start")) yield return f;
            yield return p.Press(Buttons.Start);
            p.Is("TitleScreenOn", 1);
            p.Is("GameOn", 0);
            foreach (int f in p.Until(() => p.Int("GameOn") == 1, "the main menu")) yield return f;
            // GameOn turns 1 just as the title's counter reaches 300, so the title has run its
            // full length.
            p.Is("TitleScreenCounter2", 300);
            p.Is("TitleScreenOn", 0);
            p.Is("MainScreenOn", 1);
        }

        [Fact]
        public void PlayUnsigned() => GameRun.Play(Unsigned);

        static IEnumerable<int> Unsigned(Play p)
        {
            // The first pad is attached before the script starts, so UsePad(2) adds a second one,
            // which GamePad reports as PlayerIndex.Two.
            p.Driver.UsePad(2);
            foreach (int f in p.PadConnected(PlayerIndex.Two)) yield return f;
            // Pad Two has no signed-in profile in the stub, so claiming with it raises the
            // not-signed-in notice.
            yield return p.Press(Buttons.A);
            p.Is("PlayerIndexT1", PlayerIndex.Two);
            p.Is("NotSignedInOn", 1);
            p.Is("NotSignedInNoticeOn", 1);
            // Calibration is still closed after 150 frames, so the notice holds the game until it
            // is answered.
            yield return 150;
            p.Is("CalibrationScreenOn", 0);
            // Holding B for 5 frames chooses to play unsigned and closes the notice.
            yield return p.Hold(Buttons.B, 5);
            p.Is("PlayUnsignedOn", 1);
            p.Is("NotSignedInNoticeOn", 0);
            foreach (int f in p.Until(() => p.Int("CalibrationScreenOn") == 1, "calibration")) yield return f;
            yield return p.Press(Buttons.Start);
            p.Is("CalibrationDone", 1);
            p.Is("TitleScreenOn", 1);
            yield return 5;
            // The 5 frames give a save the time to be written, so its absence is not just a slow
            // write.
            Play.Check(!File.Exists(Play.SaveFile), "no save for an unsigned player");
        }

        [Fact]
        public void CalibrateTheScreen() => GameRun.Play(Calibrate);

        static IEnumerable<int> Calibrate(Play p)
        {
            foreach (int f in p.PadConnected(PlayerIndex.One)) yield return f;
            yield return p.Press(Buttons.A);
            foreach (int f in p.Until(() => p.Int("CalibrationScreenOn") == 1, "calibration")) yield return f;
            // Each hold is released and seen by the game before the check: Hold returns its frames
            // plus one.
            yield return p.Hold(Buttons.DPadDown, 10);
            yield return p.Hold(Buttons.DPadRight, 10);
            Play.Check(p.Number("ScreenSizeAdjust") > 0 && p.Number("ScreenHOffset") > 0, "down and right raise ScreenSizeAdjust and ScreenHOffset");
            // Y puts both values back to 0; the checks that follow test this exactly.
            yield return p.Press(Buttons.Y);
            p.Is("ScreenSizeAdjust", 0f);
            p.Is("ScreenHOffset", 0f);
            yield return p.Stick(0, 1);
            yield return p.Stick(-1, 0);
            Play.Check(p.Number("ScreenSizeAdjust") < 0 && p.Number("ScreenHOffset") < 0, "the stick lowers ScreenSizeAdjust and ScreenHOffset");
            yield return p.Press(Buttons.Start);
            p.Is("CalibrationScreenOn", 0);
            p.Is("CalibrationDone", 1);
            p.Is("TitleScreenOn", 1);
            Game1.SaveGameData saved = Play.ReadSave();
            // T1001 is 1 once calibration is done, and NS1 and NS2 hold the size and the
            // horizontal offset as the game has them.
            Play.Check(saved.T1001 == 1 && saved.NS1 == (float)p["ScreenSizeAdjust"] && saved.NS2 == (float)p["ScreenHOffset"], "the calibration saved");
        }

        [Fact]
        public void SaveAndLoadSettings()
        {
            // Both runs share this folder, and it is deleted only after both pass, since a failed
            // Play throws first.
            string dataHome = GameRun.NewDataHome();
            GameRun.Play(SaveSettings, dataHome);
            GameRun.Play(LoadSettings, dataHome);
            Directory.Delete(dataHome, true);
        }

        static IEnumerable<int> SaveSettings(Play p)
        {
            foreach (int f in p.ToMainMenu()) yield return f;
            // The indexer converts a value to the field's primitive type, so the int 0 fits fields
            // of any number type.
            p["ScreenSizeAdjust"] = 0.02f;
            p["ScreenHOffset"] = 3f;
            p["ScreenVOffset"] = -2f;
            p["SoundFXOn"] = 0;
            p["MusicOn"] = 0;
            // The script runs in the game's own process, so these statics are the game's own
            // volumes.
            MediaPlayer.Volume = 0.3f;
            SoundEffect.MasterVolume = 0.7f;
            // Options, Audio, Accept: accepting saves.
            foreach (int f in p.OpenOptions()) yield return f;
            // Four rows up from 529 reach Audio at 229; Choose opens it and leaves the cursor at
            // 229, so four rows down reach Accept at 529.
            foreach (int f in p.Rows(-4)) yield return f;
            foreach (int f in p.Choose()) yield return f;
            foreach (int f in p.Rows(4)) yield return f;
            foreach (int f in p.Choose()) yield return f;
            p.Is("OptionsSubMenu", 0);
            Play.Check(Play.ReadSave().NS1 == 0.02f, "saved");
        }

        static IEnumerable<int> LoadSettings(Play p)
        {
            foreach (int f in p.PadConnected(PlayerIndex.One)) yield return f;
            yield return p.Press(Buttons.A);
            foreach (int f in p.Until(() => p.Int("TitleScreenOn") == 1 || p.Int("CalibrationScreenOn") == 1, "title")) yield return f;
            p.Is("TitleScreenOn", 1);
            p.Is("CalibrationDone", 1);
            // Is converts the field to float and compares exactly, so the loaded value must equal
            // what was saved.
            p.Is("ScreenSizeAdjust", 0.02f);
            p.Is("ScreenHOffset", 3f);
            p.Is("ScreenVOffset", -2f);
            p.Is("SoundFXOn", 0);
            p.Is("MusicOn", 0);
            // The volumes are compared within 0.001 rather than exactly.
            Play.Check(Math.Abs(MediaPlayer.Volume - 0.3f) < 0.001 && Math.Abs(SoundEffect.MasterVolume - 0.7f) < 0.001, "the volumes loaded");
        }

        [Fact]
        public void MainMenu() => GameRun.Play(Menu);

        static IEnumerable<int> Menu(Play p)
        {
            foreach (int f in p.ToMainMenu()) yield return f;
            // The first star layer's position must fall within 10 frames, so the background moves
            // left.
            int stars = p.Int("StarBackL1HPos");
            yield return 10;
            Play.Check(p.Int("StarBackL1HPos") < stars, "the stars scroll");
            Play.Check(MediaPlayer.State == MediaState.Playing, "the menu's song plays");
            p.Is("SSStartSelectable", 1);
            yield return p.Stick(0, 1);
            // A is pressed only once the turn has ended, as OpenOptions does.
            foreach (int f in p.Until(() => p.Int("SSOptionsSelectable") == 1 && p.Int("CarouselTurnFrames") == 0, "the carousel turns to Options")) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("OptionsScreenOn", 1);
            p.Is("MainScreenOn", 0);
        }

        [Fact]
        public void OptionsOpenAndReturn() => GameRun.Play(Options);

        static IEnumerable<int> Options(Play p)
        {
            // Options opened from the casino room start at 529; one row down is 604, two up from
            // there is 454.
            foreach (int f in p.ToCasinoRoom()) yield return f;
            foreach (int f in p.OpenOptions()) yield return f;
            p.Is("LevelSelectScreenOn", 0);
            p.Is("SelectOVPos", 529);
            foreach (int f in p.Rows(1)) yield return f;
            p.Is("SelectOVPos", 604);
            foreach (int f in p.Rows(-2)) yield return f;
            p.Is("SelectOVPos", 454);
            // Start closes options and returns to the room, whose FullRoomLoadTrigger is still
            // set.
            yield return p.Press(Buttons.Start);
            p.Is("OptionsScreenOn", 0);
            p.Is("LevelSelectScreenOn", 1);
            p.Is("FullRoomLoadTrigger", 1);
            // The exit door leads to the main menu; options opened there close with Back.
            foreach (int f in p.WalkTo(1200, 1720)) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("MainScreenOn", 1);
            foreach (int f in p.OpenOptions()) yield return f;
            // Back closes options that were opened from the main menu's carousel.
            yield return p.Press(Buttons.Back);
            p.Is("OptionsScreenOn", 0);
            p.Is("MainScreenOn", 1);
        }

        [Fact]
        public void AudioOptions() => GameRun.Play(Audio);

        static IEnumerable<int> Audio(Play p)
        {
            foreach (int f in p.ToMainMenu()) yield return f;
            foreach (int f in p.OpenOptions()) yield return f;
            foreach (int f in p.Rows(-4)) yield return f;
            foreach (int f in p.Choose()) yield return f;
            p.Is("OptionsSubMenu", 1);
            // The cursor stays at 229, the music switch; each row below is 75 further down.
            foreach (int f in p.Choose()) yield return f;
            p.Is("MusicOn", 0);
            foreach (int f in p.Rows(1)) yield return f;
            foreach (int f in p.Choose()) yield return f;
            p.Is("SoundFXOn", 0);
            Play.Check(SoundEffect.MasterVolume == 0, "effects off silence them");
            foreach (int f in p.Choose()) yield return f;
            p.Is("SoundFXOn", 1);
            foreach (int f in p.Rows(1)) yield return f;
            // The stick is held 10 frames and the wait of 12 covers the release; the volume must
            // rise above 0.11 from 0.1.
            p.Driver.Stick(1, 0, 10);
            yield return 12;
            Play.Check(MediaPlayer.Volume > 0.11f, "music volume up, was " + MediaPlayer.Volume);
            foreach (int f in p.Rows(1)) yield return f;
            p.Driver.Stick(-1, 0, 10);
            yield return 12;
            // The effects volume must fall below 0.49 from 0.5.
            Play.Check(SoundEffect.MasterVolume < 0.49f, "effects volume down, was " + SoundEffect.MasterVolume);
            // Two rows down from 454 reach Defaults at 604, which puts back a music volume of 0.1,
            // an effects volume of 0.5 and MusicOn 1.
            foreach (int f in p.Rows(2)) yield return f;
            foreach (int f in p.Choose()) yield return f;
            Play.Check(MediaPlayer.Volume == 0.1f && SoundEffect.MasterVolume == 0.5f && p.Int("MusicOn") == 1, "the defaults");
            p.Is("SelectOVPos", 604);
            foreach (int f in p.Rows(-1)) yield return f;
            p.Is("SelectOVPos", 529);
            foreach (int f in p.Choose()) yield return f;
            p.Is("OptionsSubMenu", 0);
            // The 2 frames let the save be written before it is read.
            yield return 2;
            Game1.SaveGameData saved = Play.ReadSave();
            Play.Check(saved.NS5 == 1 && saved.NS4 == 1 && saved.NS6 == 0.1f && saved.NS7 == 0.5f, "accept saves the audio values");
        }

        [Fact]
        public void ScreenSizeOptions() => GameRun.Play(ScreenSize);

        static IEnumerable<int> ScreenSize(Play p)
        {
            foreach (int f in p.ToMainMenu()) yield return f;
            foreach (int f in p.OpenOptions()) yield return f;
            // Three rows up from 529 reach Screen Size at 304, which opens sub-menu 2.
            foreach (int f in p.Rows(-3)) yield return f;
            p.Is("SelectOVPos", 304);
            foreach (int f in p.Choose()) yield return f;
            p.Is("OptionsSubMenu", 2);
            yield return p.Hold(Buttons.DPadRight, 10);
            Play.Check(p.Number("ScreenHOffset") > 0, "right moves ScreenHOffset");
            // Back leaves the sub-menu and puts ScreenHOffset back to 0, so nothing is kept
            // without Accept.
            yield return p.Press(Buttons.Back);
            p.Is("OptionsSubMenu", 0);
            p.Is("ScreenHOffset", 0f);
            yield return 16;
            foreach (int f in p.Choose()) yield return f;
            // From ScreenHOffset's row at 379, one up is the size row at 304 and two down from
            // there is ScreenVOffset's at 454; right on the size row lowers it, and left lowers
            // ScreenVOffset.
            foreach (int f in p.Rows(-1)) yield return f;
            yield return p.Hold(Buttons.DPadRight, 10);
            foreach (int f in p.Rows(2)) yield return f;
            yield return p.Hold(Buttons.DPadLeft, 10);
            Play.Check(p.Number("ScreenSizeAdjust") < 0 && p.Number("ScreenVOffset") < 0, "ScreenSizeAdjust and ScreenVOffset change, were " + p["ScreenSizeAdjust"] + " and " + p["ScreenVOffset"]);
            foreach (int f in p.Rows(2)) yield return f;
            p.Is("SelectOVPos", 604);
            // Choose on Reset at 604 zeroes all three values without leaving the sub-menu.
            foreach (int f in p.Choose()) yield return f;
            Play.Check(p.Number("ScreenSizeAdjust") == 0 && p.Number("ScreenHOffset") == 0 && p.Number("ScreenVOffset") == 0, "reset zeroes them");
            // Three rows up from 604 is ScreenHOffset's row again at 379; four down from there is
            // Accept at 679.
            foreach (int f in p.Rows(-3)) yield return f;
            yield return p.Hold(Buttons.DPadRight, 10);
            foreach (int f in p.Rows(4)) yield return f;
            p.Is("SelectOVPos", 679);
            foreach (int f in p.Choose()) yield return f;
            p.Is("OptionsSubMenu", 0);
            yield return 2;
            Play.Check(Play.ReadSave().NS2 == (float)p["ScreenHOffset"] && p.Number("ScreenHOffset") > 0, "accept saves ScreenHOffset");
        }

        [Fact]
        public void Credits() => GameRun.Play(CreditsPage);

        static IEnumerable<int> CreditsPage(Play p)
        {
            foreach (int f in p.ToMainMenu()) yield return f;
            foreach (int f in p.OpenOptions()) yield return f;
            // Two rows up from 529 reach Credits at 379, which opens sub-menu 3; A there goes back
            // to the options list.
            foreach (int f in p.Rows(-2)) yield return f;
            foreach (int f in p.Choose()) yield return f;
            p.Is("OptionsSubMenu", 3);
            foreach (int f in p.Choose()) yield return f;
            p.Is("OptionsSubMenu", 0);
            p.Is("OptionsScreenOn", 1);
        }

        [Fact]
        public void CasinoRoom() => GameRun.Play(Room);

        static IEnumerable<int> Room(Play p)
        {
            foreach (int f in p.ToCasinoRoom()) yield return f;
            // Up into the top wall: it stops the cursor.
            p.Driver.Stick(0, 1, 80);
            yield return 70;
            double stopped = p.Number("RoomVPos");
            yield return 12;
            Play.Check(p.Number("RoomVPos") == stopped, "the wall stops the cursor");
            foreach (int f in p.WalkTo(1175, 800)) yield return f;
            p.Is("ATMHighlightOn", 1);
            // The ATM adds 500 to TotalMoney: 5 becomes 505.
            p["TotalMoney"] = 5;
            yield return p.Press(Buttons.A);
            p.Is("TotalMoney", 505);
            foreach (int f in p.WalkTo(1200, 1720)) yield return f;
            p.Is("DoorHighlightOn", 1);
            yield return 10;
            // Door1HPos falls below 1052 within 10 frames while the door is highlighted.
            Play.Check(p.Int("Door1HPos") < 1052, "the exit door opens");
            yield return p.Press(Buttons.A);
            p.Is("MainScreenOn", 1);
            p.Is("LevelSelectScreenOn", 0);
        }

        [Fact]
        public void VipRoom() => GameRun.Play(Vip);

        static IEnumerable<int> Vip(Play p)
        {
            foreach (int f in p.ToCasinoRoom()) yield return f;
            // Enough money to enter the VIP room; its table sets ChipSize to 1000000.
            p["TotalMoney"] = 1000000;
            foreach (int f in p.WalkTo(1519, 775)) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("VipRoomLoadTrigger", 1);
            yield return 12;
            foreach (int f in p.WalkTo(735, 572)) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("TableGameOn", 1);
            p.Is("ChipSize", 1000000);
            yield return 12;
            // One step down from Go selects menu 4, which leaves the table for the VIP room.
            yield return p.Stick(0, -1);
            p.Is("SelectedTMenu", 4);
            yield return p.Press(Buttons.A);
            p.Is("VipRoomLoadTrigger", 1);
            yield return 12;
            foreach (int f in p.WalkTo(339, 367)) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("FullRoomLoadTrigger", 1);
            p.Is("VipRoomLoadTrigger", 0);
        }

        [Fact]
        public void PlayAHand() => GameRun.Play(Hand);

        static IEnumerable<int> Hand(Play p)
        {
            // The table at 535, 1422 plays with 5-unit chips.
            foreach (int f in p.ToTable(535, 1422)) yield return f;
            p.Is("ChipSize", 5);
            yield return p.Press(Buttons.A);
            p.Is("PlaceBetOn", 1);
            yield return p.Stick(0, 1);
            p.Is("SelectedTMenu", 1);
            // The chip moves from TotalMoney to the Player row: 500 becomes 495.
            yield return p.Press(Buttons.A);
            p.Is("PChips", 5);
            p.Is("TotalMoney", 495);
            yield return p.Stick(0, -1);
            // Deck hands out its values in deal order, the first and third to the player and the
            // second and fourth to the banker; Dequeue throws if the game asks for a fifth value.
            foreach (int f in p.PlayHand(new Deck(4, 3, 4, 3))) yield return f;
            p.Is("PlayerWinOn", 1);
            p.Is("PlayerScore", 8);
            p.Is("BankerScore", 6);
            // The player's bet of 5 comes back with 5 won: 495 plus 10 makes 505.
            p.Is("TotalMoney", 505);
            yield return p.Press(Buttons.A);
            Play.Check((bool)p["ReadyForNextHand"], "A clears the table");
            yield return p.Stick(0, 1);
            // A second chip goes on Player but no hand is dealt; leaving at menu 4 leaves
            // TotalMoney at 505.
            yield return p.Press(Buttons.A);
            yield return p.Stick(0, -1);
            yield return p.Stick(0, -1);
            p.Is("SelectedTMenu", 4);
            yield return p.Press(Buttons.A);
            p.Is("TotalMoney", 505);
            p.Is("FullRoomLoadTrigger", 1);
            p.Is("TableGameOn", 0);
        }

        [Fact]
        public void TrialLimit() => GameRun.Play(Trial);

        static IEnumerable<int> Trial(Play p)
        {
            foreach (int f in p.ToCasinoRoom()) yield return f;
            p["TotalMoney"] = 10000;
            yield return 2;
            // The stub's Guide starts in trial mode, so TrialModeOn is 1.
            p.Is("TrialModeOn", 1);
            yield return p.Press(Buttons.A);
            p.Is("NotAllowBuy", 1);
            // The notice stays up at least until its frame counter reaches 250, and then closes by
            // itself.
            foreach (int f in p.Until(() => p.Int("NotAllowBuyFrames") >= 250, "the notice's frames counted")) yield return f;
            p.Is("NotAllowBuy", 1);
            foreach (int f in p.Until(() => p.Int("NotAllowBuy") == 0, "the notice closes")) yield return f;
            // X here ends the trial, and TotalMoney becomes 500 though 10000 was set.
            yield return p.Press(Buttons.X);
            p.Is("TrialModeOn", 0);
            p.Is("TotalMoney", 500);
            // The options Buy row refuses the same way.
            foreach (int f in p.OpenOptions()) yield return f;
            // One row up from 529 is Buy at 454.
            foreach (int f in p.Rows(-1)) yield return f;
            p.Is("SelectOVPos", 454);
            foreach (int f in p.Choose()) yield return f;
            p.Is("NotAllowBuy", 1);
        }

        [Fact]
        public void QuitFromTheMainMenu() => GameRun.Play(QuitMenu);

        static IEnumerable<int> QuitMenu(Play p)
        {
            foreach (int f in p.ToMainMenu()) yield return f;
            yield return p.Stick(0, -1);
            foreach (int f in p.Until(() => p.Int("SSExitSelectable") == 1, "the carousel turns to Exit")) yield return f;
            // The throw is reached only if the game still runs 60 drawn frames after A; once the
            // game closes, the driver does not step the script again and the run exits with code
            // 0.
            p.Driver.Press(Buttons.A, 4);
            yield return 60;
            throw new Exception("the game still runs");
        }

        [Fact]
        public void QuitFromOptions() => GameRun.Play(QuitOptions);

        static IEnumerable<int> QuitOptions(Play p)
        {
            foreach (int f in p.ToMainMenu()) yield return f;
            foreach (int f in p.OpenOptions()) yield return f;
            // Two rows down from 529 reach Quit at 679; the same throw fails the test if the game
            // does not close.
            foreach (int f in p.Rows(2)) yield return f;
            p.Is("SelectOVPos", 679);
            p.Driver.Press(Buttons.A, 4);
            yield return 60;
            throw new Exception("the game still runs");
        }
    }
}
