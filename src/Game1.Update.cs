/*
 * Runs one frame of a baccarat game's logic as the XNA Update override, and drives every screen
 * from shared integer flags rather than separate screen objects. While the system Guide is
 * visible, the only work is to park any active level or room in the options screen. Otherwise it
 * samples the owning pad, steps the boot sequence (press start, sign-in check, calibration, title)
 * and recomputes the scale and offsets for the current display. It then runs whichever of the main
 * carousel, the options submenus, the casino rooms or the card table is switched on, with
 * LastLevel recording where leaving options should return. Press detection compares gamepadstate1,
 * read at the start of the frame, with gamepadstate2, saved at the end, while the ModeDelay and
 * OptionsDelay counters keep one press from acting on two screens. Settings are saved and loaded
 * through the storage selector over several frames, and a wait counter freezes pad sampling while
 * a request is pending.
 */
#region Using Directives

using System;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

#endregion

namespace Baccarat360XV4
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// XNA calls this once per tick, before Draw. All state lives in fields of the partial
        /// Game1 class, so the effect of one frame is the flags, counters and positions it leaves
        /// for the next frame and for drawing. Nearly all timing is counted in frames rather than
        /// taken from gameTime. gameTime is used only to measure frames per second and is passed on
        /// to base.Update.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // While the Guide overlay is open, any active level or the level-select area is
            // switched off and options switched on, so the game is parked in options when the
            // overlay closes. Nothing else in this method reacts to input while the Guide is
            // visible, because the whole game branch below requires IsVisible to be false.
            if (Guide.IsVisible == true)
            {
                // LevelSelectScreenOn covers both casino rooms and the table. Clearing it,
                // together with TableGameOn, stops all of their per-frame logic. LastLevel still
                // holds 9, 11 or 12, which is how closing options later finds the way back.
                if (LevelSelectScreenOn == 1)
                {
                    LevelSelectScreenOn = 0;
                    OptionsScreenOn = 1;
                    TableGameOn = 0;
                }
                // Level1 to Level10 are each handled the same way: the flag is cleared and options
                // turned on, so OptionsScreenOn ends up 1 if any of them was set. The same ten
                // tests appear again under the Start button further down, so both places must be
                // kept in step.
                if (Level1 == 1)
                {
                    Level1 = 0;
                    OptionsScreenOn = 1;
                }

                if (Level2 == 1)
                {
                    Level2 = 0;
                    OptionsScreenOn = 1;
                }

                if (Level3 == 1)
                {
                    Level3 = 0;
                    OptionsScreenOn = 1;
                }

                if (Level4 == 1)
                {
                    Level4 = 0;
                    OptionsScreenOn = 1;
                }

                if (Level5 == 1)
                {
                    Level5 = 0;
                    OptionsScreenOn = 1;
                }

                if (Level6 == 1)
                {
                    Level6 = 0;
                    OptionsScreenOn = 1;
                }

                if (Level7 == 1)
                {
                    Level7 = 0;
                    OptionsScreenOn = 1;
                }

                if (Level8 == 1)
                {
                    Level8 = 0;
                    OptionsScreenOn = 1;
                }

                if (Level9 == 1)
                {
                    Level9 = 0;
                    OptionsScreenOn = 1;
                }

                if (Level10 == 1)
                {
                    Level10 = 0;
                    OptionsScreenOn = 1;
                }
            }
            // Everything from here to the end of the method runs only while the Guide is hidden.
            // That includes the end-of-frame work that saves gamepadstate2, counts the storage
            // wait and times the notices, so all of those pause while the Guide is up.
            if (Guide.IsVisible == false)
            {
                // StorageFreezeOn is 1 while a storage operation is settling (see the end of
                // Update). While it is set, the pad state is not sampled, so presses made during
                // the storage dialog are not acted on in game.
                if (StorageFreezeOn == 0)
                    gamepadstate1 = GamePad.GetState(PlayerIndexT1);
                // The keyboard is sampled on every frame, even during a storage freeze. Together
                // with keystate2, saved at the end of the frame, it drives only the Escape exit
                // from options.
                keystate1 = Keyboard.GetState();
                // Once RumbleOn is set, both motors run at full strength while RumbleC counts
                // frames. Trace: RumbleC goes from 0 to 1 on the first frame and reaches 10 on the
                // tenth. On that frame RumbleOn and RumbleC are cleared, and the RumbleOn == 0
                // test just below zeroes the motors before the frame ends.
                if (RumbleOn == 1)
                {
                    GamePad.SetVibration(PlayerIndexT1, 1, 1);
                    if (RumbleC < 10)
                    {
                        RumbleC += 1;
                    }
                    if (RumbleC == 10)
                    {
                        RumbleOn = 0;
                        RumbleC = 0;
                    }
                }
                // Zero vibration is requested on every frame that rumble is off, not only once
                // when it ends, so a vibration set elsewhere on this pad lasts at most until the
                // next frame.
                if (RumbleOn == 0)
                {
                    GamePad.SetVibration(PlayerIndexT1, 0, 0);
                }

                // In trial mode, reaching 10,000 in TotalMoney raises TrialModeOn, the state where
                // play stops until the player buys or restarts. The flag is not cleared when money
                // drops again. Here only X in that state, or the game leaving trial mode (checked
                // just below), clears it.
                if (Guide.IsTrialMode == true)
                {
                    if (TotalMoney >= 10000)
                    {
                        TrialModeOn = 1;
                    }
                }

                // IsTrialMode is false once the game is fully licensed. TrialModeOn is then
                // cleared on every frame and the money limit no longer applies.
                if (Guide.IsTrialMode == false)
                {
                    TrialModeOn = 0;
                }
                // While the trial limit is reached, A opens the Marketplace and X restarts the
                // money at 500. Both use press edges: the button is down in gamepadstate1 this
                // frame and was up in gamepadstate2 last frame, so holding it acts once. This
                // block does not end the frame, so the same press is also seen by whichever screen
                // is active below.
                if (TrialModeOn == 1)
                {
                    if (gamepadstate1.IsButtonDown(Buttons.A))
                    {
                        if (gamepadstate2.IsButtonUp(Buttons.A))
                        {
                            // The three tests split the A press by profile state. A signed-in
                            // profile with Live and purchase rights gets the Marketplace. A
                            // signed-in profile missing either gets NotAllowBuy, and no profile at
                            // all also gets NotAllowBuy. SignedInGamers, indexed by the owning
                            // pad, yields null when nobody is signed in there, so each null test
                            // has to come before any property access.
                            if (Gamer.SignedInGamers[PlayerIndexT1] != null)
                            {
                                if (Gamer.SignedInGamers[PlayerIndexT1].IsSignedInToLive && Gamer.SignedInGamers[PlayerIndexT1].Privileges.AllowPurchaseContent)
                                {
                                    Guide.ShowMarketplace(PlayerIndexT1);
                                    // 529 is the options row whose A press returns to LastLevel,
                                    // so after the Marketplace the options cursor rests on that
                                    // row.
                                    SelectOVPos = 529;
                                }
                            }
                            if (Gamer.SignedInGamers[PlayerIndexT1] != null)
                            {
                                if (Gamer.SignedInGamers[PlayerIndexT1].IsSignedInToLive == false || Gamer.SignedInGamers[PlayerIndexT1].Privileges.AllowPurchaseContent == false)
                                {
                                    // The refusal is only a flag here and opens no dialog. The
                                    // count at the end of Update clears it after 300 frames.
                                    NotAllowBuy = 1;
                                }
                            }
                            if (Gamer.SignedInGamers[PlayerIndexT1] == null)
                            {
                                NotAllowBuy = 1;
                            }
                        }
                    }
                    if (gamepadstate1.IsButtonDown(Buttons.X))
                    {
                        if (gamepadstate2.IsButtonUp(Buttons.X))
                        {
                            // X abandons the trial run. Money drops to 500, far below the 10,000
                            // limit, so TrialModeOn stays clear until the player earns past the
                            // limit again.
                            TotalMoney = 500;
                            TrialModeOn = 0;
                        }
                    }
                }

                // PressAOn is the press-start state. All four pads are polled directly with
                // GamePad.GetState instead of through gamepadstate1, because no pad owns the game
                // yet. The pad that presses A or Start becomes PlayerIndexT1, which every later
                // read, save and sign-in check uses. Pads are tested in order One to Four, so if
                // several press in the same frame the highest-numbered one wins.
                if (PressAOn == 1)
                {
                    if (GamePad.GetState(PlayerIndex.One).Buttons.A == ButtonState.Pressed ||
                      GamePad.GetState(PlayerIndex.One).Buttons.Start == ButtonState.Pressed)
                    {
                        PlayerIndexT1 = PlayerIndex.One;
                        PressAOn = 0;
                        // A load is requested only when the chosen pad has a signed-in profile.
                        // The storage block below picks it up in this same frame, because PressAOn
                        // is now 0 and NotSignedInOn is refreshed just after this. Without a
                        // profile nothing is loaded, and calibration and audio keep their current
                        // values.
                        if (Gamer.SignedInGamers[PlayerIndexT1] != null && !Guide.IsVisible && !GameLoadRequested)
                            GameLoadRequested = true;
                    }
                    if (GamePad.GetState(PlayerIndex.Two).Buttons.A == ButtonState.Pressed ||
                      GamePad.GetState(PlayerIndex.Two).Buttons.Start == ButtonState.Pressed)
                    {
                        PlayerIndexT1 = PlayerIndex.Two;
                        PressAOn = 0;
                        if (Gamer.SignedInGamers[PlayerIndexT1] != null && !Guide.IsVisible && !GameLoadRequested)
                            GameLoadRequested = true;
                    }
                    if (GamePad.GetState(PlayerIndex.Three).Buttons.A == ButtonState.Pressed ||
                      GamePad.GetState(PlayerIndex.Three).Buttons.Start == ButtonState.Pressed)
                    {
                        PlayerIndexT1 = PlayerIndex.Three;
                        PressAOn = 0;
                        if (Gamer.SignedInGamers[PlayerIndexT1] != null && !Guide.IsVisible && !GameLoadRequested)
                            GameLoadRequested = true;
                    }
                    if (GamePad.GetState(PlayerIndex.Four).Buttons.A == ButtonState.Pressed ||
                      GamePad.GetState(PlayerIndex.Four).Buttons.Start == ButtonState.Pressed)
                    {
                        PlayerIndexT1 = PlayerIndex.Four;
                        PressAOn = 0;
                        if (Gamer.SignedInGamers[PlayerIndexT1] != null && !Guide.IsVisible && !GameLoadRequested)
                            GameLoadRequested = true;
                    }
                }

                // Once a controller owns the game, NotSignedInOn tracks every frame whether that
                // controller's profile is signed in, so signing out mid-game is noticed.
                if (PressAOn == 0)
                {

                    // Both tests read the same indexer, so exactly one of them matches on each
                    // frame. A profile that signs back in clears the flag on the next frame.
                    if (Gamer.SignedInGamers[PlayerIndexT1] == null)
                    {
                        NotSignedInOn = 1;
                    }
                    if (Gamer.SignedInGamers[PlayerIndexT1] != null)
                    {
                        NotSignedInOn = 0;
                    }
                }

                // Holding B across two consecutive frames while not signed in sets PlayUnsignedOn.
                // That lets the game continue unsigned, and from then on saving and loading are
                // skipped.
                if (NotSignedInOn == 1 && PlayUnsignedOn == 0)
                {
                    // Unlike the press edges used elsewhere, this test does not require B to have
                    // been up before. A B button already held when the not-signed-in state begins
                    // is therefore enough.
                    if (gamepadstate1.IsButtonDown(Buttons.B))
                    {
                        if (gamepadstate2.IsButtonDown(Buttons.B))
                        {
                            // NotSignedInOn stays 1, which keeps the storage block closed because
                            // that block requires NotSignedInOn == 0. PlayUnsignedOn is what the
                            // boot counter and the title and calibration checks below accept in
                            // place of a profile.
                            NotSignedInOn = 1;
                            PlayUnsignedOn = 1;
                        }
                    }
                }

                // After the start press, ScreenSizeScreenCounter counts 100 frames (about 1.7 s at
                // 60 fps) so a pending load can restore CalibrationDone first. Then CalibrationDone
                // == 1 (screen calibration already saved) goes straight to the title, and
                // CalibrationDone == 0 opens the calibration screen (CalibrationScreenOn).
                if (ScreenSizeScreenCounter == 100)
                {

                    // Because && binds tighter than ||, each condition reads as two alternatives
                    // that differ only in PlayUnsignedOn == 1 versus NotSignedInOn == 0. The
                    // counter rests at 100, so this test runs on every later frame. LastLevel == 0
                    // limits it to the time before any screen has recorded a place to return to.
                    if (CalibrationDone == 1 && PressAOn == 0 && PlayUnsignedOn == 1 && LastLevel == 0 || CalibrationDone == 1 && PressAOn == 0 && NotSignedInOn == 0 && LastLevel == 0)
                    {
                        // The title is held back while StorageFreezeOn is set, so it does not
                        // start its 300-frame count while a storage request is still settling.
                        if (StorageFreezeOn == 0)
                            TitleScreenOn = 1;
                    }
                    // This branch does not wait for StorageFreezeOn, so calibration can open
                    // during a storage freeze. Its adjustments read gamepadstate1, which is frozen
                    // then, while Start and Y are read straight from the pad.
                    if (CalibrationDone == 0 && PressAOn == 0 && PlayUnsignedOn == 1 && LastLevel == 0 || CalibrationDone == 0 && PressAOn == 0 && NotSignedInOn == 0 && LastLevel == 0)
                    {
                        CalibrationScreenOn = 1;
                    }
                }
                // The counter only advances for a signed-in player or one who chose to play
                // unsigned (PlayUnsignedOn), and it stops at 100.
                if (PressAOn == 0 && ScreenSizeScreenCounter < 100 && PlayUnsignedOn == 1 || PressAOn == 0 && ScreenSizeScreenCounter < 100 && NotSignedInOn == 0)
                {
                    // The counter only moves for a signed-in player or one who chose unsigned
                    // play. A player with no profile who has not held B leaves it where it is, so
                    // neither the title nor calibration opens.
                    ScreenSizeScreenCounter += 1;
                }

                //************ FPS COUNT ***********
                //FPS COUNTER STUFF
                elapsedTime += gameTime.ElapsedGameTime;

                // Subtracting one second instead of zeroing keeps the remainder: an update landing
                // at 1.02 s starts the next second at 0.02 s. frameCounter is not advanced in this
                // method, so frameRate takes whatever count was reached elsewhere during the last
                // second. frameRate feeds the storage freeze at the end of Update, which lifts
                // early only when it is at least 60.
                if (elapsedTime > TimeSpan.FromSeconds(1))
                {
                    elapsedTime -= TimeSpan.FromSeconds(1);
                    frameRate = frameCounter;
                    frameCounter = 0;
                }

                //TITLE SCREEN COUNT
                if (TitleScreenOn == 1)
                {
                    // TitleScreenCounter2 counts 300 frames, about five seconds at 60 fps, and
                    // then hands over to GameOn. It is never reset in this method. Once it has
                    // reached 300, any later TitleScreenOn = 1 is turned off as soon as this block
                    // sees it.
                    if (TitleScreenCounter2 < 300)
                    {
                        TitleScreenCounter2 += 1;
                    }
                    if (TitleScreenCounter2 == 300)
                    {
                        TitleScreenOn = 0;
                        GameOn = 1;
                    }
                }


                //DETERMINE SCREEN MATH
                if (TableGameOn == 1)
                {
                    // Both paths produce TX, VOS and WOS, recomputed every frame so that a
                    // calibration change shows at once. Layout coordinates become screen
                    // coordinates as unit * TX + WOS horizontally and unit * TX + VOS vertically,
                    // as in the room hit boxes below. The table path scales a 1680 by 945 layout
                    // and the menu path a 1280 by 720 one.
                    ScreenWidth = graphics.PreferredBackBufferWidth;
                    ScreenHeight = graphics.PreferredBackBufferHeight;
                    TTW = 1;
                    TTH = 1;
                    // AspectRatio is the back-buffer aspect ratio plus the user's ScreenSizeAdjust
                    // from the screen-size options.
                    AspectRatio = (ScreenWidth / ScreenHeight) + ScreenSizeAdjust;
                    // Up to 1.6 the width is the limiting side. TX fits 1680 units across the full
                    // width, and the spare height is split above and below. Example: 1280x1024
                    // with no adjustment gives AspectRatio 1.25, TX ≈ 0.762 and VOS = (1024 − 945
                    // × 0.762) / 2 ≈ 152. WOS is only ScreenHOffset, because 1680 × TX fills the
                    // width.
                    if (AspectRatio <= 1.6)
                    {
                        TX = (ScreenWidth * 100 / 1680) / 100;
                        VOS = ((ScreenHeight - (945 * TX)) / 2);
                        WOS = ((ScreenWidth - (1680 * TX)) / 2) + ScreenHOffset;
                    }
                    if (AspectRatio > 1.6)
                    {
                        // Above 1.6 the width is first cut to a 16:9 share. For example, at
                        // 1280x720, AspectRatio ≈ 1.7778, WidthShare ≈ 177.77779/1.7778/100 ≈ 1.0,
                        // SharedWidth ≈ 1280, TX ≈ 0.762, and VOS = (720 - 945*0.762)/2 ≈ 0.
                        WidthShare = ((177.77779f / AspectRatio) / 100);
                        // With no adjustment, SharedWidth is the 16:9 width for the screen height.
                        // A higher ScreenSizeAdjust raises AspectRatio and shrinks it. Example:
                        // 1920x1080 with ScreenSizeAdjust 0.1 gives AspectRatio ≈ 1.878,
                        // WidthShare ≈ 0.947, SharedWidth ≈ 1818 and TX ≈ 1.082. Then VOS ≈ 29 and
                        // WOS ≈ 51 plus ScreenHOffset, which draws a slightly smaller, centred
                        // table.
                        SharedWidth = WidthShare * ScreenWidth;
                        TX = (SharedWidth * 100 / 1680) / 100;
                        VOS = ((ScreenHeight - (945 * TX)) / 2);
                        WOS = ((ScreenWidth - (1680 * TX)) / 2) + ScreenHOffset;
                    }
                }
                else
                {
                    ScreenWidth = graphics.PreferredBackBufferWidth;
                    ScreenHeight = graphics.PreferredBackBufferHeight;
                    TTW = 1;
                    TTH = 1;
                    AspectRatio = (ScreenWidth / ScreenHeight) + ScreenSizeAdjust;
                    // AspectRatio is truncated to five decimals so that an exact 16:9 display
                    // (1.777777...) becomes 1.77777 and takes the first branch, which sets TX = 1
                    // at 1280 wide with no horizontal offset.
                    AspectRatio = (int)((AspectRatio * 100000)) / 100000f;
                    // In this branch TX depends on the width alone. Once the adjusted ratio is at
                    // or below 16:9, lowering ScreenSizeAdjust further does not change the menu
                    // scale. 1280 × TX always equals the width here, so WOS needs no centring
                    // term. Example: 640x480 gives AspectRatio 1.33333, TX = 0.5 and VOS = (480 −
                    // 360) / 2 = 60 plus ScreenVOffset, a band above and below the art.
                    if (AspectRatio <= 1.77777)
                    {
                        // Menu art is authored at 1280x720. ScreenVOffset shifts the image
                        // vertically and ScreenHOffset shifts it horizontally; both are user
                        // calibration offsets.
                        TX = (ScreenWidth * 100 / 1280) / 100;
                        VOS = ((ScreenHeight - (720 * TX)) / 2) + ScreenVOffset;
                        WOS = ScreenHOffset;
                    }
                    if (AspectRatio > 1.77777)
                    {
                        // Example: 1280x720 with ScreenSizeAdjust 0.1 gives AspectRatio 1.87777,
                        // WidthShare ≈ 0.9467, SharedWidth ≈ 1212 and TX ≈ 0.947. VOS is then ≈ 19
                        // plus ScreenVOffset and WOS ≈ 34 plus ScreenHOffset, so the menu art
                        // shrinks and stays centred.
                        WidthShare = ((177.77701f / AspectRatio) / 100);
                        SharedWidth = WidthShare * ScreenWidth;
                        TX = (SharedWidth * 100 / 1280) / 100;
                        VOS = ((ScreenHeight - (720 * TX)) / 2) + ScreenVOffset;
                        WOS = ((ScreenWidth - (1280 * TX)) / 2) + ScreenHOffset;
                    }
                }

                // Calibration screen. Up and down change ScreenSizeAdjust by 0.005 per frame held
                // (up lowers it); left and right move ScreenHOffset by 0.1 per frame. The values
                // change continuously while held, not once per press.
                if (CalibrationScreenOn == 1)
                {
                    // Each test joins the D-pad and the stick, with a 0.2 threshold, so a
                    // direction counts once per frame even when both are used. At 60 fps, holding
                    // up for one second lowers ScreenSizeAdjust by 0.3, and holding right for one
                    // second moves ScreenHOffset by 6.
                    if (gamepadstate1.IsButtonDown(Buttons.DPadUp) || gamepadstate1.ThumbSticks.Left.Y > 0.2f)
                    {
                        ScreenSizeAdjust = ScreenSizeAdjust - .005f;
                    }
                    // Up and down are separate tests, so holding both in one frame leaves
                    // ScreenSizeAdjust unchanged. Left and right below behave the same way.
                    if (gamepadstate1.IsButtonDown(Buttons.DPadDown) || gamepadstate1.ThumbSticks.Left.Y < -0.2f)
                    {
                        ScreenSizeAdjust = ScreenSizeAdjust + .005f;
                    }
                    if (gamepadstate1.IsButtonDown(Buttons.DPadRight) || gamepadstate1.ThumbSticks.Left.X > 0.2f)
                    {
                        ScreenHOffset = ScreenHOffset + .1f;
                    }
                    if (gamepadstate1.IsButtonDown(Buttons.DPadLeft) || gamepadstate1.ThumbSticks.Left.X < -0.2f)
                    {
                        ScreenHOffset = ScreenHOffset - .1f;
                    }
                    // Start accepts the calibration. CalibrationDone = 1 marks it done, so later
                    // boots skip this screen, and a save is started through the storage selector
                    // when a profile is signed in.
                    if (GamePad.GetState(PlayerIndexT1).Buttons.Start == ButtonState.Pressed)
                    {
                        // Start is read straight from the pad, not from the edge-detected samples,
                        // so it works even during a storage freeze. Clearing CalibrationScreenOn
                        // in this same step keeps a held Start from repeating the save request.
                        CalibrationScreenOn = 0;
                        CalibrationDone = 1;
                        // The save starts only with a signed-in profile, the Guide hidden and no
                        // save already pending. The storage block below polls result on later
                        // frames, and while GameSaveRequested stays set the end-of-frame storage
                        // wait freezes pad sampling.
                        if (Gamer.SignedInGamers[PlayerIndexT1] != null && !Guide.IsVisible && !GameSaveRequested)
                        {
                            GameSaveRequested = true;
                            // Start the process of getting the storage device, and
                            // start our game saving
                            result = StorageDevice.BeginShowSelector(PlayerIndexT1, null, null);
                        }
                        // LastLevel is still 0 only before any screen has recorded itself, so at
                        // boot the title follows calibration. LastLevel2 is not set in this
                        // method; a value of 5 sends the player to options instead.
                        if (LastLevel == 0)
                        {
                            TitleScreenOn = 1;
                        }
                        if (LastLevel2 == 5)
                        {
                            OptionsScreenOn = 1;
                        }
                    }
                    // Y restores the defaults: zero for both values, or a fixed pair when the
                    // display mode is 480 lines tall. Y is not edge-detected, but holding it only
                    // reassigns the same constants on each frame.
                    if (GamePad.GetState(PlayerIndexT1).Buttons.Y == ButtonState.Pressed)
                    {
                        ScreenSizeAdjust = 0;
                        ScreenHOffset = 0;
                        if (graphics.GraphicsDevice.DisplayMode.Height == 480)//for normal tv's
                        {
                            ScreenHOffset = -80.99934f;
                            ScreenSizeAdjust = 0.3349998f;
                        }
                    }
                }

                // Saving and loading need both NotSignedInOn == 0 and a non-null profile on the
                // owning pad, so unsigned play and a signed-out profile skip this whole block. A
                // request flag set meanwhile stays set until the block can run.
                if (NotSignedInOn == 0)
                {
                    if (Gamer.SignedInGamers[PlayerIndexT1] != null)
                    {
                        // A save finishes in the first frame whose selector result is complete.
                        // EndShowSelector yields the chosen device, and the null test covers a
                        // selector that returned none. Everything after that, from opening the
                        // container to writing the file, happens within this one frame.
                        if (GameSaveRequested && result.IsCompleted)
                        {
                            try
                            {
                                StorageDevice device = StorageDevice.EndShowSelector(result);
                                if (device != null && device.IsConnected)
                                {
                                    if (device.IsConnected)
                                    {
                                        // SaveData fields map as follows: T1001 is the
                                        // calibration-done flag, NS1–NS3 are the screen offsets,
                                        // NS4–NS5 are the audio switches, NS6 is the music volume
                                        // and NS7 is the effects volume. The load code must read
                                        // them back in the same mapping.
                                        SaveData.T1001 = CalibrationDone;
                                        SaveData.NS1 = ScreenSizeAdjust;
                                        SaveData.NS2 = ScreenHOffset;
                                        SaveData.NS3 = ScreenVOffset;
                                        SaveData.NS4 = SoundFXOn;
                                        SaveData.NS5 = MusicOn;
                                        SaveData.NS6 = MediaPlayer.Volume;
                                        SaveData.NS7 = SoundEffect.MasterVolume;
                                        if (device.IsConnected)
                                        {
                                            // Waiting on the handle makes the container open
                                            // synchronously, so Update does not go on until it is
                                            // ready. The container name here must match the one
                                            // the load path opens.
                                            IAsyncResult r = device.BeginOpenContainer("Baccarat Save", null, null);

                                            // Wait for the WaitHandle to become signaled.
                                            r.AsyncWaitHandle.WaitOne();

                                            using StorageContainer container = device.EndOpenContainer(r);

                                            // Close the wait handle.
                                            r.AsyncWaitHandle.Close();

                                            string filename = "Baccarat Save.sav";

                                            // The old file is deleted before CreateFile. An
                                            // exception after this point, caught below, therefore
                                            // leaves no save file rather than the previous one,
                                            // and the next load finds no file and keeps the
                                            // current settings.
                                            if (container.FileExists(filename))
                                                container.DeleteFile(filename);

                                            using Stream stream = container.CreateFile(filename);

                                            // XmlSerializer writes the public members of
                                            // SaveGameData as XML. The load path reads the file
                                            // back with a serializer for the same type, so
                                            // renaming or removing a field changes what older save
                                            // files restore.
                                            XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));
                                            serializer.Serialize(stream, SaveData);

                                            stream.Close();
                                            container.Dispose();
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                // Any exception from the selector, the container or the serializer
                                // ends the request. The assignment after the try does the same on
                                // success, so each completed selector gives exactly one attempt
                                // and a failed save is not retried.
                                GameSaveRequested = false;
                            }

                            GameSaveRequested = false;
                        }

                        // Loading is split across frames. The selector is started once
                        // (LoadSelectorOn = 1), then polled each frame until IsCompleted, so the
                        // game keeps drawing while it is open.
                        if (GameLoadRequested)
                        {
                            try
                            {

                                // LoadSelectorOn makes BeginShowSelector run once per request
                                // rather than once per frame. result is the same field that the
                                // save requests use.
                                if (LoadSelectorOn == 0)
                                {
                                    result = StorageDevice.BeginShowSelector(PlayerIndexT1, null, null);

                                    LoadSelectorOn = 1;
                                }

                                // Until the selector completes, this branch is skipped and
                                // GameLoadRequested stays set. That keeps the end-of-frame storage
                                // wait, and its pad freeze, going.
                                if (result.IsCompleted)
                                {
                                    LoadSelectorOn = 0;

                                    // Here device is a field, unlike the local used by the save
                                    // path, so the chosen device stays assigned after this frame.
                                    device = StorageDevice.EndShowSelector(result);
                                    if (device != null && device.IsConnected)
                                    {
                                        if (device.IsConnected)
                                        {
                                            // result is reused for the container open and replaces
                                            // the selector's result. As in the save path, WaitOne
                                            // blocks until the container is ready.
                                            result = device.BeginOpenContainer("Baccarat Save", null, null);

                                            // Wait for the WaitHandle to become signaled.
                                            result.AsyncWaitHandle.WaitOne();
                                            if (device.IsConnected)
                                            {
                                                using StorageContainer container = device.EndOpenContainer(result);

                                                // Close the wait handle.
                                                result.AsyncWaitHandle.Close();

                                                string filename = "Baccarat Save.sav";
                                                if (device.IsConnected)//*3-1-2012
                                                {
                                                    // With no save file yet, the container is released,
                                                    // the request is cleared and the settings keep their
                                                    // current values. The return leaves Update at once,
                                                    // so the rest of this frame is skipped for this
                                                    // frame only, including the settings copy, the
                                                    // end-of-frame sampling and base.Update.
                                                    if (!container.FileExists(filename))
                                                    {
                                                        // If the file doesn't exist, don't try to read from it!
                                                        container.Dispose();
                                                        GameLoadRequested = false;
                                                        return;
                                                    }
                                                }
                                                if (device.IsConnected)//*3-1-2012
                                                {
                                                    using Stream stream = container.OpenFile(filename, FileMode.Open);

                                                    XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));

                                                    // Deserialize builds a new SaveGameData from the
                                                    // file, and SaveData is replaced by it. A file that
                                                    // does not match the type throws into the catch
                                                    // below, which ends the request without touching the
                                                    // settings.
                                                    SaveData = (SaveGameData)serializer.Deserialize(stream);
                                                    stream.Close();
                                                    container.Dispose();
                                                }
                                            }
                                        }
                                    }
                                    if (device.IsConnected)//*3-1-2012
                                    {
                                        // The fields are applied in the same mapping the save
                                        // wrote. The CalibrationDone loaded here is what the boot
                                        // check reads when ScreenSizeScreenCounter reaches 100.
                                        // Setting MediaPlayer.Volume and SoundEffect.MasterVolume
                                        // changes the live audio at once.
                                        CalibrationDone = SaveData.T1001;
                                        ScreenSizeAdjust = SaveData.NS1;
                                        ScreenHOffset = SaveData.NS2;
                                        ScreenVOffset = SaveData.NS3;
                                        SoundFXOn = SaveData.NS4;
                                        MusicOn = SaveData.NS5;
                                        MediaPlayer.Volume = SaveData.NS6;
                                        SoundEffect.MasterVolume = SaveData.NS7;
                                    }


                                    // The request ends once the selector has completed, whether or
                                    // not a file was read.
                                    GameLoadRequested = false;//*3-1-2012
                                }
                            }
                            catch
                            {
                                GameLoadRequested = false;
                            }
                        }
                    }
                }

                //*******MENU ON/OFF*********
                if (GameOn == 1 && NotSignedInNoticeOn == 0)
                {
                    // GameOn, set here when the title finishes, opens all menu, room and table
                    // logic. NotSignedInNoticeOn is not set in this method, but while it is
                    // nonzero this whole section is skipped, including the trial lock flags at its
                    // end. Inside, every screen also waits for the title to be off and for a pad
                    // to own the game.
                    if (TitleScreenOn == 0 && PressAOn == 0)
                    {
                        // Start toggles options from any level or the level select, on a press
                        // edge and only with no options submenu open. The opening part runs first,
                        // so the close test below can see an OptionsScreenOn that was set in this
                        // very frame.
                        if (gamepadstate1.IsButtonDown(Buttons.Start))
                        {
                            if (gamepadstate2.IsButtonUp(Buttons.Start) && OptionsSubMenu == 0)
                            {
                                // These are the same transitions as the Guide block at the top, so
                                // the Guide and the Start button park the game in options the same
                                // way.
                                if (LevelSelectScreenOn == 1)
                                {
                                    LevelSelectScreenOn = 0;
                                    OptionsScreenOn = 1;
                                    TableGameOn = 0;
                                }
                                if (Level1 == 1)
                                {
                                    Level1 = 0;
                                    OptionsScreenOn = 1;
                                }

                                if (Level2 == 1)
                                {
                                    Level2 = 0;
                                    OptionsScreenOn = 1;
                                }

                                if (Level3 == 1)
                                {
                                    Level3 = 0;
                                    OptionsScreenOn = 1;
                                }

                                if (Level4 == 1)
                                {
                                    Level4 = 0;
                                    OptionsScreenOn = 1;
                                }

                                if (Level5 == 1)
                                {
                                    Level5 = 0;
                                    OptionsScreenOn = 1;
                                }

                                if (Level6 == 1)
                                {
                                    Level6 = 0;
                                    OptionsScreenOn = 1;
                                }

                                if (Level7 == 1)
                                {
                                    Level7 = 0;
                                    OptionsScreenOn = 1;
                                }

                                if (Level8 == 1)
                                {
                                    Level8 = 0;
                                    OptionsScreenOn = 1;
                                }

                                if (Level9 == 1)
                                {
                                    Level9 = 0;
                                    OptionsScreenOn = 1;
                                }

                                if (Level10 == 1)
                                {
                                    Level10 = 0;
                                    OptionsScreenOn = 1;
                                }

                                // Closing options returns to the screen recorded in LastLevel: 1–8
                                // are numbered levels, 9 is the table, 10 the main screen, 11 the
                                // VIP room and 12 the full room.
                                if (OptionsScreenOn == 1 && OptionsDelay == 15)
                                {
                                    // OptionsDelay == 15 is what stops the Start that just opened
                                    // options from closing it again in the same frame. Every exit
                                    // from options resets OptionsDelay to 0, and it only counts
                                    // back up while options is open.
                                    SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                    OptionsScreenOn = 0;
                                    SelectOVPos = 529;

                                    // Values 1 to 8 each reopen the matching Level flag. Only one
                                    // test can match, because LastLevel holds a single value.
                                    if (LastLevel == 1)
                                    {
                                        Level1 = 1;
                                    }

                                    if (LastLevel == 2)
                                    {
                                        Level2 = 1;
                                    }

                                    if (LastLevel == 3)
                                    {
                                        Level3 = 1;
                                    }

                                    if (LastLevel == 4)
                                    {
                                        Level4 = 1;
                                    }

                                    if (LastLevel == 5)
                                    {
                                        Level5 = 1;
                                    }

                                    if (LastLevel == 6)
                                    {
                                        Level6 = 1;
                                    }

                                    if (LastLevel == 7)
                                    {
                                        Level7 = 1;
                                    }

                                    if (LastLevel == 8)
                                    {
                                        Level8 = 1;
                                    }

                                    // The table runs inside the level-select block, so returning
                                    // to it needs both LevelSelectScreenOn and TableGameOn.
                                    if (LastLevel == 9)
                                    {
                                        LevelSelectScreenOn = 1;
                                        TableGameOn = 1;
                                        OptionsScreenOn = 0;
                                    }

                                    if (LastLevel == 10)
                                    {
                                        LevelSelectScreenOn = 0;
                                        MainScreenOn = 1;
                                        OptionsScreenOn = 0;
                                    }

                                    // Returning to a room sets only its trigger. Its scroll and
                                    // cursor positions are left as they were, so the player comes
                                    // back to the spot they left.
                                    if (LastLevel == 11)
                                    {
                                        LevelSelectScreenOn = 1;
                                        VipRoomLoadTrigger = 1;
                                        OptionsScreenOn = 0;
                                    }

                                    if (LastLevel == 12)
                                    {
                                        LevelSelectScreenOn = 1;
                                        FullRoomLoadTrigger = 1;
                                        OptionsScreenOn = 0;
                                    }

                                    OptionsDelay = 0;
                                }
                            }
                        }
                        //*****************MUSIC ON*****************
                        if (MusicOn == 1)
                        {
                            // SongStartedOn makes the song start only once per stop. MShuff is
                            // fixed at 5, so only the branch picking a song by the current area
                            // runs, and the Random is not used here.
                            if (SongStartedOn == 0)
                            {
                                MusicShuffler = new Random();

                                MShuff = 5;
                                if (MShuff == 5 && MRemember5 == 0)
                                {
                                    // Each area flag that is set calls Play, so the last one
                                    // decides the song. When none is set, as in options or at the
                                    // table, nothing starts, yet MediaStateText reads Playing and
                                    // SongStartedOn is set. The 120-frame state check then finds
                                    // the player Stopped and clears SongStartedOn, so the choice
                                    // is retried about every two seconds.
                                    if (MainScreenOn == 1)
                                    {
                                        MediaPlayer.Play(Song3);
                                    }
                                    if (FullRoomLoadTrigger == 1)
                                    {
                                        MediaPlayer.Play(Song4);
                                    }
                                    if (VipRoomLoadTrigger == 1)
                                    {
                                        MediaPlayer.Play(Song5);
                                    }
                                    MediaStateText = "Playing";
                                }
                                SongStartedOn = 1;
                            }

                            // The player state is read into MediaStateText only every 120 frames. A
                            // finished song is therefore noticed within about 2 seconds, at which
                            // point SongStartedOn clears and the area song starts again.
                            if (MediaStateFrames == 120)
                            {
                                // State.ToString() gives the MediaState enum name, so
                                // MediaStateText holds Playing, Paused or Stopped, and the tests
                                // below compare against that exact text.
                                MediaStateText = MediaPlayer.State.ToString();
                                MediaStateFrames = 0;
                            }
                            MediaStateFrames++;
                            // The five MRemember flags are reset together only when all of them
                            // are set and playback has stopped. MRemember5 == 0 is also required
                            // above before an area song can start.
                            if (MRemember1 == 1 && MRemember2 == 1 && MRemember3 == 1 && MRemember4 == 1 && MRemember5 == 1 && MediaStateText == "Stopped")
                            {
                                MRemember1 = 0;
                                MRemember2 = 0;
                                MRemember3 = 0;
                                MRemember4 = 0;
                                MRemember5 = 0;
                            }

                            // This is how a new area's song gets started. Room changes and menu
                            // choices stop the player; within 120 frames the Stopped state is read
                            // and SongStartedOn clears, and on the next frame the song for the
                            // current area is picked.
                            if (MediaStateText == "Stopped")
                            {
                                SongStartedOn = 0;
                            }
                        }

                        // With music off, Stop is called on every frame, so a song started
                        // anywhere else is cut off on the next frame.
                        if (MusicOn == 0)
                        {
                            MediaPlayer.Stop();
                        }

                        // The main screen records LastLevel 10 for the options return. It scrolls
                        // six background layers left in three pairs, at 3, 2 and 1 units per
                        // frame: layers 1 and 4, 2 and 5, and 3 and 6.
                        if (MainScreenOn == 1)
                        {
                            //ScrollingBackGroundStuff
                            LastLevel = 10;
                            StarBackL1HPos -= 3;
                            StarBackL2HPos -= 2;
                            StarBackL3HPos -= 1;
                            StarBackL4HPos -= 3;
                            StarBackL5HPos -= 2;
                            StarBackL6HPos -= 1;
                            // Each pair is two copies side by side. When one scrolls past its
                            // limit, it is placed one width after its partner, so the strip never
                            // shows a gap. Example: layer 2 at −1282, with layer 5 at −2, moves to
                            // 1278, which is 1280 right of layer 5. Layers 1 and 4 use 1270
                            // instead of 1280.
                            if (StarBackL1HPos < -1270)
                            {
                                StarBackL1HPos = StarBackL4HPos + 1270;
                            }
                            if (StarBackL4HPos < -1270)
                            {
                                StarBackL4HPos = StarBackL1HPos + 1270;
                            }
                            if (StarBackL2HPos < -1280)
                            {
                                StarBackL2HPos = StarBackL5HPos + 1280;
                            }
                            if (StarBackL5HPos < -1280)
                            {
                                StarBackL5HPos = StarBackL2HPos + 1280;
                            }
                            if (StarBackL3HPos < -1280)
                            {
                                StarBackL3HPos = StarBackL6HPos + 1280;
                            }
                            if (StarBackL6HPos < -1280)
                            {
                                StarBackL6HPos = StarBackL3HPos + 1280;
                            }

                            // CarouselFlyUpOn and CarouselFlyDownOn pick the carousel rotation
                            // direction. They are only taken while no rotation is running
                            // (CarouselTurnFrames == 0), which gives one rotation per stick push.
                            if (gamepadstate1.ThumbSticks.Left.Y > 0.2f && CarouselFlyDownOn == 0 && CarouselFlyUpOn == 0 && CarouselTurnFrames == 0)
                            {
                                // The menu sound plays as soon as a direction is taken, before the
                                // rotation itself begins.
                                CarouselFlyUpOn = 1;
                                SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                            }
                            if (gamepadstate1.ThumbSticks.Left.Y < -0.2f && CarouselFlyUpOn == 0 && CarouselFlyDownOn == 0 && CarouselTurnFrames == 0)
                            {
                                CarouselFlyDownOn = 1;
                                SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                            }
                            // Flying up rotates the items in the order Start, Options, Exit.
                            // Whichever of SSStartOn, SSOptionsOn and SSExitOn is set alone is the
                            // item at the front. During a turn, the incoming item's flag is set as
                            // well, which is why each front test below checks that the other flags
                            // are clear.
                            if (CarouselFlyUpOn == 1)
                            {
                                // A rotation begins only when the previous frame's sample,
                                // gamepadstate2, also shows the stick up, so a push must last at
                                // least two frames. Until then CarouselFlyUpOn stays set and the
                                // other direction is refused. The incoming Options item is placed
                                // at the waiting position, 465 by 61 at H 819, V 911, and grows
                                // from there.
                                if (SSStartOn == 1 && SSExitOn == 0 && SSOptionsOn == 0 && SSOptionsOn == 0)
                                {
                                    if (gamepadstate2.ThumbSticks.Left.Y > 0.2f)
                                    {
                                        if (CarouselTurnFrames == 0)
                                        {
                                            CarouselTurnFrames = 1;
                                            SSStartFlyUp = 1;
                                            SSOptionsOn = 1;
                                            OptionsWide = 465;
                                            OptionsHeight = 61;
                                            OptionsVPos = 911;
                                            OptionsHPos = 819;
                                        }
                                    }
                                    SSStartSelectable = 1;
                                    SSOptionsSelectable = 0;
                                    SSOptionsSelectable = 0;
                                    SSExitSelectable = 0;
                                }
                                // While flying up, the front item shrinks by 4 by 3 and moves 10
                                // up and left on each frame. The incoming item closes on the
                                // resting size, 633 by 187 at H 399, V 491, with each value
                                // clamped so that it lands exactly. From the waiting position this
                                // takes 42 frames on every axis, for example 911 − 42 × 10 = 491
                                // and 61 + 42 × 3 = 187.
                                if (SSStartFlyUp == 1)
                                {
                                    StartWide -= 4;
                                    StartHeight -= 3;
                                    StartVPos -= 10;
                                    StartHPos -= 10;
                                    if (OptionsWide < 633)
                                    {
                                        OptionsWide += 4;
                                        if (OptionsWide > 633)
                                        {
                                            OptionsWide = 633;
                                        }
                                    }
                                    if (OptionsHeight < 187)
                                    {
                                        OptionsHeight += 3;
                                        if (OptionsHeight > 187)
                                        {
                                            OptionsHeight = 187;
                                        }
                                    }
                                    if (OptionsVPos > 491)
                                    {
                                        OptionsVPos -= 10;
                                        if (OptionsVPos < 491)
                                        {
                                            OptionsVPos = 491;
                                        }
                                    }
                                    if (OptionsHPos > 399)
                                    {
                                        OptionsHPos -= 10;
                                        if (OptionsHPos < 399)
                                        {
                                            OptionsHPos = 399;
                                        }
                                    }
                                }
                                // The outgoing item is retired once both coordinates are below
                                // −10, which happens 51 frames after it leaves V 491 (491 − 51 ×
                                // 10 = −19). Its size and position go back to the resting values
                                // and CarouselFlyUpOn is released, while the turn lockout is still
                                // running.
                                if (StartVPos < -10 && StartHPos < -10)
                                {
                                    SSStartOn = 0;
                                    SSStartFlyUp = 0;
                                    SSOptionsOn = 1;
                                    StartHPos = 399;
                                    StartVPos = 491;
                                    StartWide = 633;
                                    StartHeight = 187;
                                    CarouselFlyUpOn = 0;
                                }
                                // With Options alone at the front it becomes the only selectable
                                // item. Another upward push sends it out and brings Exit in the
                                // same way.
                                if (SSOptionsOn == 1 && SSStartOn == 0 && SSExitOn == 0)
                                {
                                    SSStartSelectable = 0;
                                    SSOptionsSelectable = 1;
                                    SSExitSelectable = 0;
                                    if (gamepadstate2.ThumbSticks.Left.Y > 0.2f)
                                    {
                                        if (CarouselTurnFrames == 0)
                                        {
                                            CarouselTurnFrames = 1;
                                            SSOptionsFlyUp = 1;
                                            SSExitOn = 1;
                                            ExitWide = 465;
                                            ExitHeight = 61;
                                            ExitVPos = 911;
                                            ExitHPos = 819;
                                        }
                                    }
                                }
                                if (SSOptionsFlyUp == 1)
                                {
                                    OptionsWide -= 4;
                                    OptionsHeight -= 3;
                                    OptionsVPos -= 10;
                                    OptionsHPos -= 10;
                                    if (ExitWide < 633)
                                    {
                                        ExitWide += 4;
                                        if (ExitWide > 633)
                                        {
                                            ExitWide = 633;
                                        }
                                    }
                                    if (ExitHeight < 187)
                                    {
                                        ExitHeight += 3;
                                        if (ExitHeight > 187)
                                        {
                                            ExitHeight = 187;
                                        }
                                    }
                                    if (ExitVPos > 491)
                                    {
                                        ExitVPos -= 10;
                                        if (ExitVPos < 491)
                                        {
                                            ExitVPos = 491;
                                        }
                                    }
                                    if (ExitHPos > 399)
                                    {
                                        ExitHPos -= 10;
                                        if (ExitHPos < 399)
                                        {
                                            ExitHPos = 399;
                                        }
                                    }
                                }
                                if (OptionsVPos < -10 && OptionsHPos < -10)
                                {
                                    SSOptionsOn = 0;
                                    SSOptionsFlyUp = 0;
                                    SSExitOn = 1;
                                    OptionsHPos = 399;
                                    OptionsVPos = 491;
                                    OptionsWide = 633;
                                    OptionsHeight = 187;
                                    CarouselFlyUpOn = 0;
                                }
                                // From Exit the upward turn wraps to Start. Start is made
                                // selectable as soon as this turn begins, before it reaches the
                                // front.
                                if (SSExitOn == 1 && SSOptionsOn == 0 && SSStartOn == 0)
                                {
                                    SSStartSelectable = 0;
                                    SSOptionsSelectable = 0;
                                    SSExitSelectable = 1;
                                    if (gamepadstate2.ThumbSticks.Left.Y > 0.2f)
                                    {
                                        if (CarouselTurnFrames == 0)
                                        {
                                            CarouselTurnFrames = 1;
                                            SSExitFlyUp = 1;
                                            SSStartOn = 1;
                                            SSStartSelectable = 1;
                                            SSOptionsSelectable = 0;
                                            SSExitSelectable = 0;
                                            StartWide = 465;
                                            StartHeight = 61;
                                            StartVPos = 911;
                                            StartHPos = 819;
                                        }
                                    }
                                }
                                if (SSExitFlyUp == 1)
                                {
                                    ExitWide -= 4;
                                    ExitHeight -= 3;
                                    ExitVPos -= 10;
                                    ExitHPos -= 10;
                                    if (StartWide < 633)
                                    {
                                        StartWide += 4;
                                        if (StartWide > 633)
                                        {
                                            StartWide = 633;
                                        }
                                    }
                                    if (StartHeight < 187)
                                    {
                                        StartHeight += 3;
                                        if (StartHeight > 187)
                                        {
                                            StartHeight = 187;
                                        }
                                    }
                                    if (StartVPos > 491)
                                    {
                                        StartVPos -= 10;
                                        if (StartVPos < 491)
                                        {
                                            StartVPos = 491;
                                        }
                                    }
                                    if (StartHPos > 399)
                                    {
                                        StartHPos -= 10;
                                        if (StartHPos < 399)
                                        {
                                            StartHPos = 399;
                                        }
                                    }
                                }
                                // When Exit leaves, it is put back at the waiting position, 465 by
                                // 61 at H 819, V 911, rather than at the resting values used for
                                // the other two items.
                                if (ExitVPos < -10 && ExitHPos < -10)
                                {
                                    SSExitOn = 0;
                                    SSExitFlyUp = 0;
                                    SSStartOn = 1;
                                    ExitWide = 465;
                                    ExitHeight = 61;
                                    ExitVPos = 911;
                                    ExitHPos = 819;
                                    CarouselFlyUpOn = 0;
                                }
                            }

                            // Flying down runs the order Exit, Options, Start. The incoming item
                            // starts at H −250, V −160 as a 200 by 0 strip and grows by 7 by 3
                            // while moving 10 down and right. The outgoing item shrinks by 4 by 3
                            // and moves 10 down and right.
                            if (CarouselFlyDownOn == 1)
                            {
                                // As with flying up, the previous frame's sample must also be past
                                // −0.2 before a turn starts. Until then CarouselFlyDownOn stays
                                // set and waits.
                                if (SSExitOn == 1 && SSOptionsOn == 0 && SSStartOn == 0)
                                {
                                    if (gamepadstate2.ThumbSticks.Left.Y < -0.2f)
                                    {
                                        if (CarouselTurnFrames == 0)
                                        {
                                            CarouselTurnFrames = 1;
                                            SSExitFlyDown = 1;
                                            SSOptionsOn = 1;
                                            OptionsVPos = -160;
                                            OptionsHPos = -250;
                                            OptionsWide = 200;
                                            OptionsHeight = 0;
                                        }
                                    }
                                    SSStartSelectable = 0;
                                    SSOptionsSelectable = 0;
                                    SSExitSelectable = 1;
                                }
                                // The incoming item arrives after 66 frames. H reaches 399 after
                                // 65 steps (−250 + 650, clamped) and V after 66 (−160 + 660,
                                // clamped to 491). Width and height have already clamped at 633
                                // and 187 by frames 62 and 63.
                                if (SSExitFlyDown == 1)
                                {
                                    ExitWide -= 4;
                                    ExitHeight -= 3;
                                    ExitVPos += 10;
                                    ExitHPos += 10;
                                    if (OptionsWide < 633)
                                    {
                                        OptionsWide += 7;
                                        if (OptionsWide > 633)
                                        {
                                            OptionsWide = 633;
                                        }
                                    }
                                    if (OptionsHeight < 187)
                                    {
                                        OptionsHeight += 3;
                                        if (OptionsHeight > 187)
                                        {
                                            OptionsHeight = 187;
                                        }
                                    }
                                    if (OptionsVPos < 491)
                                    {
                                        OptionsVPos += 10;
                                        if (OptionsVPos > 491)
                                        {
                                            OptionsVPos = 491;
                                        }
                                    }
                                    if (OptionsHPos < 399)
                                    {
                                        OptionsHPos += 10;
                                        if (OptionsHPos > 399)
                                        {
                                            OptionsHPos = 399;
                                        }
                                    }
                                    // CarouselFlyDownOn is released only once the incoming item
                                    // sits exactly at (399,491). The clamps above guarantee that
                                    // equality is reached.
                                    if (OptionsVPos == 491 && OptionsHPos == 399)
                                    {
                                        SSExitFlyDown = 0;
                                        CarouselFlyDownOn = 0;
                                    }
                                }
                                // The outgoing Exit passes V 910 after 42 frames (491 + 420 = 911)
                                // but is retired only once the incoming Options has settled, at
                                // frame 66. The retirement and the release of CarouselFlyDownOn
                                // happen in the same frame, because the enclosing test was
                                // evaluated before the flag cleared.
                                if (ExitVPos > 910)
                                {
                                    if (OptionsHPos == 399 && OptionsVPos == 491)
                                    {
                                        SSExitOn = 0;
                                        ExitHPos = 399;
                                        ExitVPos = 491;
                                        ExitWide = 633;
                                        ExitHeight = 187;
                                    }
                                }
                                // With Options at the front, a downward turn brings Start in from
                                // the top left.
                                if (SSOptionsOn == 1 && SSStartOn == 0 && SSStartOn == 0 && SSExitOn == 0)
                                {
                                    if (gamepadstate2.ThumbSticks.Left.Y < -0.2f)
                                    {
                                        if (CarouselTurnFrames == 0)
                                        {
                                            CarouselTurnFrames = 1;
                                            SSOptionsFlyDown = 1;
                                            SSStartOn = 1;
                                            StartVPos = -160;
                                            StartHPos = -250;
                                            StartWide = 200;
                                            StartHeight = 0;
                                        }
                                    }
                                    SSStartSelectable = 0;
                                    SSOptionsSelectable = 1;
                                    SSExitSelectable = 0;
                                }
                                if (SSOptionsFlyDown == 1)
                                {
                                    OptionsWide -= 4;
                                    OptionsHeight -= 3;
                                    OptionsVPos += 10;
                                    OptionsHPos += 10;
                                    if (StartWide < 633)
                                    {
                                        StartWide += 7;
                                        if (StartWide > 633)
                                        {
                                            StartWide = 633;
                                        }
                                    }
                                    if (StartHeight < 187)
                                    {
                                        StartHeight += 3;
                                        if (StartHeight > 187)
                                        {
                                            StartHeight = 187;
                                        }
                                    }
                                    if (StartVPos < 491)
                                    {
                                        StartVPos += 10;
                                        if (StartVPos > 491)
                                        {
                                            StartVPos = 491;
                                        }
                                    }
                                    if (StartHPos < 399)
                                    {
                                        StartHPos += 10;
                                        if (StartHPos > 399)
                                        {
                                            StartHPos = 399;
                                        }
                                    }
                                    if (StartVPos == 491 && StartHPos == 399)
                                    {
                                        SSOptionsFlyDown = 0;
                                        CarouselFlyDownOn = 0;
                                    }
                                }
                                // Options uses 900 rather than 910 as its bottom limit. Either
                                // way, retirement waits for the incoming Start to settle at H 399,
                                // V 491.
                                if (OptionsVPos > 900)
                                {
                                    if (StartHPos == 399 && StartVPos == 491)
                                    {
                                        SSOptionsOn = 0;
                                        OptionsHPos = 399;
                                        OptionsVPos = 491;
                                        OptionsWide = 633;
                                        OptionsHeight = 187;
                                    }
                                }
                                // With Start at the front, the downward turn wraps to Exit and
                                // completes the cycle.
                                if (SSStartOn == 1 && SSExitOn == 0 && SSOptionsOn == 0)
                                {
                                    if (gamepadstate2.ThumbSticks.Left.Y < -0.2f)
                                    {
                                        if (CarouselTurnFrames == 0)
                                        {
                                            CarouselTurnFrames = 1;
                                            SSStartFlyDown = 1;
                                            SSExitOn = 1;
                                            ExitVPos = -160;
                                            ExitHPos = -250;
                                            ExitWide = 200;
                                            ExitHeight = 0;
                                        }
                                    }
                                    SSStartSelectable = 1;
                                    SSOptionsSelectable = 0;
                                    SSExitSelectable = 0;
                                }
                                if (SSStartFlyDown == 1)
                                {
                                    StartWide -= 4;
                                    StartHeight -= 3;
                                    StartVPos += 10;
                                    StartHPos += 10;
                                    if (ExitWide < 633)
                                    {
                                        ExitWide += 7;
                                        if (ExitWide > 633)
                                        {
                                            ExitWide = 633;
                                        }
                                    }
                                    if (ExitHeight < 187)
                                    {
                                        ExitHeight += 3;
                                        if (ExitHeight > 187)
                                        {
                                            ExitHeight = 187;
                                        }
                                    }
                                    if (ExitVPos < 491)
                                    {
                                        ExitVPos += 10;
                                        if (ExitVPos > 491)
                                        {
                                            ExitVPos = 491;
                                        }
                                    }
                                    if (ExitHPos < 399)
                                    {
                                        ExitHPos += 10;
                                        if (ExitHPos > 399)
                                        {
                                            ExitHPos = 399;
                                        }
                                    }
                                    if (ExitVPos == 491 && ExitHPos == 399)
                                    {
                                        SSStartFlyDown = 0;
                                        CarouselFlyDownOn = 0;
                                    }
                                }
                                if (StartVPos > 910)
                                {
                                    if (ExitHPos == 399 && ExitVPos == 491)
                                    {
                                        SSStartOn = 0;
                                        StartHPos = 399;
                                        StartVPos = 491;
                                        StartWide = 633;
                                        StartHeight = 187;
                                    }
                                }
                            }

                            // After a rotation starts, CarouselTurnFrames counts from 1 up to 70
                            // and then resets, locking out new rotations for about 69 frames.
                            if (CarouselTurnFrames >= 1)
                                CarouselTurnFrames += 1;
                            // The 69-frame lockout outlasts the 51 frames of a fly-up and the 66
                            // of a fly-down, so no new turn can start while one is still
                            // animating.
                            if (CarouselTurnFrames == 70)
                                CarouselTurnFrames = 0;

                            // Exit is made selectable whenever it rests at the front with the
                            // other two flags off, whichever direction brought it there.
                            if (ExitHPos == 399 && ExitVPos == 491 && SSStartOn == 0 && SSOptionsOn == 0)
                            {
                                SSExitSelectable = 1;
                                SSStartSelectable = 0;
                            }
                            // The items act on an A press edge. Start leads to the full casino
                            // room. ModeDelay = 1 keeps the same press from counting as a click in
                            // the room, which waits for ModeDelay to return to 0. Stopping the
                            // music lets the room's song start.
                            if (SSStartSelectable == 1)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        MainScreenOn = 0;
                                        LevelSelectScreenOn = 1;
                                        FullRoomLoadTrigger = 1;
                                        ModeDelay = 1;
                                        MediaPlayer.Stop();
                                    }
                                }
                            }

                            // LastLevel stays 10, so leaving options returns to this screen.
                            // OptionsDelay is not reset here; the options actions wait until it
                            // reads 15.
                            if (SSOptionsSelectable == 1 && OptionsDelay != 3)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        MainScreenOn = 0;
                                        OptionsScreenOn = 1;
                                    }
                                }
                            }

                            // Exit is tested the other way round, with gamepadstate2 down and
                            // gamepadstate1 up, so it fires when A is released rather than when it
                            // is pressed. Exit() asks the XNA game loop to close the game.
                            if (SSExitSelectable == 1)
                            {
                                if (gamepadstate2.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate1.IsButtonUp(Buttons.A))
                                    {
                                        Exit();
                                    }
                                }
                            }
                        }


                        //******OPTIONS MENU CONTROL********
                        if (OptionsScreenOn == 1)
                        {
                            //**KEEP IN BOUNDS**
                            if (SelectOVPos != 229 && SelectOVPos != 304 &&
                              SelectOVPos != 379 && SelectOVPos != 454 &&
                              SelectOVPos != 529 && SelectOVPos != 604 &&
                              SelectOVPos != 679)
                            {
                                // The options rows run from 229 to 679 in steps of 75, seven in
                                // all. Any other value, such as the 630 set by the casino exit
                                // door, is pulled to 529, the return row.
                                SelectOVPos = 529;
                            }

                            //BACK TO MENU FROM OPTIONS
                            if (OptionsDelay == 15)
                            {
                                // Escape closes options by LastLevel just as Back and row 529 do.
                                // It differs in that it plays no sound, does not set ModeDelay or
                                // reset the cursor, and does not check for an open submenu.
                                if (keystate1.IsKeyDown(Keys.Escape))
                                {
                                    if (keystate2.IsKeyUp(Keys.Escape))
                                    {
                                        OptionsScreenOn = 0;

                                        if (LastLevel == 1)
                                        {
                                            Level1 = 1;
                                        }

                                        if (LastLevel == 2)
                                        {
                                            Level2 = 1;
                                        }

                                        if (LastLevel == 3)
                                        {
                                            Level3 = 1;
                                        }

                                        if (LastLevel == 4)
                                        {
                                            Level4 = 1;
                                        }

                                        if (LastLevel == 5)
                                        {
                                            Level5 = 1;
                                        }

                                        if (LastLevel == 6)
                                        {
                                            Level6 = 1;
                                        }

                                        if (LastLevel == 7)
                                        {
                                            Level7 = 1;
                                        }

                                        if (LastLevel == 8)
                                        {
                                            Level8 = 1;
                                        }

                                        if (LastLevel == 9)
                                        {
                                            LevelSelectScreenOn = 1;
                                            TableGameOn = 1;
                                        }

                                        if (LastLevel == 10)
                                        {
                                            MainScreenOn = 1;
                                        }
                                        if (LastLevel == 11)
                                        {
                                            LevelSelectScreenOn = 1;
                                            VipRoomLoadTrigger = 1;
                                        }
                                        if (LastLevel == 12)
                                        {
                                            LevelSelectScreenOn = 1;
                                            FullRoomLoadTrigger = 1;
                                        }

                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            //BACK TO MENU FROM OPTIONS
                            if (OptionsSubMenu == 0)
                            {
                                // Back is read directly from the pad and is not edge-detected;
                                // OptionsDelay == 15 is what stops it repeating, since leaving
                                // options resets that counter to 0. ModeDelay = 1 then pauses room
                                // clicks and table logic until A has been up for nine frames.
                                if (GamePad.GetState(PlayerIndexT1).Buttons.Back == ButtonState.Pressed)
                                {
                                    if (OptionsDelay == 15)
                                    {
                                        ModeDelay = 1;

                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        OptionsScreenOn = 0;
                                        SelectOVPos = 529;

                                        if (LastLevel == 1)
                                        {
                                            Level1 = 1;
                                        }

                                        if (LastLevel == 2)
                                        {
                                            Level2 = 1;
                                        }

                                        if (LastLevel == 3)
                                        {
                                            Level3 = 1;
                                        }

                                        if (LastLevel == 4)
                                        {
                                            Level4 = 1;
                                        }

                                        if (LastLevel == 5)
                                        {
                                            Level5 = 1;
                                        }

                                        if (LastLevel == 6)
                                        {
                                            Level6 = 1;
                                        }

                                        if (LastLevel == 7)
                                        {
                                            Level7 = 1;
                                        }

                                        if (LastLevel == 8)
                                        {
                                            Level8 = 1;
                                        }

                                        if (LastLevel == 9)
                                        {
                                            LevelSelectScreenOn = 1;
                                            TableGameOn = 1;
                                            OptionsScreenOn = 0;
                                        }

                                        if (LastLevel == 10)
                                        {
                                            LevelSelectScreenOn = 0;
                                            MainScreenOn = 1;
                                            OptionsScreenOn = 0;
                                        }

                                        if (LastLevel == 11)
                                        {
                                            LevelSelectScreenOn = 1;
                                            VipRoomLoadTrigger = 1;
                                            OptionsScreenOn = 0;
                                        }

                                        if (LastLevel == 12)
                                        {
                                            LevelSelectScreenOn = 1;
                                            FullRoomLoadTrigger = 1;
                                            OptionsScreenOn = 0;
                                        }

                                        OptionsDelay = 0;
                                    }
                                }

                                //**MOVE DOWN ON OPTIONS MAIN MENU**
                                if (gamepadstate2.IsButtonDown(Buttons.DPadDown))
                                {
                                    // Menu moves use the reverse edge, with gamepadstate2 down and
                                    // gamepadstate1 up, so the cursor steps when the D-pad is
                                    // released. Moving down from 679 wraps: the value is set to
                                    // 154, and the next test adds 75, giving 229, the top row.
                                    if (gamepadstate1.IsButtonUp(Buttons.DPadDown))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        if (SelectOVPos == 679)
                                            SelectOVPos = 154;

                                        if (SelectOVPos < 679)
                                            SelectOVPos += 75;

                                        // Outside trial mode the Marketplace row, 454, is skipped.
                                        // A step down from 379 gives 454, and this adds another
                                        // 75, landing on 529.
                                        if (Guide.IsTrialMode == false)
                                        {
                                            if (SelectOVPos == 454)
                                                SelectOVPos += 75;
                                        }
                                    }
                                }

                                //**MOVE UP ON OPTIONS MAIN MENU**
                                if (gamepadstate2.IsButtonDown(Buttons.DPadUp))
                                {
                                    if (gamepadstate1.IsButtonUp(Buttons.DPadUp))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        // Moving up wraps the same way: 754 minus 75 gives 679,
                                        // the bottom row. Outside trial mode, a step up from 529
                                        // passes over 454 to 379.
                                        if (SelectOVPos == 229)
                                            SelectOVPos = 754;

                                        if (SelectOVPos > 229)
                                            SelectOVPos -= 75;

                                        if (Guide.IsTrialMode == false)
                                        {
                                            if (SelectOVPos == 454)
                                                SelectOVPos -= 75;
                                        }
                                    }
                                }

                                // The stick mirrors the D-pad with a 0.2 threshold. It steps when
                                // the stick comes back inside the threshold after being pushed, so
                                // each push moves the cursor one row.
                                if (gamepadstate2.ThumbSticks.Left.Y < -0.2f)
                                {
                                    if (gamepadstate1.ThumbSticks.Left.Y > -.2f)
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        if (SelectOVPos == 679)
                                            SelectOVPos = 154;

                                        if (SelectOVPos < 679)
                                            SelectOVPos += 75;

                                        if (Guide.IsTrialMode == false)
                                        {
                                            if (SelectOVPos == 454)
                                                SelectOVPos += 75;
                                        }
                                    }
                                }

                                if (gamepadstate2.ThumbSticks.Left.Y > 0.2f)
                                {
                                    if (gamepadstate1.ThumbSticks.Left.Y < 0.2f)
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        if (SelectOVPos == 229)
                                            SelectOVPos = 754;

                                        if (SelectOVPos > 229)
                                            SelectOVPos -= 75;

                                        if (Guide.IsTrialMode == false)
                                        {
                                            if (SelectOVPos == 454)
                                                SelectOVPos -= 75;
                                        }
                                    }
                                }
                            }


                            // Each main-row action needs OptionsDelay == 15 and no submenu, and
                            // each resets OptionsDelay to 0. One A press can therefore act on only
                            // one row, even though later tests in this frame see the changed
                            // state. Row 229 opens audio (submenu 1) and leaves the cursor on 229,
                            // the music row.
                            if (SelectOVPos == 229 && OptionsDelay == 15 && OptionsSubMenu == 0)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        OptionsSubMenu = 1;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // Row 304 opens screen size (submenu 2) after copying the current size
                            // and offsets into the Saved fields. Back and row 529 in that submenu
                            // restore those copies to cancel any change.
                            if (SelectOVPos == 304 && OptionsDelay == 15 && OptionsSubMenu == 0)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        ScreenSizeAdjustSaved = ScreenSizeAdjust;
                                        ScreenHOffsetSaved = ScreenHOffset;
                                        ScreenVOffsetSaved = ScreenVOffset;
                                        OptionsSubMenu = 2;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // Row 379 opens the credits (submenu 3) and puts the cursor on 529,
                            // the only row the credits page responds to.
                            if (SelectOVPos == 379 && OptionsDelay == 15 && OptionsSubMenu == 0)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        SelectOVPos = 529;
                                        OptionsSubMenu = 3;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // Row 454 runs the same purchase check as the trial block: the
                            // Marketplace for a Live profile with purchase rights, otherwise the
                            // timed NotAllowBuy notice. Cursor moves skip this row outside trial
                            // mode.
                            if (SelectOVPos == 454 && OptionsDelay == 15 && OptionsSubMenu == 0)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        if (Gamer.SignedInGamers[PlayerIndexT1] != null)
                                        {
                                            if (Gamer.SignedInGamers[PlayerIndexT1].IsSignedInToLive && Gamer.SignedInGamers[PlayerIndexT1].Privileges.AllowPurchaseContent)
                                            {
                                                Guide.ShowMarketplace(PlayerIndexT1);
                                                SelectOVPos = 529;
                                            }
                                        }
                                        if (Gamer.SignedInGamers[PlayerIndexT1] != null)
                                        {
                                            if (Gamer.SignedInGamers[PlayerIndexT1].IsSignedInToLive == false || Gamer.SignedInGamers[PlayerIndexT1].Privileges.AllowPurchaseContent == false)
                                            {
                                                NotAllowBuy = 1;
                                            }
                                        }
                                        if (Gamer.SignedInGamers[PlayerIndexT1] == null)
                                        {
                                            NotAllowBuy = 1;
                                        }
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // Row 529 returns to LastLevel, like Start and Back, and is where most
                            // other actions leave the cursor.
                            if (SelectOVPos == 529 && OptionsDelay == 15 && OptionsSubMenu == 0)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        ModeDelay = 1;
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        OptionsScreenOn = 0;
                                        SelectOVPos = 529;

                                        if (LastLevel == 1)
                                        {
                                            Level1 = 1;
                                        }

                                        if (LastLevel == 2)
                                        {
                                            Level2 = 1;
                                        }

                                        if (LastLevel == 3)
                                        {
                                            Level3 = 1;
                                        }

                                        if (LastLevel == 4)
                                        {
                                            Level4 = 1;
                                        }

                                        if (LastLevel == 5)
                                        {
                                            Level5 = 1;
                                        }

                                        if (LastLevel == 6)
                                        {
                                            Level6 = 1;
                                        }

                                        if (LastLevel == 7)
                                        {
                                            Level7 = 1;
                                        }

                                        if (LastLevel == 8)
                                        {
                                            Level8 = 1;
                                        }

                                        if (LastLevel == 9)
                                        {
                                            LevelSelectScreenOn = 1;
                                            TableGameOn = 1;
                                            OptionsScreenOn = 0;
                                        }

                                        if (LastLevel == 10)
                                        {
                                            LevelSelectScreenOn = 0;
                                            MainScreenOn = 1;
                                            OptionsScreenOn = 0;
                                        }

                                        if (LastLevel == 11)
                                        {
                                            LevelSelectScreenOn = 1;
                                            VipRoomLoadTrigger = 1;
                                            OptionsScreenOn = 0;
                                        }

                                        if (LastLevel == 12)
                                        {
                                            LevelSelectScreenOn = 1;
                                            FullRoomLoadTrigger = 1;
                                            OptionsScreenOn = 0;
                                        }

                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // Row 604 goes straight to the main screen. It clears the same hand
                            // state as the table's next-hand reset, plus the payout flags, the
                            // table cursor, the room triggers and the room and cursor positions.
                            // Stopping the music lets the main screen's song start.
                            if (SelectOVPos == 604 && OptionsDelay == 15 && OptionsSubMenu == 0)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        // SelectedTMenu 0 puts the table cursor back on the deal
                                        // position for the next visit.
                                        SelectedTMenu = 0;
                                        OptionsScreenOn = 0;
                                        SelectOVPos = 529;
                                        FullRoomLoadTrigger = 0;
                                        VipRoomLoadTrigger = 0;
                                        MoveModeMouseHPos = 640;
                                        MoveModeMouseVPos = 360;
                                        RoomHPos = -610;
                                        RoomVPos = -830;
                                        TableGameOn = 0;
                                        MainScreenOn = 1;
                                        OptionsScreenOn = 0;
                                        OptionsDelay = 0;
                                        MediaPlayer.Stop();
                                        BankerIsBent = 0;
                                        PlayerIsBent = 0;
                                        DealCardsOn = 0;
                                        ReadyForNextHand = true;
                                        PlayerWinOn = 0;
                                        BankerWinOn = 0;
                                        PlayerScore = 0;
                                        BankerScore = 0;
                                        P1TC_HPos = 800;
                                        P1TC_VPos = -600;
                                        D1TC_HPos = 800;
                                        D1TC_VPos = -600;
                                        P2TC_HPos = 900;
                                        P2TC_VPos = -600;
                                        D2TC_HPos = 800;
                                        D2TC_VPos = -600;
                                        P3TC_HPos = 900;
                                        P3TC_VPos = -600;
                                        D3TC_HPos = 800;
                                        D3TC_VPos = -600;
                                        P3TCardOn = 0;
                                        D3TCardOn = 0;
                                        P1TCard = 0;
                                        P2TCard = 0;
                                        P3TCard = 0;
                                        D1TCard = 0;
                                        D2TCard = 0;
                                        D3TCard = 0;
                                        NaturalWinOn = 0;
                                        TieWinOn = 0;
                                        PlayerStandOn = 0;
                                        DealerStandOn = 0;
                                        PChips = 0;
                                        TChips = 0;
                                        BChips = 0;
                                        CurrRegCard = 0;
                                        BendThisNowOn = 0;
                                        PlayerBendOn = 0;
                                        BankerBendOn = 0;
                                        TurnMoveChipsOn = 0;
                                        ChipTripOn = 0;
                                    }
                                }
                            }

                            // Row 679 closes the game on an A press edge.
                            if (SelectOVPos == 679 && OptionsDelay == 15 && OptionsSubMenu == 0)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        Exit();
                                    }
                                }
                            }


                            //************  AUDIO OPTIONS   *************
                            if (OptionsSubMenu == 1)
                            {
                                // Leaving audio by Back starts a save when a profile is signed in,
                                // so audio changes are stored whether the player leaves by Back or
                                // by row 529. The cursor stays on its audio row.
                                if (GamePad.GetState(PlayerIndexT1).Buttons.Back == ButtonState.Pressed)
                                {
                                    if (OptionsDelay == 15)
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        if (Gamer.SignedInGamers[PlayerIndexT1] != null && !Guide.IsVisible && !GameSaveRequested)
                                        {
                                            GameSaveRequested = true;
                                            // Start the process of getting the storage device, and
                                            // start our game saving
                                            result = StorageDevice.BeginShowSelector(PlayerIndexT1, null, null);
                                        }
                                        // The submenu closes at once while the save completes on
                                        // later frames. Meanwhile the storage wait freezes pad
                                        // sampling, so cursor moves pause as well.
                                        OptionsSubMenu = 0;
                                        OptionsDelay = 0;
                                    }
                                }

                                //**MOVE DOWN ON AUDIO OPTIONS**
                                if (gamepadstate2.IsButtonDown(Buttons.DPadDown))
                                {
                                    if (gamepadstate1.IsButtonUp(Buttons.DPadDown))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        // Audio has six rows, 229 to 604, with no row skipped.
                                        // Down from 604 wraps through 154 to 229, and up from 229
                                        // wraps through 679 to 604.
                                        if (SelectOVPos == 604)
                                            SelectOVPos = 154;

                                        if (SelectOVPos < 604)
                                            SelectOVPos += 75;
                                    }
                                }

                                //**MOVE UP ON AUDIO OPTIONS**
                                if (gamepadstate2.IsButtonDown(Buttons.DPadUp))
                                {
                                    if (gamepadstate1.IsButtonUp(Buttons.DPadUp))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        if (SelectOVPos == 229)
                                            SelectOVPos = 679;

                                        if (SelectOVPos > 229)
                                            SelectOVPos -= 75;
                                    }
                                }

                                if (gamepadstate2.ThumbSticks.Left.Y < -0.2f)
                                {
                                    if (gamepadstate1.ThumbSticks.Left.Y > -.2f)
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        if (SelectOVPos == 604)
                                            SelectOVPos = 154;

                                        if (SelectOVPos < 604)
                                            SelectOVPos += 75;
                                    }
                                }

                                if (gamepadstate2.ThumbSticks.Left.Y > 0.2f)
                                {
                                    if (gamepadstate1.ThumbSticks.Left.Y < 0.2f)
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        if (SelectOVPos == 229)
                                            SelectOVPos = 679;

                                        if (SelectOVPos > 229)
                                            SelectOVPos -= 75;
                                    }
                                }
                            }

                            // The music toggle is two tests on the same row. The first resets
                            // OptionsDelay to 0, so the second cannot fire in the same frame and
                            // undo it. The sound-effects toggle below works the same way.
                            if (SelectOVPos == 229 && OptionsDelay == 15 && OptionsSubMenu == 1 && MusicOn == 1)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        MusicOn = 0;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // Turning music on stops the player first. The next 120-frame state
                            // check then reads Stopped and starts the current area's song.
                            if (SelectOVPos == 229 && OptionsDelay == 15 && OptionsSubMenu == 1 && MusicOn == 0)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        MediaPlayer.Stop();
                                        MusicOn = 1;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // Effects are switched off by setting SoundEffect.MasterVolume to 0,
                            // which silences them. Switching back on sets 0.5 rather than the
                            // earlier level, and plays the menu sound.
                            if (SelectOVPos == 304 && OptionsDelay == 15 && OptionsSubMenu == 1 && SoundFXOn == 1)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SoundEffect.MasterVolume = 0f;
                                        SoundFXOn = 0;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            if (SelectOVPos == 304 && OptionsDelay == 15 && OptionsSubMenu == 1 && SoundFXOn == 0)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SoundEffect.MasterVolume = 0.5f;
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        SoundFXOn = 1;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // The volume rows change continuously while held: 0.01 per frame from
                            // the stick and another 0.01 from the D-pad, so using both doubles the
                            // rate. Music stays between about 0 and 1.0, since a step up needs
                            // 0.99 or less and a step down 0.01 or more. At 60 fps a full sweep
                            // with one input takes about 1.7 seconds.
                            if (SelectOVPos == 379 && OptionsDelay == 15 && OptionsSubMenu == 1)
                            {
                                if (gamepadstate1.ThumbSticks.Left.X > 0.2f)
                                {
                                    if (MediaPlayer.Volume <= 0.99)
                                    {
                                        MediaPlayer.Volume += .01f;
                                    }
                                }
                                if (gamepadstate1.ThumbSticks.Left.X < -0.2f)
                                {
                                    if (MediaPlayer.Volume >= 0.01)
                                    {
                                        MediaPlayer.Volume -= .01f;
                                    }
                                }

                                if (gamepadstate1.IsButtonDown(Buttons.DPadRight))
                                {
                                    if (MediaPlayer.Volume <= 0.99)
                                    {
                                        MediaPlayer.Volume += .01f;
                                    }
                                }
                                if (gamepadstate1.IsButtonDown(Buttons.DPadLeft))
                                {
                                    if (MediaPlayer.Volume >= 0.01)
                                    {
                                        MediaPlayer.Volume -= .01f;
                                    }
                                }
                            }

                            // The effects volume uses tighter bounds, 0.98 and 0.02, so here it
                            // ranges from about 0.01 to 0.99 and never reaches 0. Switching
                            // effects fully off is left to the toggle on row 304.
                            if (SelectOVPos == 454 && OptionsDelay == 15 && OptionsSubMenu == 1)
                            {
                                if (gamepadstate1.ThumbSticks.Left.X > 0.2f)
                                {
                                    if (SoundEffect.MasterVolume <= 0.98)
                                    {
                                        SoundEffect.MasterVolume += .01f;
                                    }
                                }
                                if (gamepadstate1.ThumbSticks.Left.X < -0.2f)
                                {
                                    if (SoundEffect.MasterVolume >= 0.02)
                                    {
                                        SoundEffect.MasterVolume -= .01f;
                                    }
                                }

                                if (gamepadstate1.IsButtonDown(Buttons.DPadRight))
                                {
                                    if (SoundEffect.MasterVolume <= 0.98)
                                    {
                                        SoundEffect.MasterVolume += .01f;
                                    }
                                }
                                if (gamepadstate1.IsButtonDown(Buttons.DPadLeft))
                                {
                                    if (SoundEffect.MasterVolume >= 0.02)
                                    {
                                        SoundEffect.MasterVolume -= .01f;
                                    }
                                }
                            }

                            // Row 529 leaves audio, starting a save when allowed, the same as Back
                            // but on an A press edge.
                            if (SelectOVPos == 529 && OptionsDelay == 15 && OptionsSubMenu == 1)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        if (Gamer.SignedInGamers[PlayerIndexT1] != null && !Guide.IsVisible && !GameSaveRequested)
                                        {
                                            GameSaveRequested = true;
                                            // Start the process of getting the storage device, and
                                            // start our game saving
                                            result = StorageDevice.BeginShowSelector(PlayerIndexT1, null, null);
                                        }
                                        OptionsSubMenu = 0;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // Row 604 restores the audio defaults: music and effects on, with
                            // volumes 0.1 and 0.5. They are stored only when audio is left by Back
                            // or by row 529.
                            if (SelectOVPos == 604 && OptionsDelay == 15 && OptionsSubMenu == 1)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        SoundFXOn = 1;
                                        MusicOn = 1;
                                        MediaPlayer.Volume = .1f;
                                        SoundEffect.MasterVolume = .5f;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            //****************SCREEN SIZE OPTIONS**************
                            if (OptionsSubMenu == 2)
                            {
                                // Back cancels here. The size and offsets go back to the copies
                                // taken when the submenu opened.
                                if (GamePad.GetState(PlayerIndexT1).Buttons.Back == ButtonState.Pressed)
                                {
                                    if (OptionsDelay == 15)
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        ScreenSizeAdjust = ScreenSizeAdjustSaved;
                                        ScreenHOffset = ScreenHOffsetSaved;
                                        ScreenVOffset = ScreenVOffsetSaved;
                                        OptionsSubMenu = 0;
                                        OptionsDelay = 0;
                                    }
                                }

                                //**MOVE DOWN ON SCREEN SIZE OPTIONS**
                                if (gamepadstate2.IsButtonDown(Buttons.DPadDown))
                                {
                                    // Screen size skips 454 in every mode, which leaves 229, 304,
                                    // 379, 529, 604 and 679. Down from 379 gives 454 and then 529,
                                    // and up from 529 gives 454 and then 379.
                                    if (gamepadstate1.IsButtonUp(Buttons.DPadDown))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        if (SelectOVPos == 679)
                                            SelectOVPos = 154;

                                        if (SelectOVPos < 679)
                                            SelectOVPos += 75;

                                        if (SelectOVPos == 454)
                                            SelectOVPos += 75;
                                    }
                                }

                                //**MOVE UP ON SCREEN SIZE OPTIONS**
                                if (gamepadstate2.IsButtonDown(Buttons.DPadUp))
                                {
                                    if (gamepadstate1.IsButtonUp(Buttons.DPadUp))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        if (SelectOVPos == 229)
                                            SelectOVPos = 754;

                                        if (SelectOVPos > 229)
                                            SelectOVPos -= 75;

                                        if (SelectOVPos == 454)
                                            SelectOVPos -= 75;
                                    }
                                }

                                if (gamepadstate2.ThumbSticks.Left.Y < -0.2f)
                                {
                                    if (gamepadstate1.ThumbSticks.Left.Y > -.2f)
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        if (SelectOVPos == 679)
                                            SelectOVPos = 154;

                                        if (SelectOVPos < 679)
                                            SelectOVPos += 75;

                                        if (SelectOVPos == 454)
                                            SelectOVPos += 75;
                                    }
                                }

                                if (gamepadstate2.ThumbSticks.Left.Y > 0.2f)
                                {
                                    if (gamepadstate1.ThumbSticks.Left.Y < 0.2f)
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);

                                        if (SelectOVPos == 229)
                                            SelectOVPos = 754;

                                        if (SelectOVPos > 229)
                                            SelectOVPos -= 75;

                                        if (SelectOVPos == 454)
                                            SelectOVPos -= 75;
                                    }
                                }
                            }

                            // Rows 229, 304 and 379 adjust ScreenSizeAdjust, ScreenHOffset and
                            // ScreenVOffset continuously while held. Right lowers ScreenSizeAdjust,
                            // which raises the scale because AspectRatio drops.
                            if (SelectOVPos == 229 && OptionsDelay == 15 && OptionsSubMenu == 2)
                            {
                                if (gamepadstate1.ThumbSticks.Left.X > 0.2f)
                                {
                                    ScreenSizeAdjust = ScreenSizeAdjust - .005f;
                                }
                                if (gamepadstate1.ThumbSticks.Left.X < -0.2f)
                                {
                                    ScreenSizeAdjust = ScreenSizeAdjust + .005f;
                                }
                                if (gamepadstate1.IsButtonDown(Buttons.DPadRight))
                                {
                                    ScreenSizeAdjust = ScreenSizeAdjust - .005f;
                                }
                                if (gamepadstate1.IsButtonDown(Buttons.DPadLeft))
                                {
                                    ScreenSizeAdjust = ScreenSizeAdjust + .005f;
                                }
                            }
                            // Row 304 moves ScreenHOffset by 0.1 per frame held, and row 379 moves
                            // ScreenVOffset the same way, with stick and D-pad adding together.
                            // ScreenVOffset is applied only in the menu scaling path, not in the
                            // table path.
                            if (SelectOVPos == 304 && OptionsDelay == 15 && OptionsSubMenu == 2)
                            {
                                if (gamepadstate1.ThumbSticks.Left.X > 0.2f)
                                {
                                    ScreenHOffset = ScreenHOffset + .1f;
                                }
                                if (gamepadstate1.ThumbSticks.Left.X < -0.2f)
                                {
                                    ScreenHOffset = ScreenHOffset - .1f;
                                }
                                if (gamepadstate1.IsButtonDown(Buttons.DPadRight))
                                {
                                    ScreenHOffset = ScreenHOffset + .1f;
                                }
                                if (gamepadstate1.IsButtonDown(Buttons.DPadLeft))
                                {
                                    ScreenHOffset = ScreenHOffset - .1f;
                                }
                            }
                            if (SelectOVPos == 379 && OptionsDelay == 15 && OptionsSubMenu == 2)
                            {
                                if (gamepadstate1.ThumbSticks.Left.X > 0.2f)
                                {
                                    ScreenVOffset = ScreenVOffset + .1f;
                                }
                                if (gamepadstate1.ThumbSticks.Left.X < -0.2f)
                                {
                                    ScreenVOffset = ScreenVOffset - .1f;
                                }
                                if (gamepadstate1.IsButtonDown(Buttons.DPadRight))
                                {
                                    ScreenVOffset = ScreenVOffset + .1f;
                                }
                                if (gamepadstate1.IsButtonDown(Buttons.DPadLeft))
                                {
                                    ScreenVOffset = ScreenVOffset - .1f;
                                }
                            }

                            // Row 529 also cancels, restoring the copies exactly as Back does.
                            if (SelectOVPos == 529 && OptionsDelay == 15 && OptionsSubMenu == 2)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        ScreenSizeAdjust = ScreenSizeAdjustSaved;
                                        ScreenHOffset = ScreenHOffsetSaved;
                                        ScreenVOffset = ScreenVOffsetSaved;
                                        OptionsSubMenu = 0;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // Row 604 zeroes all three values without leaving the submenu. They
                            // are kept only if row 679 is chosen next; Back or row 529 brings back
                            // the copies.
                            if (SelectOVPos == 604 && OptionsDelay == 15 && OptionsSubMenu == 2)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        ScreenSizeAdjust = 0;
                                        ScreenHOffset = 0;
                                        ScreenVOffset = 0;
                                        OptionsDelay = 0;
                                    }
                                }
                            }

                            // Row 679 accepts. A save starts when allowed, the Saved copies take
                            // the new values, and the cursor returns to 529 in the main options.
                            if (SelectOVPos == 679 && OptionsDelay == 15 && OptionsSubMenu == 2)
                            {
                                if (gamepadstate1.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        if (Gamer.SignedInGamers[PlayerIndexT1] != null && !Guide.IsVisible && !GameSaveRequested)
                                        {
                                            GameSaveRequested = true;
                                            // Start the process of getting the storage device, and
                                            // start our game saving
                                            result = StorageDevice.BeginShowSelector(PlayerIndexT1, null, null);
                                        }
                                        ScreenSizeAdjustSaved = ScreenSizeAdjust;
                                        ScreenHOffsetSaved = ScreenHOffset;
                                        ScreenVOffsetSaved = ScreenVOffset;
                                        SelectOVPos = 529;
                                        OptionsSubMenu = 0;
                                        OptionsDelay = 0;
                                    }
                                }
                            }
                            //**************CREDITS***************
                            if (OptionsSubMenu == 3)
                            {
                                // The credits page responds only to Back and to A on row 529,
                                // where the cursor was put when it opened. Both return to the main
                                // options without changing anything.
                                if (GamePad.GetState(PlayerIndexT1).Buttons.Back == ButtonState.Pressed)
                                {
                                    if (OptionsDelay == 15)
                                    {
                                        SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                        OptionsSubMenu = 0;
                                        OptionsDelay = 0;
                                    }
                                }

                                //LOOP PAGE
                                if (SelectOVPos == 529 && OptionsDelay == 15 && OptionsSubMenu == 3)
                                {
                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                    {
                                        if (gamepadstate2.IsButtonUp(Buttons.A))
                                        {
                                            SFxMenu.Play(SoundEffect.MasterVolume, 0, 0);
                                            OptionsSubMenu = 0;
                                            OptionsDelay = 0;
                                        }
                                    }
                                }
                            }
                            // OptionsDelay climbs by one per frame to 15 and stays there. Every
                            // options action resets it to 0, so each action is followed by 15
                            // frames, a quarter second at 60 fps, in which A, Back and the
                            // adjustment rows ignore input; cursor moves are not gated.
                            if (OptionsDelay < 15)
                            {
                                OptionsDelay += 1;
                            }
                        }

                        //*********LEVEL SELECT*********
                        if (LevelSelectScreenOn == 1)
                        {

                            //*************CASINO ROOM***************
                            if (FullRoomLoadTrigger == 1)
                            {
                                // LastLevel 12 is recorded on every frame in the room, so options
                                // and the Guide return here.
                                LastLevel = 12;
                                // Up and down scroll the room instead of moving the cursor, whose
                                // vertical position stays as it was set on entry. Left and right
                                // move the cursor between 321 and 969 and scroll the room once it
                                // reaches either limit. The second test in each pair runs after
                                // the first, so on the frame the cursor crosses a limit the room
                                // also scrolls.
                                if (gamepadstate1.ThumbSticks.Left.Y > 0.2f || gamepadstate1.IsButtonDown(Buttons.DPadUp))
                                {
                                    RoomVPos += MoveModeIncrimeter;
                                }
                                if (gamepadstate1.ThumbSticks.Left.Y < -0.2f || gamepadstate1.IsButtonDown(Buttons.DPadDown))
                                {
                                    RoomVPos -= MoveModeIncrimeter;
                                }
                                if (gamepadstate1.ThumbSticks.Left.X < -0.2f || gamepadstate1.IsButtonDown(Buttons.DPadLeft))
                                {
                                    if (MoveModeMouseHPos > 321)
                                    {
                                        MoveModeMouseHPos -= MoveModeIncrimeter;
                                    }
                                    if (MoveModeMouseHPos <= 321)
                                    {
                                        RoomHPos += MoveModeIncrimeter;
                                    }
                                }
                                if (gamepadstate1.ThumbSticks.Left.X > 0.2f || gamepadstate1.IsButtonDown(Buttons.DPadRight))
                                {
                                    if (MoveModeMouseHPos < 969)
                                    {
                                        MoveModeMouseHPos += MoveModeIncrimeter;
                                    }
                                    if (MoveModeMouseHPos >= 969)
                                    {
                                        RoomHPos -= MoveModeIncrimeter;
                                    }
                                }

                                // Room hit areas are authored in room units, offset by the scroll
                                // (RoomHPos/RoomVPos), scaled by TX and shifted by the screen
                                // offsets, so they line up with the drawn room at any calibration.
                                // CursorBox is the 4x4 cursor.
                                Rectangle BackWallTop = new Rectangle((int)((RoomHPos - 2000) * TX + WOS), (int)((RoomVPos + 634) * TX + VOS), (int)(5000 * TX), (int)(20 * TX));
                                Rectangle BackWallBottom = new Rectangle((int)(RoomHPos * TX + WOS), (int)((RoomVPos + 1833) * TX + VOS), (int)(2454 * TX), (int)(667 * TX));
                                Rectangle BackWallLeft = new Rectangle((int)((RoomHPos - 600) * TX + WOS), (int)((RoomVPos + 426) * TX + VOS), (int)(673 * TX), (int)(1607 * TX));
                                Rectangle BackWallRight = new Rectangle((int)((RoomHPos + 2387) * TX + WOS), (int)((RoomVPos + 426) * TX + VOS), (int)(667 * TX), (int)(1607 * TX));
                                // CursorBox uses the cursor position without the room scroll, so
                                // the cursor stays put on screen while the room's objects scroll
                                // under it.
                                Rectangle CursorBox = new Rectangle((int)(MoveModeMouseHPos * TX + WOS), (int)(MoveModeMouseVPos * TX + VOS), (int)(4 * TX), (int)(4 * TX));
                                Rectangle Table1Box = new Rectangle((int)((RoomHPos + 400) * TX + WOS), (int)((RoomVPos + 1300) * TX + VOS), (int)(271 * TX), (int)(244 * TX));
                                Rectangle Table2Box = new Rectangle((int)((RoomHPos + 725) * TX + WOS), (int)((RoomVPos + 1300) * TX + VOS), (int)(271 * TX), (int)(244 * TX));
                                Rectangle Table3Box = new Rectangle((int)((RoomHPos + 1400) * TX + WOS), (int)((RoomVPos + 1300) * TX + VOS), (int)(271 * TX), (int)(244 * TX));
                                Rectangle Table4Box = new Rectangle((int)((RoomHPos + 1725) * TX + WOS), (int)((RoomVPos + 1300) * TX + VOS), (int)(271 * TX), (int)(244 * TX));
                                Rectangle Table5Box = new Rectangle((int)((RoomHPos + 700) * TX + WOS), (int)((RoomVPos + 1000) * TX + VOS), (int)(271 * TX), (int)(244 * TX));
                                Rectangle Table6Box = new Rectangle((int)((RoomHPos + 1400) * TX + WOS), (int)((RoomVPos + 1000) * TX + VOS), (int)(271 * TX), (int)(244 * TX));
                                Rectangle ATMBox = new Rectangle((int)((RoomHPos + 1121) * TX + WOS), (int)((RoomVPos + 710) * TX + VOS), (int)(109 * TX), (int)(179 * TX));
                                Rectangle ExitDoorBox = new Rectangle((int)((RoomHPos + 1055) * TX + WOS), (int)((RoomVPos + 1600) * TX + VOS), (int)(290 * TX), (int)(240 * TX));
                                Rectangle VipDoorBox = new Rectangle((int)((RoomHPos + 1400) * TX + WOS), (int)((RoomVPos + 676) * TX + VOS), (int)(238 * TX), (int)(199 * TX));
                                // The highlight flags are recomputed from these intersections on
                                // every frame. They decide both what an A press does below and
                                // which doors animate open.
                                if (CursorBox.Intersects(ExitDoorBox))
                                {
                                    DoorHighlightOn = 1;
                                }
                                else DoorHighlightOn = 0;
                                if (CursorBox.Intersects(VipDoorBox))
                                {
                                    Door3HighlightOn = 1;
                                }
                                else Door3HighlightOn = 0;
                                if (CursorBox.Intersects(ATMBox))
                                {
                                    ATMHighlightOn = 1;
                                }
                                else ATMHighlightOn = 0;
                                if (CursorBox.Intersects(Table1Box))
                                {
                                    BT1HighlightOn = 1;
                                }
                                else BT1HighlightOn = 0;
                                if (CursorBox.Intersects(Table2Box))
                                {
                                    BT2HighlightOn = 1;
                                }
                                else BT2HighlightOn = 0;
                                if (CursorBox.Intersects(Table3Box))
                                {
                                    BT3HighlightOn = 1;
                                }
                                else BT3HighlightOn = 0;
                                if (CursorBox.Intersects(Table4Box))
                                {
                                    BT4HighlightOn = 1;
                                }
                                else BT4HighlightOn = 0;
                                if (CursorBox.Intersects(Table5Box))
                                {
                                    BT5HighlightOn = 1;
                                }
                                else BT5HighlightOn = 0;
                                if (CursorBox.Intersects(Table6Box))
                                {
                                    BT6HighlightOn = 1;
                                }
                                else BT6HighlightOn = 0;
                                // A is a level test here, not an edge. ModeDelay limits it to one
                                // click per press: it is set to 1 now and only counts back to 0
                                // while A is up. Clicks also wait until any error message is
                                // closed and for 30 frames after closing.
                                if (gamepadstate1.IsButtonDown(Buttons.A) && ModeDelay == 0 && MessageHasClosed == 0 && ErrorMSG == 0)
                                {
                                    ModeDelay = 1;
                                    // Each table needs TotalMoney of at least its chip size, which
                                    // becomes the bet unit at the table. Tables 1 to 6 use 5, 20,
                                    // 100, 1,000, 10,000 and 100,000; too little money raises
                                    // ErrorMSG 3 instead. Example: with 800, tables 1 to 3 open
                                    // and table 4 shows the error.
                                    if (BT1HighlightOn == 1 && TotalMoney >= 5)
                                    {
                                        TableGameOn = 1;
                                        // Clearing FullRoomLoadTrigger hands control to the table
                                        // block further down. That block runs in the same frame
                                        // but waits until the ModeDelay set above has cleared.
                                        FullRoomLoadTrigger = 0;
                                        ChipSize = 5;
                                    }
                                    if (BT1HighlightOn == 1 && TotalMoney < 5)
                                    {
                                        ErrorMSG = 3;
                                    }
                                    if (BT2HighlightOn == 1 && TotalMoney >= 20)
                                    {
                                        TableGameOn = 1;
                                        FullRoomLoadTrigger = 0;
                                        ChipSize = 20;
                                    }
                                    if (BT2HighlightOn == 1 && TotalMoney < 20)
                                    {
                                        ErrorMSG = 3;
                                    }
                                    if (BT3HighlightOn == 1 && TotalMoney >= 100)
                                    {
                                        TableGameOn = 1;
                                        FullRoomLoadTrigger = 0;
                                        ChipSize = 100;
                                    }
                                    if (BT3HighlightOn == 1 && TotalMoney < 100)
                                    {
                                        ErrorMSG = 3;
                                    }
                                    if (BT4HighlightOn == 1 && TotalMoney >= 1000)
                                    {
                                        TableGameOn = 1;
                                        FullRoomLoadTrigger = 0;
                                        ChipSize = 1000;
                                    }
                                    if (BT4HighlightOn == 1 && TotalMoney < 1000)
                                    {
                                        ErrorMSG = 3;
                                    }
                                    if (BT5HighlightOn == 1 && TotalMoney >= 10000)
                                    {
                                        TableGameOn = 1;
                                        FullRoomLoadTrigger = 0;
                                        ChipSize = 10000;
                                    }
                                    if (BT5HighlightOn == 1 && TotalMoney < 10000 && MessageHasClosed == 0)
                                    {
                                        ErrorMSG = 3;
                                    }
                                    if (BT6HighlightOn == 1 && TotalMoney >= 100000)
                                    {
                                        TableGameOn = 1;
                                        FullRoomLoadTrigger = 0;
                                        ChipSize = 100000;
                                    }
                                    if (BT6HighlightOn == 1 && TotalMoney < 100000)
                                    {
                                        ErrorMSG = 3;
                                    }
                                    // The door to the VIP room needs 1,000,000. It moves the
                                    // player there at a fixed start position and stops the music
                                    // so the new area's song starts.
                                    if (Door3HighlightOn == 1 && TotalMoney >= 1000000)
                                    {
                                        FullRoomLoadTrigger = 0;
                                        VipRoomLoadTrigger = 1;
                                        RoomHPos = -100;
                                        RoomVPos = -160;
                                        MoveModeMouseHPos = 340;
                                        MoveModeMouseVPos = 360;
                                        // Door5HPos 100 and Door6HPos 459 place the VIP door open.
                                        // With the cursor away from it, the VIP block slides the
                                        // panels shut by 2 per frame to 220 and 339, which takes
                                        // 60 frames.
                                        Door5HPos = 100;
                                        Door6HPos = 459;
                                        MediaPlayer.Stop();
                                    }
                                    if (Door3HighlightOn == 1 && TotalMoney < 1000000)
                                    {
                                        ErrorMSG = 2;
                                    }
                                    // The exit door leads back to the main screen and resets the
                                    // room scroll and cursor, so the next visit starts at the
                                    // default spot. SelectOVPos 630 is not an options row and is
                                    // pulled to 529 when options next opens.
                                    if (DoorHighlightOn == 1)
                                    {
                                        OptionsDelay = 0;
                                        OptionsScreenOn = 0;
                                        MainScreenOn = 1;
                                        LevelSelectScreenOn = 0;
                                        MoveModeMouseHPos = 640;
                                        MoveModeMouseVPos = 360;
                                        RoomHPos = -610;
                                        RoomVPos = -830;
                                        FullRoomLoadTrigger = 0;
                                        VipRoomLoadTrigger = 0;
                                        SelectOHPos = 810;
                                        SelectOVPos = 630;
                                        MediaPlayer.Stop();
                                    }
                                    // The ATM pays only when TotalMoney is 5 or less, adding 500;
                                    // above that it shows ErrorMSG 1. Example: 5 becomes 505,
                                    // while 6 gets the message.
                                    if (ATMHighlightOn == 1 && TotalMoney > 5)
                                    {
                                        ErrorMSG = 1;
                                    }
                                    if (ATMHighlightOn == 1 && TotalMoney <= 5)
                                    {
                                        TotalMoney += 500;
                                        ModeDelay = 1;
                                    }
                                }



                                //DOOR ANIMATION
                                if (DoorHighlightOn == 1)
                                {
                                    // While highlighted, the exit door's two panels slide apart by
                                    // 2 per frame, Door1HPos down toward 903 and Door2HPos up
                                    // toward 1350. Otherwise they slide back toward 1052 and 1201.
                                    // Each test allows one more step when the panel is within 2 of
                                    // its limit.
                                    if (Door1HPos > 903)
                                        Door1HPos -= 2;
                                    if (Door2HPos < 1350)
                                        Door2HPos += 2;
                                }
                                if (DoorHighlightOn != 1)
                                {
                                    if (Door1HPos < 1052)
                                        Door1HPos += 2;
                                    if (Door2HPos > 1201)
                                        Door2HPos -= 2;
                                }
                                // The door sound plays on any frame where Door1HPos is exactly
                                // 1050. A panel stepping by 2 lands on 1050 only when its position
                                // is even, as it is when it starts from 1052, and it then sounds
                                // once when opening and once when closing.
                                if (Door1HPos == 1050)
                                {
                                    SFxDoor.Play(SoundEffect.MasterVolume, 0, 0);
                                }

                                //DOOR ANIMATION
                                if (Door3HighlightOn == 1)
                                {
                                    if (Door3HPos > 1281)
                                        Door3HPos -= 2;
                                    if (Door4HPos < 1638)
                                        Door4HPos += 2;
                                }
                                if (Door3HighlightOn != 1)
                                {
                                    if (Door3HPos < 1400)
                                        Door3HPos += 2;
                                    if (Door4HPos > 1519)
                                        Door4HPos -= 2;
                                }
                                // The VIP door sounds on the same principle, at 1398, two units in
                                // from its closed position of 1400.
                                if (Door3HPos == 1398)
                                {
                                    SFxDoor.Play(SoundEffect.MasterVolume, 0, 0);
                                }

                                // Touching a wall pushes the room one increment against that
                                // wall's direction, cancelling the scroll that caused the contact.
                                // With input held toward it, the room stops at the wall.
                                if (CursorBox.Intersects(BackWallTop))
                                {
                                    RoomVPos -= MoveModeIncrimeter;
                                }
                                if (CursorBox.Intersects(BackWallBottom))
                                {
                                    RoomVPos += MoveModeIncrimeter;
                                }
                                if (CursorBox.Intersects(BackWallLeft))
                                {
                                    RoomHPos -= MoveModeIncrimeter;
                                }
                                if (CursorBox.Intersects(BackWallRight))
                                {
                                    RoomHPos += MoveModeIncrimeter;
                                }
                            }

                            //*************VIP ROOM***************
                            if (VipRoomLoadTrigger == 1)
                            {
                                // LastLevel 11 lets options return to the VIP room.
                                LastLevel = 11;
                                // Movement and wall handling are the same as in the casino room.
                                if (gamepadstate1.ThumbSticks.Left.Y > 0.2f || gamepadstate1.IsButtonDown(Buttons.DPadUp))
                                {
                                    RoomVPos += MoveModeIncrimeter;
                                }
                                if (gamepadstate1.ThumbSticks.Left.Y < -0.2f || gamepadstate1.IsButtonDown(Buttons.DPadDown))
                                {
                                    RoomVPos -= MoveModeIncrimeter;
                                }
                                if (gamepadstate1.ThumbSticks.Left.X < -0.2f || gamepadstate1.IsButtonDown(Buttons.DPadLeft))
                                {
                                    if (MoveModeMouseHPos > 321)
                                    {
                                        MoveModeMouseHPos -= MoveModeIncrimeter;
                                    }
                                    if (MoveModeMouseHPos <= 321)
                                    {
                                        RoomHPos += MoveModeIncrimeter;
                                    }
                                }
                                if (gamepadstate1.ThumbSticks.Left.X > 0.2f || gamepadstate1.IsButtonDown(Buttons.DPadRight))
                                {
                                    if (MoveModeMouseHPos < 969)
                                    {
                                        MoveModeMouseHPos += MoveModeIncrimeter;
                                    }
                                    if (MoveModeMouseHPos >= 969)
                                    {
                                        RoomHPos -= MoveModeIncrimeter;
                                    }
                                }
                                // The cursor box is built as in the casino room, so hit tests line
                                // up the same way at every calibration.
                                Rectangle CursorBox = new Rectangle((int)(MoveModeMouseHPos * TX + WOS), (int)(MoveModeMouseVPos * TX + VOS), (int)(4 * TX), (int)(4 * TX));
                                // The VIP room has four walls, its door and a single table, placed
                                // in room units like the casino's.
                                Rectangle DoorBox = new Rectangle((int)((RoomHPos + 220) * TX + WOS), (int)((RoomVPos + 268) * TX + VOS), (int)(238 * TX), (int)(199 * TX));
                                Rectangle BackWallTop = new Rectangle((int)((RoomHPos - 50) * TX + WOS), (int)((RoomVPos + 142) * TX + VOS), (int)(1680 * TX), (int)(100 * TX));
                                Rectangle BackWallLeft = new Rectangle((int)((RoomHPos - 50) * TX + WOS), (int)((RoomVPos + 142) * TX + VOS), (int)(100 * TX), (int)(855 * TX));
                                Rectangle BackWallRight = new Rectangle((int)((RoomHPos + 1400) * TX + WOS), (int)((RoomVPos + 142) * TX + VOS), (int)(100 * TX), (int)(855 * TX));
                                Rectangle BackWallBottom = new Rectangle((int)((RoomHPos - 50) * TX + WOS), (int)((RoomVPos + 895) * TX + VOS), (int)(1680 * TX), (int)(100 * TX));
                                Rectangle VipTableBox = new Rectangle((int)((RoomHPos + 600) * TX + WOS), (int)((RoomVPos + 450) * TX + VOS), (int)(271 * TX), (int)(244 * TX));
                                if (CursorBox.Intersects(BackWallTop))
                                {
                                    RoomVPos -= MoveModeIncrimeter;
                                }
                                if (CursorBox.Intersects(BackWallBottom))
                                {
                                    RoomVPos += MoveModeIncrimeter;
                                }
                                if (CursorBox.Intersects(BackWallLeft))
                                {
                                    RoomHPos -= MoveModeIncrimeter;
                                }
                                if (CursorBox.Intersects(BackWallRight))
                                {
                                    RoomHPos += MoveModeIncrimeter;
                                }
                                if (CursorBox.Intersects(DoorBox))
                                {
                                    VipRoomDoorHighlightOn = 1;
                                }
                                else VipRoomDoorHighlightOn = 0;
                                if (CursorBox.Intersects(VipTableBox))
                                {
                                    VipTableHighlightOn = 1;
                                }
                                else VipTableHighlightOn = 0;

                                // The VIP click uses the reverse edge, gamepadstate2 down and
                                // gamepadstate1 up, so it acts when A is released; it still needs
                                // ModeDelay at 0.
                                if (gamepadstate2.IsButtonDown(Buttons.A))
                                {
                                    if (gamepadstate1.IsButtonUp(Buttons.A) && ModeDelay == 0)
                                    {
                                        ModeDelay = 1;
                                        if (BT1HighlightOn == 1)
                                        {
                                            TableGameOn = 1;
                                            FullRoomLoadTrigger = 0;
                                            ChipSize = 5;
                                        }
                                        if (BT2HighlightOn == 1)
                                        {
                                            TableGameOn = 1;
                                            FullRoomLoadTrigger = 0;
                                            ChipSize = 20;
                                        }
                                        if (BT3HighlightOn == 1)
                                        {
                                            TableGameOn = 1;
                                            FullRoomLoadTrigger = 0;
                                            ChipSize = 100;
                                        }
                                        if (BT4HighlightOn == 1)
                                        {
                                            TableGameOn = 1;
                                            FullRoomLoadTrigger = 0;
                                            ChipSize = 1000;
                                        }
                                        if (BT5HighlightOn == 1)
                                        {
                                            TableGameOn = 1;
                                            FullRoomLoadTrigger = 0;
                                            ChipSize = 10000;
                                        }
                                        if (BT6HighlightOn == 1)
                                        {
                                            TableGameOn = 1;
                                            FullRoomLoadTrigger = 0;
                                            ChipSize = 100000;
                                        }
                                        // The VIP door returns to the casino room with RoomVPos
                                        // −660, not the −830 used when entering from the main
                                        // screen. It also stops the music so the casino song
                                        // starts.
                                        if (VipRoomDoorHighlightOn == 1)
                                        {
                                            FullRoomLoadTrigger = 1;
                                            VipRoomLoadTrigger = 0;
                                            MoveModeMouseHPos = 640;
                                            MoveModeMouseVPos = 360;
                                            RoomHPos = -610;
                                            RoomVPos = -660;
                                            MediaPlayer.Stop();
                                        }
                                        // The VIP-room table uses 1,000,000 chips and needs that
                                        // much money.
                                        if (VipTableHighlightOn == 1 && TotalMoney >= 1000000)
                                        {
                                            // Clearing VipRoomLoadTrigger hands over to the table.
                                            // ChipSize 1,000,000 is what sends the player back to
                                            // the VIP room on leaving.
                                            TableGameOn = 1;
                                            VipRoomLoadTrigger = 0;
                                            ChipSize = 1000000;
                                        }
                                        if (VipTableHighlightOn == 1 && TotalMoney < 1000000)
                                        {
                                            ErrorMSG = 3;
                                        }
                                        if (ATMHighlightOn == 1 && TotalMoney <= 5)
                                        {
                                            TotalMoney += 20;
                                        }
                                    }
                                }

                                //DOOR ANIMATION
                                if (VipRoomDoorHighlightOn == 1)
                                {
                                    // From the closed positions 220 and 339, the panels open by 2
                                    // per frame to 100 and 459, the same values set when the
                                    // player enters from the casino.
                                    if (Door5HPos > 101)
                                        Door5HPos -= 2;
                                    if (Door6HPos < 458)
                                        Door6HPos += 2;
                                }
                                if (VipRoomDoorHighlightOn != 1)
                                {
                                    if (Door5HPos < 220)
                                        Door5HPos += 2;
                                    if (Door6HPos > 339)
                                        Door6HPos -= 2;
                                }
                            }

                            //*************TABLE GAME LEVEL*************
                            if (TableGameOn == 1)
                            {
                                // All table logic pauses while ModeDelay is counting, including
                                // card animation and payouts. After the A press that opened the
                                // table, that lasts until A has been up for nine frames.
                                if (ModeDelay == 0)
                                {
                                    // LastLevel 9 lets options and the Guide return to the table.
                                    LastLevel = 9;

                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                    {
                                        // A with no chips on the table starts the "place a bet"
                                        // prompt, which stays up for 120 frames. Placing a chip
                                        // sets PlaceBetFrames to 120, which ends the prompt on the
                                        // next check.
                                        if (ReadyForNextHand && SelectedTMenu == 0 && PChips == 0 && TChips == 0 && BChips == 0)
                                        {
                                            if (ModeDelay == 0)
                                            {
                                                if (gamepadstate2.IsButtonUp(Buttons.A))
                                                {
                                                    PlaceBetOn = 1;
                                                }
                                            }
                                        }
                                    }
                                    if (PlaceBetOn == 1)
                                    {
                                        PlaceBetFrames++;
                                    }
                                    if (PlaceBetFrames >= 120)
                                    {
                                        PlaceBetOn = 0;
                                        PlaceBetFrames = 0;
                                    }

                                    //GET DEALT CARDS
                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                    {
                                        // A deal needs all four conditions: the previous hand
                                        // cleared (ReadyForNextHand), the cursor on the deal
                                        // position (SelectedTMenu 0), no bet prompt showing, and a
                                        // chip on at least one spot. Clearing ReadyForNextHand
                                        // blocks the back option and a second deal until the
                                        // next-hand reset.
                                        if (ReadyForNextHand && SelectedTMenu == 0 && PlaceBetOn == 0)
                                        {
                                            if (PChips > 0 || TChips > 0 || BChips > 0)
                                            {
                                                if (gamepadstate2.IsButtonUp(Buttons.A))
                                                {
                                                    ReadyForNextHand = false;
                                                    if (SelectedTMenu == 0)
                                                    {
                                                        DealCardsOn = 1;
                                                        PlayerWinOn = 0;
                                                        BankerWinOn = 0;
                                                        PlayerScore = 0;
                                                        BankerScore = 0;
                                                        // Next(1, 14) returns 1 to 13 because the upper
                                                        // bound is exclusive. Cards 10 and up score 0.
                                                        P1TCard = RandGen1.Next(1, 14);
                                                        // Each card starts off the table, at H 800 or 900
                                                        // and V −600, and the DealCardsOn block below
                                                        // animates it in.
                                                        P1TC_HPos = 800;
                                                        P1TC_VPos = -600;
                                                        D1TCard = RandGen1.Next(1, 14);
                                                        D1TC_HPos = 800;
                                                        D1TC_VPos = -600;
                                                        P2TCard = RandGen1.Next(1, 14);
                                                        P2TC_HPos = 900;
                                                        P2TC_VPos = -600;
                                                        D2TCard = RandGen1.Next(1, 14);
                                                        D2TC_HPos = 800;
                                                        D2TC_VPos = -600;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                    {
                                        // Bets go on the spot under the cursor: SelectedTMenu 1 is
                                        // Player, 2 Tie and 3 Banker, and each press moves one
                                        // ChipSize from TotalMoney. No bet is taken once a hand is
                                        // dealt, while winnings are moving, or if TotalMoney is
                                        // below ChipSize. Example: at the 20 table with 50, two
                                        // presses on Player leave PChips 40 and TotalMoney 10, and
                                        // a third press does nothing.
                                        if (TurnMoveChipsOn == 0 && DealCardsOn == 0 && SelectedTMenu != 0)
                                        {
                                            if (SelectedTMenu != 4)
                                            {
                                                if (gamepadstate2.IsButtonUp(Buttons.A))
                                                {
                                                    if (TotalMoney >= ChipSize)
                                                    {
                                                        SFxChip.Play(SoundEffect.MasterVolume, 0, 0);
                                                        if (SelectedTMenu == 1)
                                                        {
                                                            PChips += ChipSize;
                                                            TotalMoney = TotalMoney - ChipSize;
                                                            PlaceBetFrames = 120;
                                                        }
                                                        if (SelectedTMenu == 2)
                                                        {
                                                            TChips += ChipSize;
                                                            TotalMoney = TotalMoney - ChipSize;
                                                            PlaceBetFrames = 120;
                                                        }
                                                        if (SelectedTMenu == 3)
                                                        {
                                                            BChips += ChipSize;
                                                            TotalMoney = TotalMoney - ChipSize;
                                                            PlaceBetFrames = 120;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // ********* TABLE MENU SELECTION ***********
                                    if (gamepadstate2.ThumbSticks.Left.Y > 0.2f)
                                    {
                                        // The table cursor runs from 0 to 4 and wraps. Up adds 1,
                                        // with 4 going to −1 and then 0. Down subtracts 1, with 0
                                        // going to 5 and then 4. As in the menus, it steps when
                                        // the stick returns inside 0.2 or the D-pad is released.
                                        if (gamepadstate1.ThumbSticks.Left.Y < 0.2f)
                                        {
                                            if (SelectedTMenu == 4)
                                                SelectedTMenu = -1;
                                            if (SelectedTMenu < 4)
                                                SelectedTMenu += 1;
                                        }
                                    }
                                    if (gamepadstate2.ThumbSticks.Left.Y < -0.2f)
                                    {
                                        if (gamepadstate1.ThumbSticks.Left.Y > -.2f)
                                        {
                                            if (SelectedTMenu == 0)
                                                SelectedTMenu = 5;
                                            if (SelectedTMenu > 0)
                                                SelectedTMenu -= 1;
                                        }
                                    }

                                    if (gamepadstate2.IsButtonDown(Buttons.DPadUp))
                                    {
                                        if (gamepadstate1.IsButtonUp(Buttons.DPadUp))
                                        {
                                            if (SelectedTMenu == 4)
                                                SelectedTMenu = -1;
                                            if (SelectedTMenu < 4)
                                                SelectedTMenu += 1;
                                        }
                                    }
                                    if (gamepadstate2.IsButtonDown(Buttons.DPadDown))
                                    {
                                        if (gamepadstate1.IsButtonUp(Buttons.DPadDown))
                                        {
                                            if (SelectedTMenu == 0)
                                                SelectedTMenu = 5;
                                            if (SelectedTMenu > 0)
                                                SelectedTMenu -= 1;
                                        }
                                    }

                                    // Cards fly in one at a time, each starting only when the
                                    // previous one sits exactly at rest; the clamps make those
                                    // equality tests reliable. The steps are sized so both axes
                                    // arrive together: 27 frames for the first player card (718 /
                                    // 27.1 and 1064 / 40 both round up to 27), 22 for the first
                                    // banker card, and 27 and 22 for the second pair. Each card
                                    // moves first in the frame the previous one lands, so the deal
                                    // takes about 95 frames.
                                    if (DealCardsOn == 1)
                                    {
                                        if (P1TCard >= 1 && P1TCard <= 13)
                                        {
                                            if (P1TC_HPos > 82)
                                            {
                                                P1TC_HPos -= 27.100f;
                                            }
                                            if (P1TC_VPos < 464)
                                            {
                                                P1TC_VPos += 40;
                                            }
                                            if (P1TC_HPos < 82)
                                            {
                                                // The card sound plays once per card, on the frame
                                                // the horizontal clamp lands it.
                                                SFxCard.Play(SoundEffect.MasterVolume, 0, 0);
                                                P1TC_HPos = 82;
                                            }
                                            if (P1TC_VPos > 464)
                                            {
                                                P1TC_VPos = 464;
                                            }
                                        }
                                        if (P1TC_HPos == 82 && P1TC_VPos == 464)
                                        {
                                            if (D1TC_HPos > 227)
                                            {
                                                D1TC_HPos -= 26.400f;
                                            }
                                            if (D1TC_VPos < 268)
                                            {
                                                D1TC_VPos += 40;
                                            }
                                            if (D1TC_HPos < 227)
                                            {
                                                SFxCard.Play(SoundEffect.MasterVolume, 0, 0);
                                                D1TC_HPos = 227;
                                            }
                                            if (D1TC_VPos > 268)
                                            {
                                                D1TC_VPos = 268;
                                            }
                                        }
                                        if (D1TC_HPos == 227 && D1TC_VPos == 268)
                                        {
                                            if (P2TCard >= 1 && P2TCard <= 13)
                                            {
                                                if (P2TC_HPos > 384)
                                                {
                                                    P2TC_HPos -= 19.500f;
                                                }
                                                if (P2TC_VPos < 463)
                                                {
                                                    P2TC_VPos += 40;
                                                }
                                            }
                                            if (P2TC_HPos < 384)
                                            {
                                                SFxCard.Play(SoundEffect.MasterVolume, 0, 0);
                                                P2TC_HPos = 384;
                                            }
                                            if (P2TC_VPos > 463)
                                            {
                                                P2TC_VPos = 463;
                                            }
                                        }
                                        if (P2TC_HPos == 384 && P2TC_VPos == 463)
                                        {
                                            if (D2TCard >= 1 && D2TCard <= 13)
                                            {
                                                if (D2TC_HPos > 483)
                                                {
                                                    D2TC_HPos -= 14.600f;
                                                }
                                                if (D2TC_VPos < 268)
                                                {
                                                    D2TC_VPos += 40;
                                                }
                                            }
                                            if (D2TC_HPos < 483)
                                            {
                                                SFxCard.Play(SoundEffect.MasterVolume, 0, 0);
                                                D2TC_HPos = 483;
                                            }
                                            if (D2TC_VPos > 268)
                                            {
                                                D2TC_VPos = 268;
                                            }
                                        }
                                    }

                                    //************ DETERMINE CARD SCORES ***********
                                    for (int score = 0; score < 10; score++)
                                    {
                                        // Each loop gives a card's baccarat value. Ranks 1 to 9
                                        // score their rank and 10 to 13 score 0, and an undealt
                                        // card (0) also scores 0 because it matches score 0.
                                        // Example: 7 scores 7 and 12 scores 0.
                                        if (score < 10)
                                        {
                                            if (P1TCard == score)
                                                P1TCardScore = score;
                                        }
                                        if (P1TCard >= 10)
                                            P1TCardScore = 0;
                                    }

                                    for (int score = 0; score < 10; score++)
                                    {
                                        if (score < 10)
                                        {
                                            if (P2TCard == score)
                                                P2TCardScore = score;
                                        }
                                        if (P2TCard >= 10)
                                            P2TCardScore = 0;
                                    }

                                    for (int score = 0; score < 10; score++)
                                    {
                                        if (score < 10)
                                        {
                                            if (P3TCard == score)
                                                P3TCardScore = score;
                                        }
                                        if (P3TCard >= 10)
                                            P3TCardScore = 0;
                                    }

                                    // The Player total grows as cards land: the first card alone,
                                    // then the first two, then all three. The third counts once it
                                    // is in place and either PlayerBendOn is 0 or CurrRegCard is
                                    // 5. Until then the total stays the two-card one.
                                    if (P1TC_HPos == 82)
                                        PlayerScore = P1TCardScore;
                                    if (P2TC_HPos == 384)
                                        PlayerScore = P1TCardScore + P2TCardScore;
                                    if (P3TC_HPos == 703 && P3TC_VPos == 472 && PlayerBendOn == 0 || P3TC_HPos == 703 && P3TC_VPos == 472 && CurrRegCard == 5)
                                        PlayerScore = P1TCardScore + P2TCardScore + P3TCardScore;
                                    // The total is reduced to its last digit, and with at most 27
                                    // only one subtraction applies. Example: 9 + 8 + 7 = 24
                                    // becomes 4, and 8 + 5 = 13 becomes 3.
                                    if (PlayerScore >= 30)
                                        PlayerScore -= 30;
                                    if (PlayerScore >= 20)
                                        PlayerScore -= 20;
                                    if (PlayerScore >= 10)
                                        PlayerScore -= 10;


                                    for (int score = 0; score < 10; score++)
                                    {
                                        if (score < 10)
                                        {
                                            if (D1TCard == score)
                                                D1TCardScore = score;
                                        }
                                        if (D1TCard >= 10)
                                            D1TCardScore = 0;
                                    }

                                    for (int score = 0; score < 10; score++)
                                    {
                                        if (score < 10)
                                        {
                                            if (D2TCard == score)
                                                D2TCardScore = score;
                                        }
                                        if (D2TCard >= 10)
                                            D2TCardScore = 0;
                                    }

                                    for (int score = 0; score < 10; score++)
                                    {
                                        if (score < 10)
                                        {
                                            if (D3TCard == score)
                                                D3TCardScore = score;
                                        }
                                        if (D3TCard >= 10)
                                            D3TCardScore = 0;
                                    }

                                    // The Banker total is built the same way from the banker
                                    // cards, with BankerBendOn gating the third card.
                                    if (D1TC_HPos == 227)
                                        BankerScore = D1TCardScore;
                                    if (D2TC_HPos == 483)
                                        BankerScore = D1TCardScore + D2TCardScore;
                                    if (D3TC_HPos == 740 && D3TC_VPos == 267 && BankerBendOn == 0 || D3TC_HPos == 740 && D3TC_VPos == 267 && CurrRegCard == 5)
                                        BankerScore = D1TCardScore + D2TCardScore + D3TCardScore;
                                    if (BankerScore >= 30)
                                        BankerScore -= 30;
                                    if (BankerScore >= 20)
                                        BankerScore -= 20;
                                    if (BankerScore >= 10)
                                        BankerScore -= 10;


                                    //*********PLAYER BANKER OUTCOMES************
                                    if (D2TC_HPos == 483 && D2TC_VPos == 268 && P3TCardOn == 0)
                                    {
                                        // Once the first four cards have landed and the player has
                                        // not drawn, 8 or 9 on either side is a natural. Equal
                                        // totals above 6 are marked a tie here. When both sides
                                        // have naturals with different totals, the higher one
                                        // wins. Example: Player 9 against Banker 8 leaves only
                                        // PlayerWinOn.
                                        if (PlayerScore == 8 || PlayerScore == 9)
                                        {
                                            PlayerWinOn = 1;
                                            NaturalWinOn = 1;
                                        }
                                        if (BankerScore == 8 || BankerScore == 9)
                                        {
                                            BankerWinOn = 1;
                                            NaturalWinOn = 1;
                                        }
                                        if (BankerScore == PlayerScore && PlayerScore > 6)
                                        {
                                            TieWinOn = 1;
                                            BankerWinOn = 0;
                                            PlayerWinOn = 0;
                                        }

                                        if (BankerWinOn == 1 && PlayerWinOn == 1)
                                        {
                                            if (BankerScore > PlayerScore)
                                            {
                                                BankerWinOn = 1;
                                                PlayerWinOn = 0;
                                            }
                                            if (BankerScore < PlayerScore)
                                            {
                                                BankerWinOn = 0;
                                                PlayerWinOn = 1;
                                            }
                                        }
                                    }

                                    // With the first four cards down, Player stands on 6 to 9
                                    // without a third card, and Banker then stands on 6 or more.
                                    if (PlayerScore >= 6 && PlayerScore <= 9 && P3TCardOn == 0 && D2TC_HPos == 483 && D2TC_VPos == 268)
                                    {
                                        PlayerStandOn = 1;
                                    }
                                    if (PlayerStandOn == 1 && BankerScore >= 6 && P3TCardOn == 0)
                                    {
                                        DealerStandOn = 1;
                                    }

                                    //*******PLAYER P3 SWITCH BOARD********
                                    if (P3TCardOn == 1 && (P3TCard == 2 || P3TCard == 3) && BankerScore >= 5)
                                    {
                                        // This rule and the four after it set Banker's stand point
                                        // from the rank of the player's third card. On 2–3 Banker
                                        // stands at 5 or more, on 4–5 at 6, on 6–7 at 7, on 8 at
                                        // 3, and on an ace or 9 to 13 at 4. The draw triggers
                                        // further down cover the complementary totals.
                                        DealerStandOn = 1;
                                    }
                                    if (P3TCardOn == 1 && (P3TCard == 4 || P3TCard == 5) && BankerScore >= 6)
                                    {
                                        DealerStandOn = 1;
                                    }
                                    if (P3TCardOn == 1 && (P3TCard == 6 || P3TCard == 7) && BankerScore >= 7)
                                    {
                                        DealerStandOn = 1;
                                    }
                                    if (P3TCardOn == 1 && (P3TCard == 8 || P3TCard == 8) && BankerScore >= 3)
                                    {
                                        DealerStandOn = 1;
                                    }
                                    if (P3TCardOn == 1 && (P3TCard == 1 || P3TCard >= 9) && BankerScore >= 4)
                                    {
                                        DealerStandOn = 1;
                                    }

                                    //********BANKER DIDN'T USE P3 SWITCH BOARD *******
                                    if (D3TCardOn == 1 && D3TC_HPos == 740 && D3TC_VPos == 267)
                                    {
                                        // A side whose third card has landed always stands, since
                                        // it cannot draw again.
                                        DealerStandOn = 1;
                                    }
                                    if (P3TCardOn == 1 && P3TC_HPos == 703 && P3TC_VPos == 472)
                                    {
                                        PlayerStandOn = 1;
                                    }


                                    // Once both sides stand and no bend is in progress, the higher
                                    // total wins and equal totals tie. The flags are reassessed on
                                    // each frame while both stand.
                                    if (PlayerStandOn == 1 && DealerStandOn == 1 && BendThisNowOn == 0)
                                    {
                                        if (BankerScore > PlayerScore)
                                        {
                                            BankerWinOn = 1;
                                            PlayerWinOn = 0;
                                        }
                                        if (BankerScore < PlayerScore)
                                        {
                                            BankerWinOn = 0;
                                            PlayerWinOn = 1;
                                        }
                                        if (BankerScore == PlayerScore)
                                        {
                                            TieWinOn = 1;
                                            BankerWinOn = 0;
                                            PlayerWinOn = 0;
                                        }
                                    }


                                    // Winnings are settled once, guarded by TurnMoveChipsOn: the
                                    // winning spot is multiplied in place, by 2 for Player or
                                    // Banker and by 8 for Tie, and the losing spots are cleared.
                                    // Example: 40 on Banker becomes 80. A winning result with no
                                    // chips on that spot starts no payout.
                                    if (PlayerWinOn == 1)
                                    {
                                        if (TurnMoveChipsOn == 0)
                                        {
                                            if (PChips > 0)
                                            {
                                                PChips = PChips * 2;
                                                TChips = 0;
                                                BChips = 0;
                                                TurnMoveChipsOn = 1;
                                            }
                                        }
                                    }

                                    if (TieWinOn == 1)
                                    {
                                        if (TurnMoveChipsOn == 0)
                                        {
                                            if (TChips > 0)
                                            {
                                                TChips = TChips * 8;
                                                PChips = 0;
                                                BChips = 0;
                                                TurnMoveChipsOn = 1;
                                            }
                                        }
                                    }

                                    if (BankerWinOn == 1)
                                    {
                                        if (TurnMoveChipsOn == 0)
                                        {
                                            if (BChips > 0)
                                            {
                                                BChips = BChips * 2;
                                                TChips = 0;
                                                PChips = 0;
                                                TurnMoveChipsOn = 1;
                                            }
                                        }
                                    }

                                    //TURN MOVE PLAYER CHIPS
                                    if (TurnMoveChipsOn == 1)
                                    {
                                        // Winnings travel to the tray one ChipSize per trip, and
                                        // each landing adds ChipSize to TotalMoney until the spot
                                        // is empty. Example: 40 on Player at the 20 table, doubled
                                        // to 80, takes four trips of 20. From its reset position V
                                        // 507, a Player trip lands in 8 frames at 60 units per
                                        // frame (507 falls to 87 in seven steps, then to 27).
                                        if (PlayerWinOn == 1)
                                        {
                                            if (PChips > 0)
                                            {
                                                if (ChipTripOn == 0)
                                                {
                                                    // Each trip removes one ChipSize from the spot.
                                                    // ChipTripOn holds until the chip reaches the
                                                    // tray, so exactly one chip is counted per
                                                    // trip.
                                                    PChips = PChips - ChipSize;
                                                    ChipTripOn = 1;
                                                }
                                            }

                                            if (PChipsVPos >= 75)
                                            {
                                                PChipsHPos -= 30;
                                                PChipsVPos -= 60;
                                            }
                                            if (PChipsVPos <= 75)
                                            {
                                                SFxChip.Play(SoundEffect.MasterVolume, 0, 0);
                                                TotalMoney += ChipSize;

                                                ChipTripOn = 0;
                                                // After each landing the stack returns to H 1473, V
                                                // 507 for the next trip.
                                                PChipsHPos = 1473;
                                                PChipsVPos = 507;
                                                if (PChips == 0)
                                                {
                                                    TurnMoveChipsOn = 0;
                                                }
                                            }
                                        }
                                    }

                                    //TURN MOVE BANKER CHIPS
                                    if (TurnMoveChipsOn == 1)
                                    {
                                        // Banker chips travel at 30 units per frame from V 185 and
                                        // land in 4 frames (185, 155, 125, 95, 65).
                                        if (BankerWinOn == 1)
                                        {
                                            if (BChips > 0)
                                            {
                                                if (ChipTripOn == 0)
                                                {
                                                    BChips = BChips - ChipSize;
                                                    ChipTripOn = 1;
                                                }
                                            }

                                            if (BChipsVPos >= 75)
                                            {
                                                BChipsHPos -= 15;
                                                BChipsVPos -= 30;
                                            }
                                            if (BChipsVPos <= 75)
                                            {
                                                SFxChip.Play(SoundEffect.MasterVolume, 0, 0);
                                                TotalMoney += ChipSize;

                                                ChipTripOn = 0;
                                                BChipsHPos = 1378;
                                                BChipsVPos = 185;
                                                if (BChips == 0)
                                                {
                                                    TurnMoveChipsOn = 0;
                                                }
                                            }
                                        }
                                    }

                                    //TURN MOVE TIE CHIPS
                                    if (TurnMoveChipsOn == 1)
                                    {
                                        // Tie chips travel at 60 units per frame from V 348 and
                                        // land in 5 frames, at 48.
                                        if (TieWinOn == 1)
                                        {
                                            if (TChips > 0)
                                            {
                                                if (ChipTripOn == 0)
                                                {
                                                    TChips = TChips - ChipSize;
                                                    ChipTripOn = 1;
                                                }
                                            }

                                            if (TChipsVPos >= 75)
                                            {
                                                TChipsHPos -= 30;
                                                TChipsVPos -= 60;
                                            }
                                            if (TChipsVPos <= 75)
                                            {
                                                SFxChip.Play(SoundEffect.MasterVolume, 0, 0);
                                                TotalMoney += ChipSize;

                                                ChipTripOn = 0;
                                                TChipsHPos = 1427;
                                                TChipsVPos = 348;
                                                if (TChips == 0)
                                                {
                                                    TurnMoveChipsOn = 0;
                                                }
                                            }
                                        }
                                    }

                                    // Losing spots are cleared on every frame a result flag is
                                    // set, which keeps them empty while the winning spot pays out.
                                    if (BankerWinOn == 1)
                                    {
                                        PChips = 0;
                                        TChips = 0;
                                    }

                                    if (PlayerWinOn == 1)
                                    {
                                        BChips = 0;
                                        TChips = 0;
                                    }

                                    if (TieWinOn == 1)
                                    {
                                        BChips = 0;
                                        PChips = 0;
                                    }

                                    // During a bend, each A press edge advances CurrRegCard by
                                    // one. The third card's value enters its side's total at 5,
                                    // and at 6 the bend ends. The press that dealt the card does
                                    // not count, because BendThisNowOn is set after this test in
                                    // the same frame.
                                    if (BendThisNowOn == 1)
                                    {
                                        if (gamepadstate1.IsButtonDown(Buttons.A))
                                        {
                                            if (gamepadstate2.IsButtonUp(Buttons.A))
                                            {
                                                CurrRegCard += 1;
                                            }
                                        }
                                    }


                                    //ENABLE/DISABLE PLAYER P3 CARD ON
                                    if (D2TC_HPos == 483 && D2TC_VPos == 268 && NaturalWinOn == 0)
                                    {
                                        // The player draws a third card by pressing A once the
                                        // first four cards are down, with no natural, a Player
                                        // total of 5 or less and the cursor on the deal position.
                                        // If there is a bet on Player, a bend starts, which holds
                                        // back the result until the bend is finished.
                                        if (PlayerScore <= 5 && P3TCardOn == 0)
                                        {
                                            if (gamepadstate1.IsButtonDown(Buttons.A))
                                            {
                                                if (gamepadstate2.IsButtonUp(Buttons.A))
                                                {
                                                    if (SelectedTMenu == 0)
                                                    {
                                                        P3TCardOn = 1;
                                                        P3TCard = RandGen1.Next(1, 14);
                                                        P3TC_HPos = 800;
                                                        P3TC_VPos = -600;
                                                        if (PChips > 0)
                                                        {
                                                            PlayerIsBent = 1;
                                                            BendThisNowOn = 1;
                                                            PlayerBendOn = 1;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // The player's third card takes 7 frames horizontally (97
                                        // / 16) but 27 vertically (1072 / 40). The stand and score
                                        // tests check both coordinates, so they wait for the 27th
                                        // frame; the card sound plays at frame 7.
                                        if (P3TCardOn == 1)
                                        {
                                            if (P3TC_HPos > 703)
                                            {
                                                P3TC_HPos -= 16.000f;
                                            }
                                            if (P3TC_VPos < 472)
                                            {
                                                P3TC_VPos += 40.000f;
                                            }
                                            if (P3TC_HPos < 703)
                                            {
                                                SFxCard.Play(SoundEffect.MasterVolume, 0, 0);
                                                P3TC_HPos = 703;
                                            }
                                            if (P3TC_VPos > 472)
                                            {
                                                P3TC_VPos = 472;
                                            }
                                        }

                                        // Banker's third card waits until the player's bend is
                                        // over, and only one can be drawn. Each trigger below is
                                        // an A press edge that matches one banker drawing rule.
                                        if (PlayerBendOn == 0)
                                        {
                                            if (D3TCardOn == 0)
                                            {
                                                //AI SWITCH BOARD
                                                if (PlayerScore >= 6 && P3TCardOn == 0 && D2TC_HPos == 483 && D2TC_VPos == 268 && BankerScore <= 5)
                                                {
                                                    // When Player stood without a third card, Banker
                                                    // draws on 5 or less.
                                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                                    {
                                                        if (gamepadstate2.IsButtonUp(Buttons.A))
                                                        {
                                                            D3TCardOn = 1;
                                                            D3TCard = RandGen1.Next(1, 14);
                                                            D3TC_HPos = 800;
                                                            D3TC_VPos = -600;
                                                            // A bet on Banker starts a bend on this card, just
                                                            // as a Player bet does for the player's third card.
                                                            if (BChips > 0)
                                                            {
                                                                BankerIsBent = 1;
                                                                BendThisNowOn = 1;
                                                                BankerBendOn = 1;
                                                            }
                                                        }
                                                    }
                                                }


                                                // The remaining triggers apply after the player's
                                                // third card has landed, each covering the banker
                                                // totals that its stand rule above leaves open. On
                                                // 2–3 Banker draws on 4 or less, on 4–5 on 5, on 6–7
                                                // on 6, on 8 on 2, and on an ace or 9–13 on 3.
                                                if ((P3TCard == 2 || P3TCard == 3) && P3TCardOn == 1 && P3TC_HPos == 703 && P3TC_VPos == 472 && BankerScore <= 4)
                                                {
                                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                                    {
                                                        if (gamepadstate2.IsButtonUp(Buttons.A))
                                                        {
                                                            D3TCardOn = 1;
                                                            D3TCard = RandGen1.Next(1, 14);
                                                            D3TC_HPos = 800;
                                                            D3TC_VPos = -600;
                                                            if (BChips > 0)
                                                            {
                                                                BankerIsBent = 1;
                                                                BendThisNowOn = 1;
                                                                BankerBendOn = 1;
                                                            }
                                                        }
                                                    }
                                                }

                                                if ((P3TCard == 4 || P3TCard == 5) && P3TCardOn == 1 && P3TC_HPos == 703 && P3TC_VPos == 472 && BankerScore <= 5)
                                                {
                                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                                    {
                                                        if (gamepadstate2.IsButtonUp(Buttons.A))
                                                        {
                                                            D3TCardOn = 1;
                                                            D3TCard = RandGen1.Next(1, 14);
                                                            D3TC_HPos = 800;
                                                            D3TC_VPos = -600;
                                                            if (BChips > 0)
                                                            {
                                                                BankerIsBent = 1;
                                                                BendThisNowOn = 1;
                                                                BankerBendOn = 1;
                                                            }
                                                        }
                                                    }
                                                }

                                                if ((P3TCard == 6 || P3TCard == 7) && P3TCardOn == 1 && P3TC_HPos == 703 && P3TC_VPos == 472 && BankerScore <= 6)
                                                {
                                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                                    {
                                                        if (gamepadstate2.IsButtonUp(Buttons.A))
                                                        {
                                                            D3TCardOn = 1;
                                                            D3TCard = RandGen1.Next(1, 14);
                                                            D3TC_HPos = 800;
                                                            D3TC_VPos = -600;
                                                            if (BChips > 0)
                                                            {
                                                                BankerIsBent = 1;
                                                                BendThisNowOn = 1;
                                                                BankerBendOn = 1;
                                                            }
                                                        }
                                                    }
                                                }

                                                if ((P3TCard == 8 || P3TCard == 8) && P3TCardOn == 1 && P3TC_HPos == 703 && P3TC_VPos == 472 && BankerScore <= 2)
                                                {
                                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                                    {
                                                        if (gamepadstate2.IsButtonUp(Buttons.A))
                                                        {
                                                            D3TCardOn = 1;
                                                            D3TCard = RandGen1.Next(1, 14);
                                                            D3TC_HPos = 800;
                                                            D3TC_VPos = -600;
                                                            if (BChips > 0)
                                                            {
                                                                BankerIsBent = 1;
                                                                BendThisNowOn = 1;
                                                                BankerBendOn = 1;
                                                            }
                                                        }
                                                    }
                                                }

                                                if ((P3TCard == 1 || P3TCard >= 9 && P3TCard <= 13) && P3TCardOn == 1 && P3TC_HPos == 703 && P3TC_VPos == 472 && BankerScore <= 3)
                                                {
                                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                                    {
                                                        if (gamepadstate2.IsButtonUp(Buttons.A))
                                                        {
                                                            D3TCardOn = 1;
                                                            D3TCard = RandGen1.Next(1, 14);
                                                            D3TC_HPos = 800;
                                                            D3TC_VPos = -600;
                                                            if (BChips > 0)
                                                            {
                                                                BankerIsBent = 1;
                                                                BendThisNowOn = 1;
                                                                BankerBendOn = 1;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // The banker's third card arrives horizontally in 4 frames
                                        // (60 / 16) but vertically in 22 (867 / 40). The tests
                                        // that need it in place wait for both coordinates.
                                        if (D3TCardOn == 1)
                                        {
                                            if (D3TC_HPos > 740)
                                            {
                                                D3TC_HPos -= 16.000f;
                                            }
                                            if (D3TC_VPos < 267)
                                            {
                                                D3TC_VPos += 40.000f;
                                            }
                                            if (D3TC_HPos < 740)
                                            {
                                                SFxCard.Play(SoundEffect.MasterVolume, 0, 0);
                                                D3TC_HPos = 740;
                                            }
                                            if (D3TC_VPos > 267)
                                            {
                                                D3TC_VPos = 267;
                                            }
                                        }
                                    }


                                    // An A press edge after a result clears the table for the next
                                    // hand, once any bend and payout are done and the Player spot
                                    // is empty. The other spots are already empty by then, because
                                    // losing spots are cleared and a paid spot ends at zero.
                                    if (gamepadstate1.IsButtonDown(Buttons.A))
                                    {
                                        if (PlayerWinOn == 1 || TieWinOn == 1 || BankerWinOn == 1)
                                        {
                                            if (BendThisNowOn == 0 && TurnMoveChipsOn == 0 && PChips == 0 && PChips == 0 && PChips == 0)
                                            {
                                                if (PChips == 0)
                                                {
                                                    if (gamepadstate2.IsButtonUp(Buttons.A))
                                                    {
                                                        // All hand state goes back to its pre-deal values,
                                                        // and ReadyForNextHand lets bets and the next deal
                                                        // through. TotalMoney is not touched, because
                                                        // winnings were already added trip by trip.
                                                        BankerIsBent = 0;
                                                        PlayerIsBent = 0;
                                                        DealCardsOn = 0;
                                                        ReadyForNextHand = true;
                                                        PlayerWinOn = 0;
                                                        BankerWinOn = 0;
                                                        PlayerScore = 0;
                                                        BankerScore = 0;
                                                        P1TC_HPos = 800;
                                                        P1TC_VPos = -600;
                                                        D1TC_HPos = 800;
                                                        D1TC_VPos = -600;
                                                        P2TC_HPos = 900;
                                                        P2TC_VPos = -600;
                                                        D2TC_HPos = 800;
                                                        D2TC_VPos = -600;
                                                        P3TC_HPos = 900;
                                                        P3TC_VPos = -600;
                                                        D3TC_HPos = 800;
                                                        D3TC_VPos = -600;
                                                        P3TCardOn = 0;
                                                        D3TCardOn = 0;
                                                        P1TCard = 0;
                                                        P2TCard = 0;
                                                        P3TCard = 0;
                                                        D1TCard = 0;
                                                        D2TCard = 0;
                                                        D3TCard = 0;
                                                        NaturalWinOn = 0;
                                                        TieWinOn = 0;
                                                        PlayerStandOn = 0;
                                                        DealerStandOn = 0;
                                                        PChips = 0;
                                                        TChips = 0;
                                                        BChips = 0;
                                                        CurrRegCard = 0;
                                                        BendThisNowOn = 0;
                                                        PlayerBendOn = 0;
                                                        BankerBendOn = 0;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // The sixth bend press ends the bend: the bend flags clear and
                                    // the card sound plays. From the next frame, the stand and
                                    // comparison checks can finish the hand.
                                    if (CurrRegCard >= 6)
                                    {
                                        CurrRegCard = 0;
                                        BankerBendOn = 0;
                                        PlayerBendOn = 0;
                                        BendThisNowOn = 0;
                                        SFxCard.Play(SoundEffect.MasterVolume, 0, 0);
                                    }

                                    //******BACK TO MENUS****
                                    if (SelectedTMenu == 4)
                                    {
                                        // Leaving the table needs the cursor on 4, an A press edge
                                        // and no hand in play. Chips still on the spots, bets
                                        // placed but not dealt, go back to TotalMoney. ChipSize
                                        // picks the room: 1,000,000 means the VIP table and
                                        // anything else the casino, each entered at its default
                                        // scroll and cursor.
                                        if (gamepadstate1.IsButtonDown(Buttons.A))
                                        {
                                            if (gamepadstate2.IsButtonUp(Buttons.A) && ModeDelay == 0 && ReadyForNextHand)
                                            {
                                                if (PChips > 0)
                                                {
                                                    TotalMoney += PChips;
                                                    PChips = 0;
                                                }
                                                if (TChips > 0)
                                                {
                                                    TotalMoney += TChips;
                                                    TChips = 0;
                                                }
                                                if (BChips > 0)
                                                {
                                                    TotalMoney += BChips;
                                                    BChips = 0;
                                                }
                                                // ModeDelay keeps the same A press from clicking in
                                                // the room the player returns to.
                                                ModeDelay = 1;
                                                if (ChipSize != 1000000)
                                                {
                                                    FullRoomLoadTrigger = 1;
                                                    TableGameOn = 0;
                                                    MoveModeMouseHPos = 640;
                                                    MoveModeMouseVPos = 360;
                                                    RoomHPos = -610;
                                                    RoomVPos = -830;
                                                }

                                                if (ChipSize == 1000000)
                                                {
                                                    VipRoomLoadTrigger = 1;
                                                    TableGameOn = 0;
                                                    RoomHPos = -100;
                                                    RoomVPos = -160;
                                                    MoveModeMouseHPos = 340;
                                                    MoveModeMouseVPos = 360;
                                                }

                                                SelectedTMenu = 0;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //KEY FUNCTIONS
                    if (Guide.IsTrialMode)
                    {
                        // Trial mode locks levels 5 to 10 and shows the locked overlay, while the
                        // full game unlocks all of them; LockLevel3 and LockLevel4 are cleared in
                        // both modes. The flags are set again on every frame while GameOn is set,
                        // so a purchase during play takes effect at once.
                        LockLevel3 = 0;
                        LockLevel4 = 0;
                        LockLevel5 = 1;
                        LockLevel6 = 1;
                        LockLevel7 = 1;
                        LockLevel8 = 1;
                        LockLevel9 = 1;
                        LockLevel10 = 1;
                        LockedOverlayOn = 1;
                    }
                    else
                    {
                        LockLevel3 = 0;
                        LockLevel4 = 0;
                        LockLevel5 = 0;
                        LockLevel6 = 0;
                        LockLevel7 = 0;
                        LockLevel8 = 0;
                        LockLevel9 = 0;
                        LockLevel10 = 0;
                        LockedOverlayOn = 0;
                    }
                }

                // Error 1 comes from the ATM, 2 from the VIP door and 3 from a table. A message
                // closes on A once ModeDelay is back at 0. The click that raised it set ModeDelay,
                // so that press cannot close it: A must be up for nine frames and then pressed
                // again.
                if (ErrorMSG > 0)
                {
                    if (ModeDelay == 0)
                    {
                        if (gamepadstate1.IsButtonDown(Buttons.A))
                        {
                            // Closing sets both ModeDelay and MessageHasClosed, so the room
                            // ignores A until A has been up for nine frames and 30 frames have
                            // passed since closing.
                            ModeDelay = 1;
                            ErrorMSG = 0;
                            MessageHasClosed = 1;
                        }
                    }
                }

                // MessageHasClosed lasts 30 frames, half a second at 60 fps, and then both it and
                // its counter clear.
                if (MessageHasClosed == 1)
                {
                    MessageHasClosedFrames += 1;
                }
                if (MessageHasClosedFrames >= 30)
                {
                    MessageHasClosed = 0;
                    MessageHasClosedFrames = 0;
                }

                //MODE FREEZE
                if (ModeDelay > 0)
                {
                    // ModeDelay is the shared click lockout. Once set to 1, it advances only on
                    // frames where A is up and returns to 0 on reaching 10. Example: set by a
                    // press held for 20 frames, it stays at 1 throughout, then takes nine released
                    // frames to clear, so holding A never repeats a ModeDelay-gated action.
                    if (gamepadstate1.IsButtonUp(Buttons.A))
                        ModeDelay += 1;
                }
                if (ModeDelay == 10)
                    ModeDelay = 0;

                // gamepadstate2 is saved last, so on the next frame it holds this frame's state
                // for the edge tests. During a storage freeze neither sample is refreshed, and
                // both keep their values from the last unfrozen frame. Reads that call
                // GamePad.GetState directly, such as Start in calibration and Back in options, are
                // not frozen.
                if (StorageFreezeOn == 0)
                    gamepadstate2 = GamePad.GetState(PlayerIndexT1);
                // keystate2 is always refreshed, so Escape stays edge-detected during a freeze.
                keystate2 = Keyboard.GetState();
                // A storage request freezes pad sampling (StorageFreezeOn) for at least 120 frames.
                // The freeze lifts after 120 if the game is back to 60 fps, or at 240 regardless.
                if (GameLoadRequested)
                {
                    StorageWaitOn = 1;
                }
                if (GameSaveRequested)
                {
                    StorageWaitOn = 1;
                }
                // Trace: a request at frame 0 freezes sampling. At frame 120 the freeze lifts if
                // frameRate is at least 60; otherwise it holds until frame 240. If the request is
                // still pending when the counter resets, the next frame sets StorageWaitOn again
                // and another cycle starts. A selector left open therefore keeps input frozen,
                // apart from one pad sample at the start of the frame between cycles.
                if (StorageWaitOn == 1)
                {
                    StorageWaitFrames += 1;
                }

                if (StorageWaitFrames < 120 && StorageWaitOn == 1)
                {
                    StorageFreezeOn = 1;
                }

                //OVERRIDE LAG OVERRIDE
                if (frameRate >= 60 && StorageWaitFrames >= 120)
                {
                    StorageFreezeOn = 0;
                    StorageWaitOn = 0;
                    StorageWaitFrames = 0;
                }
                if (StorageWaitFrames >= 240)
                {
                    StorageFreezeOn = 0;
                    StorageWaitOn = 0;
                    StorageWaitFrames = 0;
                }

                // NotAllowBuy shows for 300 frames, about five seconds at 60 fps. Another refused
                // attempt while it shows does not restart the count.
                if (NotAllowBuy == 1)
                {
                    NotAllowBuyFrames++;
                    if (NotAllowBuyFrames >= 300)
                    {
                        NotAllowBuy = 0;
                        NotAllowBuyFrames = 0;
                    }
                }
            }


            // base.Update runs on every frame, Guide or not, except when the load path returns
            // early. It lets XNA update any components registered with the game.
            base.Update(gameTime);
        }
    }
}
