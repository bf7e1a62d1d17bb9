/*
 * Renders one frame by testing integer flags in a fixed order and issuing sprite and text draws
 * between one Begin and one End, so later draws paint over earlier ones. Splash images come first.
 * While GameOn is 1 and TitleScreenOn is 0, the main room, VIP room, card table, error image, main
 * screen and options menu follow. Trial, storage, sign-in and purchase notices close the frame in
 * any state. Most rectangles map layout units through (x * TX + WOS) * TTW and (y * TX + VOS) *
 * TTH, while room pieces drop the TTW and TTH factors. Besides drawing, Draw writes only
 * frameCounter and NotSignedInNoticeOn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.Xml.Serialization;
namespace Baccarat360XV4
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Draw reads gameTime only to pass it to base.Draw at the end. Every position, texture
        /// choice and visibility test below comes from fields written outside this method, so the
        /// frame mirrors that state; changing what appears means changing those fields, not this
        /// method's flow.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            // Grows by one on every call to Draw, before anything is drawn, so it counts rendered
            // frames rather than updates; nothing in this method reads it back.
            frameCounter++;
            // Clearing to black first means any pixel that no texture covers this frame stays
            // black. An example is the area outside a splash image when TX is below 1, since the
            // splash blocks draw no GreenBox masks.
            this.GraphicsDevice.Clear(Color.Black);
            // Begin without arguments queues sprites in deferred order with alpha blending, so
            // textures appear in exactly the order of the calls below and later ones cover earlier
            // ones. The layerDepth of 1 passed to every DrawString has no effect on that order.
            // Every draw until End belongs to this one batch.
            sbObject.Begin();
            // The three splash checks are independent ifs, not else-ifs, so if several flags are 1
            // all are drawn and the last one covers the rest. Full-frame example: with TX 0.9, WOS
            // 64, VOS 36 and TTW = TTH = 1, the rectangle becomes x 64, y 36, width 1152, height
            // 648.
            if (PressAOn == 1)
            {
                // PressA is stretched over the whole frame: 1280 by 720 layout units multiplied by
                // TX and by TTW or TTH. The image's own pixel size therefore does not matter;
                // splash images are scaled to fill, not drawn at native size.
                sbObject.Draw(PressA, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);
            }
            // Drawn after PressA at the same full-frame rectangle, so when both PressAOn and
            // CalibrationScreenOn are 1 only BlueBackground is visible wherever it is opaque.
            if (CalibrationScreenOn == 1)
            {
                sbObject.Draw(BlueBackground, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);
            }
            // TitleScreen is the last full-frame splash. It also suppresses every gameplay layer
            // below, because that section requires TitleScreenOn to be 0.
            if (TitleScreenOn == 1)
            {
                sbObject.Draw(TitleScreen, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);
            }
            // Everything from here to the closing notices requires GameOn to be exactly 1. Any
            // other value skips the rooms, table, error image, main screen and options menu alike,
            // while the notices after this block still draw.
            if (GameOn == 1)
            {
                // Testing TitleScreenOn again keeps the title image from being painted over: with
                // GameOn 1 and TitleScreenOn 1, the frame shows only the splash images and the
                // closing notices.
                if (TitleScreenOn == 0)
                {
                    // Main-room block. Pieces go down back to front: side panels, floor, walls,
                    // tables and their stake labels, ATM, fixtures and doors, window, cursor,
                    // front doors, then the money panel, one tooltip per highlight flag, and
                    // finally the GreenBox masks. Every room piece is offset by RoomHPos and
                    // RoomVPos, so changing those two values moves the whole room together while
                    // the HUD stays fixed.
                    if (FullRoomLoadTrigger == 1)
                    {
                        if (FullRoomLoadTrigger == 1)
                        {
                            // Room pieces skip the TTW and TTH factors: x is (RoomHPos + dx) * TX
                            // + WOS, and size is multiplied only by TX. The left side panel spans
                            // RoomHPos - 1300 to RoomHPos, ending exactly where the floor begins.
                            // Example: RoomHPos -500, TX 1 and WOS 0 put it at x -1800 with width
                            // 1300, fully left of the frame and then hidden by the masks.
                            sbObject.Draw(FullRoomLeftSideTexture, new Rectangle((int)((((RoomHPos - 1300)) * TX + WOS)), (int)((((RoomVPos + 1348)) * TX + VOS)), (int)(1300 * TX), (int)(495 * TX)), Color.White);
                            // The right panel starts at +2454, the floor's right edge, and is also
                            // 1300 wide. Both side panels occupy rows +1348 to +1843.
                            sbObject.Draw(FullRoomRightSideTexture, new Rectangle((int)((((RoomHPos + 2454)) * TX + WOS)), (int)((((RoomVPos + 1348)) * TX + VOS)), (int)(1300 * TX), (int)(495 * TX)), Color.White);
                        }
                        if (FullRoomLoadTrigger == 1)
                        {
                            // The floor spans +0 to +2454 across and +875 to +1835 down. Traced:
                            // RoomHPos -600, TX 0.9 and WOS 64 give x = -540 + 64 = -476 and width
                            // 2208.6, cut to 2208 by the int cast. The casts truncate toward zero,
                            // so a negative fractional edge moves right.
                            sbObject.Draw(FullRoomFloorTexture, new Rectangle((int)(((RoomHPos) * TX + WOS)), (int)((((RoomVPos + 875)) * TX + VOS)), (int)(2454 * TX), (int)(960 * TX)), Color.White);
                            // The top walls run +673 to +1787 across and +634 to +875 down, so
                            // their lower edge meets the floor's upper edge at +875.
                            sbObject.Draw(FullRoomWallsTopTexture, new Rectangle((int)((((RoomHPos + 673)) * TX + WOS)), (int)((((RoomVPos + 634)) * TX + VOS)), (int)(1114 * TX), (int)(241 * TX)), Color.White);
                            // The bottom-wall strip is 5054 wide, which is 1300 + 2454 + 1300.
                            // Starting from RoomHPos - 1300, it covers the left panel, floor and
                            // right panel in one draw, running from +1833 down to +2500.
                            sbObject.Draw(FullRoomWallsBottomTexture, new Rectangle((int)((((RoomHPos - 1300)) * TX + WOS)), (int)((((RoomVPos + 1833)) * TX + VOS)), (int)(5054 * TX), (int)(667 * TX)), Color.White);
                            // Left walls cover +0 to +673 across, matching where the top walls
                            // begin, and +618 to +1825 down.
                            sbObject.Draw(FullRoomWallsLeftTexture, new Rectangle((int)((((RoomHPos)) * TX + WOS)), (int)((((RoomVPos + 618)) * TX + VOS)), (int)(673 * TX), (int)(1207 * TX)), Color.White);
                            // Right walls run +1787 to +2454, closing the gap between the top
                            // walls' right end and the floor's right edge. Their top sits at +626,
                            // 8 units lower than the left walls.
                            sbObject.Draw(FullRoomWallsRightTexture, new Rectangle((int)((((RoomHPos + 1787)) * TX + WOS)), (int)((((RoomVPos + 626)) * TX + VOS)), (int)(667 * TX), (int)(1207 * TX)), Color.White);
                            // Each table uses this pattern: a flag of exactly 0 draws BacTable2,
                            // and any other value draws BacTableHL at the same 271 by 244
                            // rectangle. The matching tooltip further down needs the flag to be
                            // exactly 1, so a value such as 2 shows the highlighted table with no
                            // tooltip.
                            if (BT1HighlightOn == 0)
                            {
                                // BacTable2 and BacTableHL go into the identical rectangle, so the
                                // highlight texture needs the same framing as the normal one for
                                // the swap to stay in place.
                                sbObject.Draw(BacTable2, new Rectangle((int)((((RoomHPos + 400)) * TX + WOS)), (int)((((RoomVPos + 1300)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            }
                            else
                                sbObject.Draw(BacTableHL, new Rectangle((int)((((RoomHPos + 400)) * TX + WOS)), (int)((((RoomVPos + 1300)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            // Table 2 at +725 leaves a 54-unit gap after table 1, whose right edge
                            // is +671. Both sit on the +1300 row.
                            if (BT2HighlightOn == 0)
                            {
                                sbObject.Draw(BacTable2, new Rectangle((int)((((RoomHPos + 725)) * TX + WOS)), (int)((((RoomVPos + 1300)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            }
                            else
                                sbObject.Draw(BacTableHL, new Rectangle((int)((((RoomHPos + 725)) * TX + WOS)), (int)((((RoomVPos + 1300)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            // Table 3 at +1400 starts 404 units after table 2's right edge at
                            // +996, splitting the front row into two pairs.
                            if (BT3HighlightOn == 0)
                            {
                                sbObject.Draw(BacTable2, new Rectangle((int)((((RoomHPos + 1400)) * TX + WOS)), (int)((((RoomVPos + 1300)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            }
                            else
                                sbObject.Draw(BacTableHL, new Rectangle((int)((((RoomHPos + 1400)) * TX + WOS)), (int)((((RoomVPos + 1300)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            // Table 4 at +1725 again leaves 54 units after table 3 and ends at
                            // +1996, still inside the floor's +2454 width.
                            if (BT4HighlightOn == 0)
                            {
                                sbObject.Draw(BacTable2, new Rectangle((int)((((RoomHPos + 1725)) * TX + WOS)), (int)((((RoomVPos + 1300)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            }
                            else
                                sbObject.Draw(BacTableHL, new Rectangle((int)((((RoomHPos + 1725)) * TX + WOS)), (int)((((RoomVPos + 1300)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            // Tables 5 and 6 form a second row at +1000, 300 units above the
                            // first; table 5 spans +700 to +971.
                            if (BT5HighlightOn == 0)
                            {
                                sbObject.Draw(BacTable2, new Rectangle((int)((((RoomHPos + 700)) * TX + WOS)), (int)((((RoomVPos + 1000)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            }
                            else
                                sbObject.Draw(BacTableHL, new Rectangle((int)((((RoomHPos + 700)) * TX + WOS)), (int)((((RoomVPos + 1000)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            // Table 6 shares x +1400 with table 3, so it sits directly above it.
                            if (BT6HighlightOn == 0)
                            {
                                sbObject.Draw(BacTable2, new Rectangle((int)((((RoomHPos + 1400)) * TX + WOS)), (int)((((RoomVPos + 1000)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            }
                            else
                                sbObject.Draw(BacTableHL, new Rectangle((int)((((RoomHPos + 1400)) * TX + WOS)), (int)((((RoomVPos + 1000)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);
                            // Stake labels are drawn after all six tables, so the text stays on
                            // top of either table texture. Each sits a little right of its table's
                            // left edge and 5 or 6 units below its top: table 1 starts at +400,
                            // +1300, and its label at +593, +1305. Text scale is 1 * TX with a
                            // zero origin, so the label grows and shrinks with the layout.
                            sbObject.DrawString(SFObject, "$5", new Vector2((int)((((RoomHPos + 593)) * TX + WOS)), (int)((((RoomVPos + 1305)) * TX + VOS))), Color.Green, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            // The $20 label sits 185 in from table 2's left edge at +725, eight
                            // less than the $5 label's offset.
                            sbObject.DrawString(SFObject, "$20", new Vector2((int)((((RoomHPos + 910)) * TX + WOS)), (int)((((RoomVPos + 1305)) * TX + VOS))), Color.Green, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            sbObject.DrawString(SFObject, "$100", new Vector2((int)((((RoomHPos + 1585)) * TX + WOS)), (int)((((RoomVPos + 1306)) * TX + VOS))), Color.Green, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            // $1000 at +1900 is 175 in from table 4's left edge at +1725, the
                            // smallest offset in the front row.
                            sbObject.DrawString(SFObject, "$1000", new Vector2((int)((((RoomHPos + 1900)) * TX + WOS)), (int)((((RoomVPos + 1306)) * TX + VOS))), Color.Green, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            // The second-row labels use y +1006, six below the +1000 row, matching
                            // the six-unit offset of the $100 and $1000 labels.
                            sbObject.DrawString(SFObject, "$10K", new Vector2((int)((((RoomHPos + 880)) * TX + WOS)), (int)((((RoomVPos + 1006)) * TX + VOS))), Color.Green, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            // $100K at +1570 is 170 in from table 6 at +1400, ten less than the
                            // $10K label's 180 on table 5.
                            sbObject.DrawString(SFObject, "$100K", new Vector2((int)((((RoomHPos + 1570)) * TX + WOS)), (int)((((RoomVPos + 1006)) * TX + VOS))), Color.Green, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            // The ATM follows the table rule: exactly 0 draws ATM, anything else
                            // draws ATMHighlight, both at 131 by 179 from +1100, +710.
                            if (ATMHighlightOn == 0)
                                sbObject.Draw(ATM, new Rectangle((int)((((RoomHPos + 1100)) * TX + WOS)), (int)((((RoomVPos + 710)) * TX + VOS)), (int)(131 * TX), (int)(179 * TX)), Color.White);
                            else
                                sbObject.Draw(ATMHighlight, new Rectangle((int)((((RoomHPos + 1100)) * TX + WOS)), (int)((((RoomVPos + 710)) * TX + VOS)), (int)(131 * TX), (int)(179 * TX)), Color.White);


                            // BlackBox and the small doors share a 199-unit height. BlackBox
                            // begins at +676, so its lower edge lands at +875 and it stands on the
                            // wall band just above the floor.
                            sbObject.Draw(BlackBox, new Rectangle((int)((((RoomHPos + 1400)) * TX + WOS)), (int)((((RoomVPos + 676)) * TX + VOS)), (int)(238 * TX), (int)(199 * TX)), Color.White);
                            // Door3 and Door4 positions are offsets added to RoomHPos and
                            // RoomVPos, so the doors move with the room. The Door1 and Door2
                            // textures are reused here at 119 by 199 and later at 149 by 249 for
                            // the front doors.
                            sbObject.Draw(Door1, new Rectangle((int)((((RoomHPos + Door3HPos)) * TX + WOS)), (int)((((RoomVPos + Door3VPos)) * TX + VOS)), (int)(119 * TX), (int)(199 * TX)), Color.White);
                            sbObject.Draw(Door2, new Rectangle((int)((((RoomHPos + Door4HPos)) * TX + WOS)), (int)((((RoomVPos + Door4VPos)) * TX + VOS)), (int)(119 * TX), (int)(199 * TX)), Color.White);
                            // The window strip spans the full floor width from +1586 to +1835
                            // down, ending on the same line as the floor. The front-row tables end
                            // at +1544, just above it.
                            sbObject.Draw(FullRoomWindowTexture, new Rectangle((int)((((RoomHPos)) * TX + WOS)), (int)((((RoomVPos + 1586)) * TX + VOS)), (int)(2454 * TX), (int)(249 * TX)), Color.White);
                            // The cursor rectangle ignores RoomHPos and RoomVPos:
                            // MoveModeMouseHPos * TX + WOS is a fixed layout position, so the
                            // cursor keeps its place while the room offset shifts. It is 44 by 44
                            // and, being drawn before the two front doors and the HUD, passes
                            // behind them.
                            sbObject.Draw(MoveModeMouse, new Rectangle((int)((MoveModeMouseHPos * TX + WOS)), (int)((MoveModeMouseVPos * TX + VOS)), (int)(44 * TX), (int)(44 * TX)), Color.White);
                            // Door1 and Door2 at their own offsets are larger, 149 by 249, and are
                            // drawn after the cursor, so these front doors hide the cursor where
                            // they overlap.
                            sbObject.Draw(Door1, new Rectangle((int)((((RoomHPos + Door1HPos)) * TX + WOS)), (int)((((RoomVPos + Door1VPos)) * TX + VOS)), (int)(149 * TX), (int)(249 * TX)), Color.White);
                            sbObject.Draw(Door2, new Rectangle((int)((((RoomHPos + Door2HPos)) * TX + WOS)), (int)((((RoomVPos + Door2VPos)) * TX + VOS)), (int)(149 * TX), (int)(249 * TX)), Color.White);
                            // From here the HUD uses absolute layout coordinates with TTW and TTH,
                            // so it does not scroll with the room. The money panel spans 50 to 550
                            // across and 50 to 150 down.
                            sbObject.Draw(BackGTalk, new Rectangle((int)((((50)) * TX + WOS) * TTW), (int)((((50)) * TX + VOS) * TTH), (int)(500 * TX * TTW), (int)(100 * TX * TTH)), Color.White);
                            // The money string is built by concatenation, so TotalMoney appears
                            // with its default ToString and no group separators, unlike the N0
                            // values in the options menu. The position is passed as floats without
                            // the int casts used in the VIP room, so the text may start between
                            // whole pixels.
                            sbObject.DrawString(SFObject2, "$" + TotalMoney, new Vector2(((((75)) * TX + WOS) * TTW), ((((58)) * TX + VOS) * TTH)), Color.Green, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);


                            // All tooltips share one spot: a BackGTalk panel from x 65, y 160, 70
                            // high, with text 15 right and 8 down at 80, 168. Only the panel width
                            // changes per label. The flags are tested independently, so if two
                            // were 1 at once, the later panel and text would cover the earlier.
                            if (ATMHighlightOn == 1)
                            {
                                // The ATM panel is 145 wide, the narrowest tooltip, ending at 210.
                                // The separate Take $500 panel starts 65 units further right, at
                                // 275.
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(145 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "ATM", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                            // The second panel sits right of the ATM one, from 275 to 535. It
                            // shows only while the ATM is highlighted and TotalMoney is below 5:
                            // with 4 both panels appear, with exactly 5 only the ATM label.
                            if (ATMHighlightOn == 1 && TotalMoney < 5)
                            {
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((275)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(260 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                // Both panels share y 160 and text y 168, so the pair reads as one
                                // row at the top left of the layout frame.
                                sbObject.DrawString(SFObject4, "Take $500", new Vector2((int)((((290)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                            // DoorHighlightOn produces the Main Menu label; which door raises the
                            // flag is decided outside this method.
                            if (DoorHighlightOn == 1)
                            {
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(250 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "Main Menu", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                            // Door3HighlightOn produces the VIP Room label in the same tooltip
                            // spot. It is independent of the Door3 position fields, which only
                            // place the door sprite.
                            if (Door3HighlightOn == 1)
                            {
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(250 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "VIP Room", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                            // Table tooltips size their panels to the text: 215 for $5 Game, 240
                            // for $20 and $100, 260 for $1000 and $10K, and 275 for $100K. The
                            // panels' right edges therefore fall between 280 and 340.
                            if (BT1HighlightOn == 1)
                            {
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(215 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "$5 Game", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                            if (BT2HighlightOn == 1)
                            {
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(240 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "$20 Game", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                            if (BT3HighlightOn == 1)
                            {
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(240 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "$100 Game", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                            if (BT4HighlightOn == 1)
                            {
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(260 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "$1000 Game", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                            if (BT5HighlightOn == 1)
                            {
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(260 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "$10K Game", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                            if (BT6HighlightOn == 1)
                            {
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(275 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "$100K Game", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                        }
                        // Four GreenBox masks frame the 1280 by 720 layout area. The top mask
                        // covers y -5000 to 0 and the bottom one 720 to 5720, both from x 0 to
                        // 5000. Drawn after the room, they hide room pieces that extend past the
                        // frame, such as the side panels. With TX 0.9 and WOS 64, the right mask
                        // begins at x 1216.
                        sbObject.Draw(GreenBox, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(5000 * TX * TTH)), Color.White);
                        // The bottom mask begins at layout y 720; at TX 1 with VOS 0 and TTH 1,
                        // that is pixel row 720, directly under the frame.
                        sbObject.Draw(GreenBox, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((720)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(5000 * TX * TTH)), Color.White);
                        // The left mask starts at x -5000, y -5000 and is 10000 high, reaching y
                        // 5000. It covers both left corners that the top and bottom masks leave
                        // open, since those start at x 0.
                        sbObject.Draw(GreenBox, new Rectangle((int)((((-5000)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(10000 * TX * TTH)), Color.White);
                        sbObject.Draw(GreenBox, new Rectangle((int)((((1280)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(10000 * TX * TTH)), Color.White);
                    }
                    // This block does not depend on FullRoomLoadTrigger. If both flags were 1, the
                    // VIP room would be drawn over the main room.
                    if (VipRoomLoadTrigger == 1)
                    {
                        // The VIP room is smaller. Its walls span +49 to +1400, with the top
                        // walls at 242..467 and the floor at 467..895, meeting edge to edge.
                        sbObject.Draw(FullRoomWallsTopTexture, new Rectangle((int)((((RoomHPos + 49)) * TX + WOS)), (int)((((RoomVPos + 242)) * TX + VOS)), (int)(1351 * TX), (int)(225 * TX)), Color.White);
                        // Only the top walls, floor and fixtures make up this room; there are no
                        // side panels, bottom walls or window. Beyond the floor only the black
                        // clear colour shows, unless the main-room block also drew this frame.
                        sbObject.Draw(FullRoomFloorTexture, new Rectangle((int)((((RoomHPos + 49)) * TX + WOS)), (int)((((RoomVPos + 467)) * TX + VOS)), (int)(1351 * TX), (int)(428 * TX)), Color.White);
                        // BlackBox starts at +268 and is 199 high, ending at +467 where the floor
                        // begins, so it stands on the top-wall band as it does in the main room.
                        sbObject.Draw(BlackBox, new Rectangle((int)((((RoomHPos + 220)) * TX + WOS)), (int)((((RoomVPos + 268)) * TX + VOS)), (int)(238 * TX), (int)(199 * TX)), Color.White);
                        // Doors 5 and 6 reuse the Door1 and Door2 textures at the smaller 119 by
                        // 199 size, placed by offsets added to the room position.
                        sbObject.Draw(Door1, new Rectangle((int)((((RoomHPos + Door5HPos)) * TX + WOS)), (int)((((RoomVPos + Door5VPos)) * TX + VOS)), (int)(119 * TX), (int)(199 * TX)), Color.White);
                        sbObject.Draw(Door2, new Rectangle((int)((((RoomHPos + Door6HPos)) * TX + WOS)), (int)((((RoomVPos + Door6VPos)) * TX + VOS)), (int)(119 * TX), (int)(199 * TX)), Color.White);
                        // The VIP table sits at +600, +450, 17 units above the floor line at +467.
                        // It switches to BacTableHL on any nonzero VipTableHighlightOn, as the
                        // main tables do.
                        if (VipTableHighlightOn == 0)
                        {
                            // At +600 the VIP table spans to +871, well inside the room's +49 to
                            // +1400 walls.
                            sbObject.Draw(BacTable2, new Rectangle((int)((((RoomHPos+600)) * TX + WOS)), (int)((((RoomVPos+450)) * TX + VOS)), (int)(271*TX), (int)(244 * TX)), Color.White);
                        }
                        else
                            sbObject.Draw(BacTableHL, new Rectangle((int)((((RoomHPos + 600)) * TX + WOS)), (int)((((RoomVPos + 450)) * TX + VOS)), (int)(271 * TX), (int)(244 * TX)), Color.White);

                        // As in the main room, the cursor ignores the room offset, and the HUD
                        // panel is drawn after it, so the cursor passes under the money display.
                        sbObject.Draw(MoveModeMouse, new Rectangle((int)((MoveModeMouseHPos * TX + WOS)), (int)((MoveModeMouseVPos * TX + VOS)), (int)(44 * TX), (int)(44 * TX)), Color.White);

                        


                            // The money panel and text repeat the main-room HUD at the same
                            // absolute spot, so switching rooms leaves the display in place.
                            sbObject.Draw(BackGTalk, new Rectangle((int)((((50)) * TX + WOS) * TTW), (int)((((50)) * TX + VOS) * TTH), (int)(500 * TX * TTW), (int)(100 * TX * TTH)), Color.White);
                            // Unlike the main-room call, each coordinate here is cast to int, so
                            // the text origin lands on whole units after scaling.
                            sbObject.DrawString(SFObject2, "$" + TotalMoney, new Vector2((int)((((75)) * TX + WOS) * TTW), (int)((((58)) * TX + VOS) * TTH)), Color.Green, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);

                            // The $1Mil label is positioned relative to the room: with the table
                            // at +600, the label at +772, +458 is 172 in and 8 down, so it moves
                            // with the table.
                            sbObject.DrawString(SFObject, "$1Mil", new Vector2((int)((RoomHPos + 772) * TX + WOS), (int)((RoomVPos + 458) * TX + VOS)), Color.Green, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            // VIP tooltips use the shared 65, 160 spot. The door panel is 260 wide
                            // and the table panel 275, the same as the $100K one.
                            if (VipRoomDoorHighlightOn == 1)
                            {
                                // The Main Room label uses the 260-wide panel, ending at x 325.
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(260 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "Main Room", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }
                            if (VipTableHighlightOn == 1)
                            {
                                // The $1Mil Game panel is 275 wide, ending at x 340.
                                sbObject.Draw(BackGTalk, new Rectangle((int)((((65)) * TX + WOS) * TTW), (int)((((160)) * TX + VOS) * TTH), (int)(275 * TX * TTW), (int)(70 * TX * TTH)), Color.White);
                                sbObject.DrawString(SFObject4, "$1Mil Game", new Vector2((int)((((80)) * TX + WOS) * TTW), (int)((((168)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                            }

                        // These are the same four masks as in the main room, drawn last in this
                        // block so they also cover any VIP piece outside the frame.
                        sbObject.Draw(GreenBox, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(5000 * TX * TTH)), Color.White);
                        sbObject.Draw(GreenBox, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((720)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(5000 * TX * TTH)), Color.White);
                        sbObject.Draw(GreenBox, new Rectangle((int)((((-5000)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(10000 * TX * TTH)), Color.White);
                        sbObject.Draw(GreenBox, new Rectangle((int)((((1280)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(10000 * TX * TTH)), Color.White);
                    }
                // The table view is not exclusive with the room blocks: if a room flag is also 1,
                // the room is drawn first and the table on top. The table's layout frame is 1680
                // by 945 units, 1.3125 times 1280 by 720 on each axis, and every piece here uses
                // absolute coordinates with TTW and TTH.
                if (TableGameOn == 1)
                {
                    // TableOverlay is drawn over TableFelt at the same full-frame rectangle, so
                    // the felt shows through the overlay's transparent areas.
                    sbObject.Draw(TableFelt, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1680 * TX * TTW), (int)(945 * TX * TTH)), Color.White);
                    sbObject.Draw(TableOverlay, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1680 * TX * TTW), (int)(945 * TX * TTH)), Color.White);
                    // The menu buttons stack down the right side: B from y 182, T 346, P 508, Deal
                    // 675 and Back 800. B ends at 349, so T, drawn later, covers its bottom 3
                    // units. Deal ends at 825, so Back covers Deal's lower 25 units.
                    sbObject.Draw(TMenuWhiteB, new Rectangle((int)((((967)) * TX + WOS) * TTW), (int)((((182)) * TX + VOS) * TTH), (int)(573 * TX * TTW), (int)(167 * TX * TTH)), Color.White);
                    // T at 982, P at 1038, Deal at 865 and Back at 940 give each button its own
                    // left edge. Deal is the widest at 818 and reaches x 1683, three units past
                    // the 1680 frame edge, which the right mask then covers.
                    sbObject.Draw(TMenuWhiteT, new Rectangle((int)((((982)) * TX + WOS) * TTW), (int)((((346)) * TX + VOS) * TTH), (int)(606 * TX * TTW), (int)(163 * TX * TTH)), Color.White);
                    sbObject.Draw(TMenuWhiteP, new Rectangle((int)((((1038)) * TX + WOS) * TTW), (int)((((508)) * TX + VOS) * TTH), (int)(598 * TX * TTW), (int)(161 * TX * TTH)), Color.White);
                    sbObject.Draw(TMenuWhiteDeal, new Rectangle((int)((((865)) * TX + WOS) * TTW), (int)((((675)) * TX + VOS) * TTH), (int)(818 * TX * TTW), (int)(150 * TX * TTH)), Color.White);
                    sbObject.Draw(TMenuWhiteBack, new Rectangle((int)((((940)) * TX + WOS) * TTW), (int)((((800)) * TX + VOS) * TTH), (int)(686 * TX * TTW), (int)(150 * TX * TTH)), Color.White);
                    // The selected entry is drawn two more times over its normal copy. With alpha
                    // blending, translucent pixels build up on each pass, so the selected button
                    // looks more solid, while fully opaque pixels do not change. SelectedTMenu 0
                    // is Deal, 1 is P, 2 is T, 3 is B and 4 is Back; any other value leaves every
                    // button plain.
                    if (SelectedTMenu == 0)
                    {
                        // Both extra Deal draws are written side by side here, matching the two
                        // separate extra draws for each other entry.
                        sbObject.Draw(TMenuWhiteDeal, new Rectangle((int)((((865)) * TX + WOS) * TTW), (int)((((675)) * TX + VOS) * TTH), (int)(818 * TX * TTW), (int)(150 * TX * TTH)), Color.White);                        sbObject.Draw(TMenuWhiteDeal, new Rectangle((int)((((865)) * TX + WOS) * TTW), (int)((((675)) * TX + VOS) * TTH), (int)(818 * TX * TTW), (int)(150 * TX * TTH)), Color.White);
                    }
                    if (SelectedTMenu == 1)
                    {
                        // Index 1 highlights P by drawing its texture twice more at the same 1038,
                        // 508 rectangle.
                        sbObject.Draw(TMenuWhiteP, new Rectangle((int)((((1038)) * TX + WOS) * TTW), (int)((((508)) * TX + VOS) * TTH), (int)(598 * TX * TTW), (int)(161 * TX * TTH)), Color.White);
                        sbObject.Draw(TMenuWhiteP, new Rectangle((int)((((1038)) * TX + WOS) * TTW), (int)((((508)) * TX + VOS) * TTH), (int)(598 * TX * TTW), (int)(161 * TX * TTH)), Color.White);
                    }
                    if (SelectedTMenu == 2)
                    {
                        // Index 2 highlights T and index 3 highlights B. Up to 3, a higher index
                        // means a higher button; Back, at index 4, lies below Deal.
                        sbObject.Draw(TMenuWhiteT, new Rectangle((int)((((982)) * TX + WOS) * TTW), (int)((((346)) * TX + VOS) * TTH), (int)(606 * TX * TTW), (int)(163 * TX * TTH)), Color.White);
                        sbObject.Draw(TMenuWhiteT, new Rectangle((int)((((982)) * TX + WOS) * TTW), (int)((((346)) * TX + VOS) * TTH), (int)(606 * TX * TTW), (int)(163 * TX * TTH)), Color.White);
                    }
                    if (SelectedTMenu == 3)
                    {
                        sbObject.Draw(TMenuWhiteB, new Rectangle((int)((((967)) * TX + WOS) * TTW), (int)((((182)) * TX + VOS) * TTH), (int)(573 * TX * TTW), (int)(167 * TX * TTH)), Color.White);
                        sbObject.Draw(TMenuWhiteB, new Rectangle((int)((((967)) * TX + WOS) * TTW), (int)((((182)) * TX + VOS) * TTH), (int)(573 * TX * TTW), (int)(167 * TX * TTH)), Color.White);
                    }
                    if (SelectedTMenu == 4)
                    {
                        sbObject.Draw(TMenuWhiteBack, new Rectangle((int)((((940)) * TX + WOS) * TTW), (int)((((800)) * TX + VOS) * TTH), (int)(686 * TX * TTW), (int)(150 * TX * TTH)), Color.White);
                        sbObject.Draw(TMenuWhiteBack, new Rectangle((int)((((940)) * TX + WOS) * TTW), (int)((((800)) * TX + VOS) * TTH), (int)(686 * TX * TTW), (int)(150 * TX * TTH)), Color.White);
                    }
                    // Outlines come after the buttons and any selection layers, so their edges
                    // stay on top. The main outline spans y 169 to 690 and x 958 to 1649,
                    // enclosing B, T and P (182 to 669).
                    sbObject.Draw(TMenuOutline, new Rectangle((int)((((958)) * TX + WOS) * TTW), (int)((((169)) * TX + VOS) * TTH), (int)(691 * TX * TTW), (int)(521 * TX * TTH)), Color.White);
                    // The Deal and Back outlines reuse their buttons' rectangles exactly, so they
                    // frame the buttons however the selection layers changed their look.
                    sbObject.Draw(TMenuOutlineDeal, new Rectangle((int)((((865)) * TX + WOS) * TTW), (int)((((675)) * TX + VOS) * TTH), (int)(818 * TX * TTW), (int)(150 * TX * TTH)), Color.White);
                    sbObject.Draw(TMenuOutlineBack, new Rectangle((int)((((940)) * TX + WOS) * TTW), (int)((((800)) * TX + VOS) * TTH), (int)(686 * TX * TTW), (int)(150 * TX * TTH)), Color.White);
                    // Each card slot maps a value of 1 to 13 to one of 13 textures by exact
                    // comparison, so 0 or any value above 13 draws nothing in that slot. Each slot
                    // has its own texture set and size; D1 cards are 300 by 194 at D1TC_HPos,
                    // D1TC_VPos.
                    if (D1TCard == 1)
                        sbObject.Draw(D1_1, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    // The chain continues up to 13 without else. A slot holds one value at a time,
                    // so at most one of its 13 textures draws per frame.
                    if (D1TCard == 2)
                        sbObject.Draw(D1_2, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 3)
                        sbObject.Draw(D1_3, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 4)
                        sbObject.Draw(D1_4, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 5)
                        sbObject.Draw(D1_5, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 6)
                        sbObject.Draw(D1_6, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 7)
                        sbObject.Draw(D1_7, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 8)
                        sbObject.Draw(D1_8, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 9)
                        sbObject.Draw(D1_9, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 10)
                        sbObject.Draw(D1_10, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 11)
                        sbObject.Draw(D1_11, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 12)
                        sbObject.Draw(D1_12, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D1TCard == 13)
                        sbObject.Draw(D1_13, new Rectangle((int)((((D1TC_HPos)) * TX + WOS) * TTW), (int)((((D1TC_VPos)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    // D2 uses its own textures at 270 by 194; only its size, textures and position
                    // fields differ from D1.
                    if (D2TCard == 1)
                        sbObject.Draw(D2_1, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 2)
                        sbObject.Draw(D2_2, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 3)
                        sbObject.Draw(D2_3, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 4)
                        sbObject.Draw(D2_4, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 5)
                        sbObject.Draw(D2_5, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 6)
                        sbObject.Draw(D2_6, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 7)
                        sbObject.Draw(D2_7, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 8)
                        sbObject.Draw(D2_8, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 9)
                        sbObject.Draw(D2_9, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 10)
                        sbObject.Draw(D2_10, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 11)
                        sbObject.Draw(D2_11, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 12)
                        sbObject.Draw(D2_12, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    if (D2TCard == 13)
                        sbObject.Draw(D2_13, new Rectangle((int)((((D2TC_HPos)) * TX + WOS) * TTW), (int)((((D2TC_VPos)) * TX + VOS) * TTH), (int)(270 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    // The banker's third card has three outcomes. BankerIsBent 0 draws the plain
                    // D3 texture; 1 with BankerBendOn 0 draws the DTBent set below; 1 with
                    // BankerBendOn 1 draws nothing here, leaving the card to the bend overlay
                    // further down. Any other BankerIsBent value also draws nothing.
                    if (BankerIsBent == 0)
                    {
                        // Plain D3 cards are 235 by 194, narrower than the first two banker cards
                        // at 300 and 270.
                        if (D3TCard == 1)
                            sbObject.Draw(D3_1, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 2)
                            sbObject.Draw(D3_2, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 3)
                            sbObject.Draw(D3_3, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 4)
                            sbObject.Draw(D3_4, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 5)
                            sbObject.Draw(D3_5, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 6)
                            sbObject.Draw(D3_6, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 7)
                            sbObject.Draw(D3_7, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 8)
                            sbObject.Draw(D3_8, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 9)
                            sbObject.Draw(D3_9, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 10)
                            sbObject.Draw(D3_10, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 11)
                            sbObject.Draw(D3_11, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 12)
                            sbObject.Draw(D3_12, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 13)
                            sbObject.Draw(D3_13, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    }
                    // This branch uses the same 235 by 194 rectangle as the plain card, so
                    // swapping to the bent textures keeps the card in place.
                    if (BankerIsBent == 1 && BankerBendOn == 0)
                    {
                        // The DTBent names run Ace, Two and so on up to King in the order of
                        // values 1 to 13, so value 1 draws the ace texture and 11 to 13 draw the
                        // jack, queen and king.
                        if (D3TCard == 1)
                            sbObject.Draw(DTBentAce, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 2)
                            sbObject.Draw(DTBentTwo, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 3)
                            sbObject.Draw(DTBentThree, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 4)
                            sbObject.Draw(DTBentFour, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 5)
                            sbObject.Draw(DTBentFive, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 6)
                            sbObject.Draw(DTBentSix, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 7)
                            sbObject.Draw(DTBentSeven, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 8)
                            sbObject.Draw(DTBentEight, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 9)
                            sbObject.Draw(DTBentNine, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 10)
                            sbObject.Draw(DTBentTen, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 11)
                            sbObject.Draw(DTBentJack, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 12)
                            sbObject.Draw(DTBentQueen, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                        if (D3TCard == 13)
                            sbObject.Draw(DTBentKing, new Rectangle((int)((((D3TC_HPos)) * TX + WOS) * TTW), (int)((((D3TC_VPos)) * TX + VOS) * TTH), (int)(235 * TX * TTW), (int)(194 * TX * TTH)), Color.White);
                    }
                    // Player cards are larger: P1 is 380 by 275, P2 345 by 276 and P3 292 by 259,
                    // each at its own position fields.
                    if (P1TCard == 1)
                        sbObject.Draw(P1_1, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 2)
                        sbObject.Draw(P1_2, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 3)
                        sbObject.Draw(P1_3, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 4)
                        sbObject.Draw(P1_4, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 5)
                        sbObject.Draw(P1_5, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 6)
                        sbObject.Draw(P1_6, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 7)
                        sbObject.Draw(P1_7, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 8)
                        sbObject.Draw(P1_8, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 9)
                        sbObject.Draw(P1_9, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 10)
                        sbObject.Draw(P1_10, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 11)
                        sbObject.Draw(P1_11, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 12)
                        sbObject.Draw(P1_12, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    if (P1TCard == 13)
                        sbObject.Draw(P1_13, new Rectangle((int)((((P1TC_HPos)) * TX + WOS) * TTW), (int)((((P1TC_VPos)) * TX + VOS) * TTH), (int)(380 * TX * TTW), (int)(275 * TX * TTH)), Color.White);
                    // P2 is drawn after P1, so wherever their two rectangles overlap, P2 covers
                    // P1.
                    if (P2TCard == 1)
                        sbObject.Draw(P2_1, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 2)
                        sbObject.Draw(P2_2, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 3)
                        sbObject.Draw(P2_3, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 4)
                        sbObject.Draw(P2_4, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 5)
                        sbObject.Draw(P2_5, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 6)
                        sbObject.Draw(P2_6, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 7)
                        sbObject.Draw(P2_7, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 8)
                        sbObject.Draw(P2_8, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 9)
                        sbObject.Draw(P2_9, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 10)
                        sbObject.Draw(P2_10, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 11)
                        sbObject.Draw(P2_11, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 12)
                        sbObject.Draw(P2_12, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    if (P2TCard == 13)
                        sbObject.Draw(P2_13, new Rectangle((int)((((P2TC_HPos)) * TX + WOS) * TTW), (int)((((P2TC_VPos)) * TX + VOS) * TTH), (int)(345 * TX * TTW), (int)(276 * TX * TTH)), Color.White);
                    // The player's third card follows the banker's three-way rule, using
                    // PlayerIsBent and PlayerBendOn. With both at 1, the table slot stays empty
                    // and the card appears only in the overlay.
                    if (PlayerIsBent == 0)
                    {
                        // Plain P3 textures are 292 by 259; the bend overlay also reads P3TCard to
                        // choose its player card.
                        if (P3TCard == 1)
                            sbObject.Draw(P3_1, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 2)
                            sbObject.Draw(P3_2, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 3)
                            sbObject.Draw(P3_3, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 4)
                            sbObject.Draw(P3_4, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 5)
                            sbObject.Draw(P3_5, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 6)
                            sbObject.Draw(P3_6, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 7)
                            sbObject.Draw(P3_7, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 8)
                            sbObject.Draw(P3_8, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 9)
                            sbObject.Draw(P3_9, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 10)
                            sbObject.Draw(P3_10, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 11)
                            sbObject.Draw(P3_11, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 12)
                            sbObject.Draw(P3_12, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 13)
                            sbObject.Draw(P3_13, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                    }
                    // PTBent textures take the same 292 by 259 rectangle as the plain P3 card.
                    if (PlayerIsBent == 1 && PlayerBendOn == 0)
                    {
                        if (P3TCard == 1)
                            sbObject.Draw(PTBentAce, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 2)
                            sbObject.Draw(PTBentTwo, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 3)
                            sbObject.Draw(PTBentThree, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 4)
                            sbObject.Draw(PTBentFour, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 5)
                            sbObject.Draw(PTBentFive, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 6)
                            sbObject.Draw(PTBentSix, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 7)
                            sbObject.Draw(PTBentSeven, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 8)
                            sbObject.Draw(PTBentEight, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 9)
                            sbObject.Draw(PTBentNine, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 10)
                            sbObject.Draw(PTBentTen, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 11)
                            sbObject.Draw(PTBentJack, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 12)
                            sbObject.Draw(PTBentQueen, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                        if (P3TCard == 13)
                            sbObject.Draw(PTBentKing, new Rectangle((int)((((P3TC_HPos)) * TX + WOS) * TTW), (int)((((P3TC_VPos)) * TX + VOS) * TTH), (int)(292 * TX * TTW), (int)(259 * TX * TTH)), Color.White);
                    }
                    // The score bar's white fill and then its outline share one rectangle, 313 to
                    // 1475 across and 32 to 223 down.
                    sbObject.Draw(ScoreBarWhite, new Rectangle((int)((((313)) * TX + WOS) * TTW), (int)((((32)) * TX + VOS) * TTH), (int)(1162 * TX * TTW), (int)(191 * TX * TTH)), Color.White);
                    // The outline is drawn after the fill at the same rectangle, so the fill shows
                    // only through the outline's transparent area.
                    sbObject.Draw(ScoreBarOutline, new Rectangle((int)((((313)) * TX + WOS) * TTW), (int)((((32)) * TX + VOS) * TTH), (int)(1162 * TX * TTW), (int)(191 * TX * TTH)), Color.White);
                    // Money on the table screen is drawn in black with SFObject5 at 575, 58, on
                    // top of the score bar, again with default ToString formatting.
                    sbObject.DrawString(SFObject5, "$" + TotalMoney, new Vector2((int)((((575)) * TX + WOS) * TTW), (int)((((58)) * TX + VOS) * TTH)), Color.Black, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    // Scores are converted with ToString and drawn in white, the player score at
                    // 1015, 550 and the banker score at 950, 225. Both come after the cards, so
                    // they stay visible over them.
                    sbObject.DrawString(SFObject3, (PlayerScore).ToString(), new Vector2((int)((((1015)) * TX + WOS) * TTW), (int)((((550)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    sbObject.DrawString(SFObject3, (BankerScore).ToString(), new Vector2((int)((((950)) * TX + WOS) * TTW), (int)((((225)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);

                    // Result banners share one area from 500, 405 and reuse the BendThisNow
                    // texture as their backdrop. The four flags are independent, so if several are
                    // 1 the later ones cover the earlier: Player, then Banker, then Tie, then
                    // Place A Bet on top.
                    if (PlayerWinOn == 1)
                    {
                        // The Player and Banker banners share the 515 by 100 panel from 500, 405,
                        // reaching 1015 across and 505 down.
                        sbObject.Draw(BendThisNow, new Rectangle((int)((((500)) * TX + WOS) * TTW), (int)((((405)) * TX + VOS) * TTH), (int)(515 * TX * TTW), (int)(100 * TX * TTH)), Color.White);
                        // Banner text starts 55 units right of the panel's left edge and 5 below
                        // its top.
                        sbObject.DrawString(SFObject3, "Player Win", new Vector2((int)((((555)) * TX + WOS) * TTW), (int)((((410)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    }

                    if (BankerWinOn == 1)
                    {
                        sbObject.Draw(BendThisNow, new Rectangle((int)((((500)) * TX + WOS) * TTW), (int)((((405)) * TX + VOS) * TTH), (int)(515 * TX * TTW), (int)(100 * TX * TTH)), Color.White);
                        sbObject.DrawString(SFObject3, "Banker Win", new Vector2((int)((((555)) * TX + WOS) * TTW), (int)((((410)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    }

                    // The Tie panel is narrower, 400 wide from 555, so it ends at 955 where the
                    // others end at 1015. Both are centred near x 756.
                    if (TieWinOn == 1)
                    {
                        // The Tie text begins at 600, 45 units inside its narrower panel.
                        sbObject.Draw(BendThisNow, new Rectangle((int)((((555)) * TX + WOS) * TTW), (int)((((405)) * TX + VOS) * TTH), (int)(400 * TX * TTW), (int)(100 * TX * TTH)), Color.White);
                        sbObject.DrawString(SFObject3, "Tie Win", new Vector2((int)((((600)) * TX + WOS) * TTW), (int)((((410)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    }

                    // The Place A Bet text starts at 535 instead of 555, 20 units further left
                    // than the Player and Banker labels.
                    if (PlaceBetOn == 1)
                    {
                        sbObject.Draw(BendThisNow, new Rectangle((int)((((500)) * TX + WOS) * TTW), (int)((((405)) * TX + VOS) * TTH), (int)(515 * TX * TTW), (int)(100 * TX * TTH)), Color.White);
                        sbObject.DrawString(SFObject3, "Place A Bet", new Vector2((int)((((535)) * TX + WOS) * TTW), (int)((((410)) * TX + VOS) * TTH)), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    }

                    // Banker chips show when a bet is held (BChips above 0) or while
                    // TurnMoveChipsOn and BankerWinOn are both 1, so a moving chip can appear even
                    // with BChips at 0. A single chip is drawn first at BChipsHPos, BChipsVPos,
                    // then the stack.
                    if (BChips > 0 || (TurnMoveChipsOn == 1 && BankerWinOn == 1))
                    {
                        // The chip texture comes from ChipSize by exact match against 5, 20, 100,
                        // 1000, 10000, 100000 and 1000000. The chip is 159 by 159, and its
                        // position fields are set outside this method.
                        if (ChipSize == 5)
                            sbObject.Draw(Chip5, new Rectangle((int)((((BChipsHPos)) * TX + WOS) * TTW), (int)((((BChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 20)
                            sbObject.Draw(Chip20, new Rectangle((int)((((BChipsHPos)) * TX + WOS) * TTW), (int)((((BChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 100)
                            sbObject.Draw(Chip100, new Rectangle((int)((((BChipsHPos)) * TX + WOS) * TTW), (int)((((BChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 1000)
                            sbObject.Draw(Chip1000, new Rectangle((int)((((BChipsHPos)) * TX + WOS) * TTW), (int)((((BChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 10000)
                            sbObject.Draw(Chip10K, new Rectangle((int)((((BChipsHPos)) * TX + WOS) * TTW), (int)((((BChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 100000)
                            sbObject.Draw(Chip100K, new Rectangle((int)((((BChipsHPos)) * TX + WOS) * TTW), (int)((((BChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        // The largest value matched is 1000000; a ChipSize between or beyond the
                        // listed values draws no single chip.
                        if (ChipSize == 1000000)
                            sbObject.Draw(Chip1Mil, new Rectangle((int)((((BChipsHPos)) * TX + WOS) * TTW), (int)((((BChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        // The stack is drawn only when BChips is positive, and after the single
                        // chip, so stacked chips cover the single chip where they overlap.
                        if (BChips > 0)
                        {
                            // The chip count is BChips / ChipSize; if these are integers, the
                            // division drops the remainder, so 50 / 20 draws 2 chips. Each chip
                            // sits 10 units higher than the one before: 60 / 20 gives 3 chips at y
                            // 185, 175 and 165, all at x 1378.
                            for (int index = 0; index < BChips / ChipSize; index++)
                            {
                                // ChipSize is tested inside every iteration, so an unlisted
                                // ChipSize runs the loop without drawing anything. Later chips
                                // cover earlier ones, so the top chip is the last drawn.
                                if (ChipSize == 5)
                                    sbObject.Draw(Chip5, new Rectangle((int)((((1378)) * TX + WOS) * TTW), (int)((((185 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 20)
                                    sbObject.Draw(Chip20, new Rectangle((int)((((1378)) * TX + WOS) * TTW), (int)((((185 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 100)
                                    sbObject.Draw(Chip100, new Rectangle((int)((((1378)) * TX + WOS) * TTW), (int)((((185 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 1000)
                                    sbObject.Draw(Chip1000, new Rectangle((int)((((1378)) * TX + WOS) * TTW), (int)((((185 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 10000)
                                    sbObject.Draw(Chip10K, new Rectangle((int)((((1378)) * TX + WOS) * TTW), (int)((((185 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 100000)
                                    sbObject.Draw(Chip100K, new Rectangle((int)((((1378)) * TX + WOS) * TTW), (int)((((185 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                // Stacked chips are the same 159 by 159 as the single chip, so
                                // with 10-unit steps, successive chips overlap by 149 units.
                                if (ChipSize == 1000000)
                                    sbObject.Draw(Chip1Mil, new Rectangle((int)((((1378)) * TX + WOS) * TTW), (int)((((185 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                            }
                        }
                    }
                    // Tie follows the Banker pattern: its single chip's texture is chosen from
                    // ChipSize too, so an unlisted ChipSize draws that chip as nothing.
                    if (TChips > 0 || (TurnMoveChipsOn == 1 && TieWinOn == 1))
                    {
                        if (ChipSize == 5)
                            sbObject.Draw(Chip5, new Rectangle((int)((((TChipsHPos)) * TX + WOS) * TTW), (int)((((TChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 20)
                            sbObject.Draw(Chip20, new Rectangle((int)((((TChipsHPos)) * TX + WOS) * TTW), (int)((((TChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 100)
                            sbObject.Draw(Chip100, new Rectangle((int)((((TChipsHPos)) * TX + WOS) * TTW), (int)((((TChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 1000)
                            sbObject.Draw(Chip1000, new Rectangle((int)((((TChipsHPos)) * TX + WOS) * TTW), (int)((((TChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 10000)
                            sbObject.Draw(Chip10K, new Rectangle((int)((((TChipsHPos)) * TX + WOS) * TTW), (int)((((TChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 100000)
                            sbObject.Draw(Chip100K, new Rectangle((int)((((TChipsHPos)) * TX + WOS) * TTW), (int)((((TChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 1000000)
                            sbObject.Draw(Chip1Mil, new Rectangle((int)((((TChipsHPos)) * TX + WOS) * TTW), (int)((((TChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (TChips > 0)
                        {
                            // The tie stack starts at 1427, 348 and climbs 10 units per chip:
                            // TChips 300 with ChipSize 100 puts three chips at y 348, 338 and 328.
                            for (int index = 0; index < TChips / ChipSize; index++)
                            {
                                if (ChipSize == 5)
                                    sbObject.Draw(Chip5, new Rectangle((int)((((1427)) * TX + WOS) * TTW), (int)((((348 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 20)
                                    sbObject.Draw(Chip20, new Rectangle((int)((((1427)) * TX + WOS) * TTW), (int)((((348 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 100)
                                    sbObject.Draw(Chip100, new Rectangle((int)((((1427)) * TX + WOS) * TTW), (int)((((348 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 1000)
                                    sbObject.Draw(Chip1000, new Rectangle((int)((((1427)) * TX + WOS) * TTW), (int)((((348 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 10000)
                                    sbObject.Draw(Chip10K, new Rectangle((int)((((1427)) * TX + WOS) * TTW), (int)((((348 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 100000)
                                    sbObject.Draw(Chip100K, new Rectangle((int)((((1427)) * TX + WOS) * TTW), (int)((((348 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 1000000)
                                    sbObject.Draw(Chip1Mil, new Rectangle((int)((((1427)) * TX + WOS) * TTW), (int)((((348 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                            }
                        }
                    }
                    // Player chips follow the same two-part pattern, tied to PChips and
                    // PlayerWinOn.
                    if (PChips > 0 || (TurnMoveChipsOn == 1 && PlayerWinOn == 1))
                    {
                        if (ChipSize == 5)
                            sbObject.Draw(Chip5, new Rectangle((int)((((PChipsHPos)) * TX + WOS) * TTW), (int)((((PChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 20)
                            sbObject.Draw(Chip20, new Rectangle((int)((((PChipsHPos)) * TX + WOS) * TTW), (int)((((PChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 100)
                            sbObject.Draw(Chip100, new Rectangle((int)((((PChipsHPos)) * TX + WOS) * TTW), (int)((((PChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 1000)
                            sbObject.Draw(Chip1000, new Rectangle((int)((((PChipsHPos)) * TX + WOS) * TTW), (int)((((PChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 10000)
                            sbObject.Draw(Chip10K, new Rectangle((int)((((PChipsHPos)) * TX + WOS) * TTW), (int)((((PChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 100000)
                            sbObject.Draw(Chip100K, new Rectangle((int)((((PChipsHPos)) * TX + WOS) * TTW), (int)((((PChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        if (ChipSize == 1000000)
                            sbObject.Draw(Chip1Mil, new Rectangle((int)((((PChipsHPos)) * TX + WOS) * TTW), (int)((((PChipsVPos)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                        // As with the banker, the stack is skipped when PChips is 0, even while
                        // the single chip shows for a player win.
                        if (PChips > 0)
                        {
                            // The player stack starts at 1473, 507: PChips 25 with ChipSize 5
                            // draws five chips at y 507, 497, 487, 477 and 467. The three stacks'
                            // x positions step right (1378, 1427, 1473) as their base y positions
                            // step down (185, 348, 507).
                            for (int index = 0; index < PChips / ChipSize; index++)
                            {
                                // If the values are integers, PChips 3 with ChipSize 5 gives a
                                // count of 0, so no stacked chip draws even though the single chip
                                // above does.
                                if (ChipSize == 5)
                                    sbObject.Draw(Chip5, new Rectangle((int)((((1473)) * TX + WOS) * TTW), (int)((((507 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 20)
                                    sbObject.Draw(Chip20, new Rectangle((int)((((1473)) * TX + WOS) * TTW), (int)((((507 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 100)
                                    sbObject.Draw(Chip100, new Rectangle((int)((((1473)) * TX + WOS) * TTW), (int)((((507 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 1000)
                                    sbObject.Draw(Chip1000, new Rectangle((int)((((1473)) * TX + WOS) * TTW), (int)((((507 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 10000)
                                    sbObject.Draw(Chip10K, new Rectangle((int)((((1473)) * TX + WOS) * TTW), (int)((((507 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 100000)
                                    sbObject.Draw(Chip100K, new Rectangle((int)((((1473)) * TX + WOS) * TTW), (int)((((507 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White);
                                if (ChipSize == 1000000)
                                    sbObject.Draw(Chip1Mil, new Rectangle((int)((((1473)) * TX + WOS) * TTW), (int)((((507 - index * 10)) * TX + VOS) * TTH), (int)(159 * TX * TTW), (int)(159 * TX * TTH)), Color.White); 
                            }
                        }
                    }

                    // The bend overlay covers the middle of the table, 508 to 923 across and 204
                    // to 758 down, and is drawn after the chips and banners so it sits over them.
                    // Inside it, the card image uses a fixed 288 by 384 rectangle at 570, 288.
                    if (BendThisNowOn == 1)
                    {
                        // BendThisNow serves here as the overlay backdrop at 415 by 554, the same
                        // texture the result banners stretch to 515 by 100.
                        sbObject.Draw(BendThisNow, new Rectangle((int)((((508)) * TX + WOS) * TTW), (int)((((204)) * TX + VOS) * TTH), (int)(415 * TX * TTW), (int)(554 * TX * TTH)), Color.White);

                        // PlayerBendOn shows the player's third card, and CurrRegCard picks which
                        // layers are drawn at the shared rectangle.
                        if (PlayerBendOn == 1)
                        {
                            // For CurrRegCard below 5, including negative values, the bent face of
                            // P3TCard is drawn first. For 0 to 3 a RegCard image is then drawn
                            // over it; for 4 the bent face is left alone.
                            if (CurrRegCard < 5)
                            {
                                // BentAce to BentKing follow values 1 to 13. P3TCard 0 draws no
                                // bent face, and a RegCard layer may still draw over the empty
                                // spot.
                                if (P3TCard == 1)
                                    sbObject.Draw(BentAce, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 2)
                                    sbObject.Draw(BentTwo, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 3)
                                    sbObject.Draw(BentThree, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 4)
                                    sbObject.Draw(BentFour, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 5)
                                    sbObject.Draw(BentFive, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 6)
                                    sbObject.Draw(BentSix, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 7)
                                    sbObject.Draw(BentSeven, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 8)
                                    sbObject.Draw(BentEight, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 9)
                                    sbObject.Draw(BentNine, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 10)
                                    sbObject.Draw(BentTen, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 11)
                                    sbObject.Draw(BentJack, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 12)
                                    sbObject.Draw(BentQueen, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 13)
                                    sbObject.Draw(BentKing, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                            }
                            // CurrRegCard 0 gives RegCard1, and so on up to 3, which gives
                            // RegCard4. Each is drawn after the bent face at the same rectangle,
                            // so it covers that face wherever RegCard is opaque.
                            if (CurrRegCard == 0)
                                sbObject.Draw(RegCard1, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                            if (CurrRegCard == 1)
                                sbObject.Draw(RegCard2, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                            if (CurrRegCard == 2)
                                sbObject.Draw(RegCard3, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                            if (CurrRegCard == 3)
                                sbObject.Draw(RegCard4, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);

                            // CurrRegCard 5 swaps in the TopBent textures and draws no RegCard.
                            // Values above 5 draw no card image at all, leaving only the
                            // BendThisNow panel.
                            if (CurrRegCard == 5)
                            {
                                // TopBent textures are selected with the same 1 to 13 mapping and
                                // rectangle as the bent face.
                                if (P3TCard == 1)
                                    sbObject.Draw(TopBentAce, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 2)
                                    sbObject.Draw(TopBentTwo, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 3)
                                    sbObject.Draw(TopBentThree, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 4)
                                    sbObject.Draw(TopBentFour, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 5)
                                    sbObject.Draw(TopBentFive, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 6)
                                    sbObject.Draw(TopBentSix, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 7)
                                    sbObject.Draw(TopBentSeven, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 8)
                                    sbObject.Draw(TopBentEight, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 9)
                                    sbObject.Draw(TopBentNine, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 10)
                                    sbObject.Draw(TopBentTen, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 11)
                                    sbObject.Draw(TopBentJack, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 12)
                                    sbObject.Draw(TopBentQueen, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (P3TCard == 13)
                                    sbObject.Draw(TopBentKing, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                            }

                        }
                        // The banker overlay repeats the player's layering with D3TCard and the
                        // same rectangle. If PlayerBendOn and BankerBendOn were both 1, the banker
                        // card would be drawn over the player card in the same place.
                        if (BankerBendOn == 1)
                        {
                            if (CurrRegCard < 5)
                            {
                                // The banker chain reads D3TCard but reuses the player's Bent
                                // textures, so both sides show the same artwork for a given value.
                                if (D3TCard == 1)
                                    sbObject.Draw(BentAce, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 2)
                                    sbObject.Draw(BentTwo, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 3)
                                    sbObject.Draw(BentThree, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 4)
                                    sbObject.Draw(BentFour, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 5)
                                    sbObject.Draw(BentFive, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 6)
                                    sbObject.Draw(BentSix, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 7)
                                    sbObject.Draw(BentSeven, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 8)
                                    sbObject.Draw(BentEight, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 9)
                                    sbObject.Draw(BentNine, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 10)
                                    sbObject.Draw(BentTen, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 11)
                                    sbObject.Draw(BentJack, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 12)
                                    sbObject.Draw(BentQueen, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 13)
                                    sbObject.Draw(BentKing, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                            }
                            if (CurrRegCard == 0)
                                sbObject.Draw(RegCard1, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                            if (CurrRegCard == 1)
                                sbObject.Draw(RegCard2, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                            if (CurrRegCard == 2)
                                sbObject.Draw(RegCard3, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                            if (CurrRegCard == 3)
                                sbObject.Draw(RegCard4, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);

                            if (CurrRegCard == 5)
                            {
                                // The banker's TopBent artwork is likewise shared with the
                                // player's set.
                                if (D3TCard == 1)
                                    sbObject.Draw(TopBentAce, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 2)
                                    sbObject.Draw(TopBentTwo, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 3)
                                    sbObject.Draw(TopBentThree, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 4)
                                    sbObject.Draw(TopBentFour, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 5)
                                    sbObject.Draw(TopBentFive, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 6)
                                    sbObject.Draw(TopBentSix, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 7)
                                    sbObject.Draw(TopBentSeven, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 8)
                                    sbObject.Draw(TopBentEight, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 9)
                                    sbObject.Draw(TopBentNine, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 10)
                                    sbObject.Draw(TopBentTen, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 11)
                                    sbObject.Draw(TopBentJack, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 12)
                                    sbObject.Draw(TopBentQueen, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                                if (D3TCard == 13)
                                    sbObject.Draw(TopBentKing, new Rectangle((int)((((570)) * TX + WOS) * TTW), (int)((((288)) * TX + VOS) * TTH), (int)(288 * TX * TTW), (int)(384 * TX * TTH)), Color.White);
                            }
                        }
                    }
                    // Button captions come after the bend overlay and chips, in black, so they
                    // stay visible on the buttons. Banker, Tie and Player sit on the B, T and P
                    // buttons, Go on Deal and Leave Table on Back.
                    sbObject.DrawString(SFObject3, "Banker", new Vector2((int)((((1100)) * TX + WOS) * TTW), (int)((((245)) * TX + VOS) * TTH)), Color.Black, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    sbObject.DrawString(SFObject3, "Tie", new Vector2((int)((((1180)) * TX + WOS) * TTW), (int)((((410)) * TX + VOS) * TTH)), Color.Black, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    sbObject.DrawString(SFObject3, "Player", new Vector2((int)((((1200)) * TX + WOS) * TTW), (int)((((569)) * TX + VOS) * TTH)), Color.Black, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    sbObject.DrawString(SFObject3, "Go", new Vector2((int)((((1290)) * TX + WOS) * TTW), (int)((((700)) * TX + VOS) * TTH)), Color.Black, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    sbObject.DrawString(SFObject3, "Leave Table", new Vector2((int)((((1080)) * TX + WOS) * TTW), (int)((((825)) * TX + VOS) * TTH)), Color.Black, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                    // The table masks use the 1680 by 945 frame: the bottom mask starts at y 945
                    // and the right one at x 1680, so the table is clipped at a larger edge than
                    // the rooms.
                    sbObject.Draw(GreenBox, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(5000 * TX * TTH)), Color.White);
                    sbObject.Draw(GreenBox, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((945)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(5000 * TX * TTH)), Color.White);
                    sbObject.Draw(GreenBox, new Rectangle((int)((((-5000)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(10000 * TX * TTH)), Color.White);
                    sbObject.Draw(GreenBox, new Rectangle((int)((((1680)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(10000 * TX * TTH)), Color.White);
                }
                // Any positive ErrorMSG draws the AvaTexts entry at that index across the frame,
                // over the rooms and table. The array needs an entry at every positive value used;
                // index 0 is never drawn here, because only positive values pass this test.
                if (ErrorMSG > 0)
                {
                    // The error image spans 1280 by 720 even though the table frame is 1680 by
                    // 945, so over the table it covers only the upper-left part of the table
                    // layout.
                    sbObject.Draw(AvaTexts[ErrorMSG], new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);
                }
                // The main screen shows when MainScreenOn is 1 or when LastLevel is 10; either
                // condition alone is enough. It comes after the rooms, table and error image, so
                // when active it covers them all.
                if (MainScreenOn == 1 || LastLevel == 10)
                {
                    // Three background layers, each drawn twice at separate horizontal positions,
                    // go back to front: L3, then L2, then L1. The two 1280-wide copies per layer
                    // use independent position fields, so they can stand side by side across the
                    // frame.
                    sbObject.Draw(BackgroundL3, new Rectangle((int)((((StarBackL3HPos)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);
                    // StarBackL6HPos places the second copy of BackgroundL3; likewise, L5 places
                    // the second BackgroundL2 and L4 the second BackgroundL1.
                    sbObject.Draw(BackgroundL3, new Rectangle((int)((((StarBackL6HPos)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);
                    sbObject.Draw(BackgroundL2, new Rectangle((int)((((StarBackL2HPos)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);
                    sbObject.Draw(BackgroundL2, new Rectangle((int)((((StarBackL5HPos)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);
                    sbObject.Draw(BackgroundL1, new Rectangle((int)((((StarBackL1HPos)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);
                    sbObject.Draw(BackgroundL1, new Rectangle((int)((((StarBackL4HPos)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);
                    // MainScreen covers the whole frame after the background layers, so they show
                    // only through its transparent areas.
                    sbObject.Draw(MainScreen, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((0)) * TX + VOS) * TTH), (int)(1280 * TX * TTW), (int)(720 * TX * TTH)), Color.White);

                    // Each menu item is placed at its position minus 75 across and minus 120 down,
                    // with a width and height taken from fields rather than constants. Example:
                    // StartHPos 640 and StartVPos 400 draw Start from 565, 280 in layout units.
                    // SSStartOn, SSOptionsOn and SSExitOn are independent, so any mix can show.
                    if (SSStartOn == 1)
                    {
                        // Start's size comes from StartWide and StartHeight, scaled by TX and by
                        // TTW or TTH like any fixed size, so changing those fields grows or
                        // shrinks the item.
                        sbObject.Draw(Start, new Rectangle((int)((((StartHPos - 75)) * TX + WOS) * TTW), (int)((((StartVPos - 120)) * TX + VOS) * TTH), (int)(StartWide * TX * TTW), (int)(StartHeight * TX * TTH)), Color.White);
                    }
                    if (SSOptionsOn == 1)
                    {
                        sbObject.Draw(Options, new Rectangle((int)((((OptionsHPos - 75)) * TX + WOS) * TTW), (int)((((OptionsVPos - 120)) * TX + VOS) * TTH), (int)(OptionsWide * TX * TTW), (int)(OptionsHeight * TX * TTH)), Color.White);
                    }
                    if (SSExitOn == 1)
                    {
                        // Exit uses the ExitForMainMenu texture with the same minus-75, minus-120
                        // placement.
                        sbObject.Draw(ExitForMainMenu, new Rectangle((int)((((ExitHPos - 75)) * TX + WOS) * TTW), (int)((((ExitVPos - 120)) * TX + VOS) * TTH), (int)(ExitWide * TX * TTW), (int)(ExitHeight * TX * TTH)), Color.White);
                    }
                    // The same 1280 by 720 masks close the main screen, so background copies
                    // outside the frame stay hidden.
                    sbObject.Draw(GreenBox, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(5000 * TX * TTH)), Color.White);
                    sbObject.Draw(GreenBox, new Rectangle((int)((((0)) * TX + WOS) * TTW), (int)((((720)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(5000 * TX * TTH)), Color.White);
                    sbObject.Draw(GreenBox, new Rectangle((int)((((-5000)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(10000 * TX * TTH)), Color.White);
                    sbObject.Draw(GreenBox, new Rectangle((int)((((1280)) * TX + WOS) * TTW), (int)((((-5000)) * TX + VOS) * TTH), (int)(5000 * TX * TTW), (int)(10000 * TX * TTH)), Color.White);
                }
                // The options menu is drawn after the main screen and game layers, so it appears
                // over whichever of them is active. Its panel spans 280 to 1000 across and 10 to
                // 710 down, leaving 280 on each side and 10 above and below within the frame.
                if (OptionsScreenOn == 1)
                {
                    sbObject.Draw(OptionsScreen, new Rectangle((int)((((280)) * TX + WOS) * TTW), (int)((((10)) * TX + VOS) * TTH), (int)(720 * TX * TTW), (int)(700 * TX * TTH)), Color.White);
                    // Sub-menu 0 rows are selected by the SelectOVPos values 229, 304, 379, 454,
                    // 529, 604 and 679, stepping by 75. Each item draws its Green texture only on
                    // an exact match and its White texture otherwise, so a value between rows
                    // leaves every item white.
                    if (OptionsSubMenu == 0)
                    {
                        // SubMenu0 is drawn over OptionsScreen at the identical rectangle, then
                        // each row's Green or White texture goes on top.
                        sbObject.Draw(SubMenu0, new Rectangle((int)((((280)) * TX + WOS) * TTW), (int)((((10)) * TX + VOS) * TTH), (int)(720 * TX * TTW), (int)(700 * TX * TTH)), Color.White);
                        // The three edit buttons sit at y 123, 210 and 284 for rows 229, 304 and
                        // 379; the row values act as selection keys, not screen positions.
                        if (SelectOVPos == 229)
                        {
                            sbObject.Draw(OptionsGreenEdit, new Rectangle((int)((((835)) * TX + WOS) * TTW), (int)((((123)) * TX + VOS) * TTH), (int)(150 * TX * TTW), (int)(48 * TX * TTH)), Color.White);
                        }
                        else
                        {
                            // The White texture uses the same 150 by 48 rectangle, so selection
                            // changes only the texture, never the layout.
                            sbObject.Draw(OptionsWhiteEdit, new Rectangle((int)((((835)) * TX + WOS) * TTW), (int)((((123)) * TX + VOS) * TTH), (int)(150 * TX * TTW), (int)(48 * TX * TTH)), Color.White);
                        }

                        if (SelectOVPos == 304)
                        {
                            sbObject.Draw(OptionsGreenEdit, new Rectangle((int)((((835)) * TX + WOS) * TTW), (int)((((210)) * TX + VOS) * TTH), (int)(150 * TX * TTW), (int)(48 * TX * TTH)), Color.White);
                        }
                        else
                        {
                            sbObject.Draw(OptionsWhiteEdit, new Rectangle((int)((((835)) * TX + WOS) * TTW), (int)((((210)) * TX + VOS) * TTH), (int)(150 * TX * TTW), (int)(48 * TX * TTH)), Color.White);
                        }

                        if (SelectOVPos == 379)
                        {
                            sbObject.Draw(OptionsGreenEdit, new Rectangle((int)((((835)) * TX + WOS) * TTW), (int)((((284)) * TX + VOS) * TTH), (int)(150 * TX * TTW), (int)(48 * TX * TTH)), Color.White);
                        }
                        else
                        {
                            sbObject.Draw(OptionsWhiteEdit, new Rectangle((int)((((835)) * TX + WOS) * TTW), (int)((((284)) * TX + VOS) * TTH), (int)(150 * TX * TTW), (int)(48 * TX * TTH)), Color.White);
                        }   
                       
                        // Guide.IsTrialMode from GamerServices is checked each frame, so the
                        // buy-now row appears only while the game runs as a trial. Outside trial
                        // mode, row 454 draws nothing in this sub-menu.
                        if (Guide.IsTrialMode)
                        {
                            // The newbuynow banner runs from 297 to 762 across at y 360, two units
                            // over its button's left edge at 760.
                            sbObject.Draw(newbuynow, new Rectangle((int)((((297)) * TX + WOS) * TTW), (int)((((360)) * TX + VOS) * TTH), (int)(465 * TX * TTW), (int)(55 * TX * TTH)), Color.White);
                            if (SelectOVPos == 454)
                            {
                                sbObject.Draw(OptionsGreenBuyNow, new Rectangle((int)((((760)) * TX + WOS) * TTW), (int)((((362)) * TX + VOS) * TTH), (int)(219 * TX * TTW), (int)(56 * TX * TTH)), Color.White);
                            }
                            else
                            {
                                sbObject.Draw(OptionsWhiteBuyNow, new Rectangle((int)((((760)) * TX + WOS) * TTW), (int)((((362)) * TX + VOS) * TTH), (int)(219 * TX * TTW), (int)(56 * TX * TTH)), Color.White);
                            }
                          }

                        // Back To Game, Main Menu and Exit Game use rows 529, 604 and 679 and sit
                        // at y 438, 517 and 595.
                        if (SelectOVPos == 529)
                        {
                            // Back To Game is 360 by 58 from 467, 438. Like every Green and White
                            // pair, both textures share one rectangle.
                            sbObject.Draw(OptionsGreenBackToGame, new Rectangle((int)((((467)) * TX + WOS) * TTW), (int)((((438)) * TX + VOS) * TTH), (int)(360 * TX * TTW), (int)(58 * TX * TTH)), Color.White);
                        }
                        else
                            sbObject.Draw(OptionsWhiteBackToGame, new Rectangle((int)((((467)) * TX + WOS) * TTW), (int)((((438)) * TX + VOS) * TTH), (int)(360 * TX * TTW), (int)(58 * TX * TTH)), Color.White);

                        if (SelectOVPos == 604)
                        {
                            sbObject.Draw(OptionsGreenMainMenu, new Rectangle((int)((((493)) * TX + WOS) * TTW), (int)((((517)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(49 * TX * TTH)), Color.White);
                        }
                        else
                            sbObject.Draw(OptionsWhiteMainMenu, new Rectangle((int)((((493)) * TX + WOS) * TTW), (int)((((517)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(49 * TX * TTH)), Color.White);

                        if (SelectOVPos == 679)
                        {
                            sbObject.Draw(OptionsGreenExitGame, new Rectangle((int)((((495)) * TX + WOS) * TTW), (int)((((595)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(52 * TX * TTH)), Color.White);
                        }
                        else
                            sbObject.Draw(OptionsWhiteExitGame, new Rectangle((int)((((495)) * TX + WOS) * TTW), (int)((((595)) * TX + VOS) * TTH), (int)(300 * TX * TTW), (int)(52 * TX * TTH)), Color.White);
                    }
                    // Sub-menu 1 reuses the row values for its own items: music toggle 229,
                    // sound-effects toggle 304, music volume 379, sound-effects volume 454, Back
                    // 529 and Default 604. Row 679 has no item here.
                    if (OptionsSubMenu == 1)
                    {
                        // SubMenu1 takes SubMenu0's place at the same 720 by 700 rectangle.
                        sbObject.Draw(SubMenu1, new Rectangle((int)((((280)) * TX + WOS) * TTW), (int)((((10)) * TX + VOS) * TTH), (int)(720 * TX * TTW), (int)(700 * TX * TTH)), Color.White);
                        if (SelectOVPos == 229)
                        {
                            // The On and Off textures differ in width, 70 and 100, and share the
                            // origin 845. A MusicOn other than 0 or 1 draws no toggle at all.
                            if (MusicOn == 0)
                            {
                                sbObject.Draw(OptionsGreenOff, new Rectangle((int)((((845)) * TX + WOS) * TTW), (int)((((123)) * TX + VOS) * TTH), (int)(100 * TX * TTW), (int)(62 * TX * TTH)), Color.White);
                            }
                            if (MusicOn == 1)
                            {
                                sbObject.Draw(OptionsGreenOn, new Rectangle((int)((((845)) * TX + WOS) * TTW), (int)((((123)) * TX + VOS) * TTH), (int)(70 * TX * TTW), (int)(62 * TX * TTH)), Color.White);
                            }
                        }
                        else
                        {
                            if (MusicOn == 0)
                            {
                                sbObject.Draw(OptionsWhiteOff, new Rectangle((int)((((845)) * TX + WOS) * TTW), (int)((((123)) * TX + VOS) * TTH), (int)(100 * TX * TTW), (int)(62 * TX * TTH)), Color.White);
                            }
                            if (MusicOn == 1)
                            {
                                sbObject.Draw(OptionsWhiteOn, new Rectangle((int)((((845)) * TX + WOS) * TTW), (int)((((123)) * TX + VOS) * TTH), (int)(70 * TX * TTW), (int)(62 * TX * TTH)), Color.White);
                            }
                        }


                        // The sound-effects toggle repeats the music pattern at y 210, using
                        // SoundFXOn.
                        if (SelectOVPos == 304)
                        {
                            if (SoundFXOn == 0)
                            {
                                sbObject.Draw(OptionsGreenOff, new Rectangle((int)((((845)) * TX + WOS) * TTW), (int)((((210)) * TX + VOS) * TTH), (int)(100 * TX * TTW), (int)(62 * TX * TTH)), Color.White);
                            }
                            if (SoundFXOn == 1)
                            {
                                sbObject.Draw(OptionsGreenOn, new Rectangle((int)((((845)) * TX + WOS) * TTW), (int)((((210)) * TX + VOS) * TTH), (int)(70 * TX * TTW), (int)(62 * TX * TTH)), Color.White);
                            }
                        }
                        else
                        {
                            if (SoundFXOn == 0)
                            {
                                sbObject.Draw(OptionsWhiteOff, new Rectangle((int)((((845)) * TX + WOS) * TTW), (int)((((210)) * TX + VOS) * TTH), (int)(100 * TX * TTW), (int)(62 * TX * TTH)), Color.White);
                            }
                            if (SoundFXOn == 1)
                            {
                                sbObject.Draw(OptionsWhiteOn, new Rectangle((int)((((845)) * TX + WOS) * TTW), (int)((((210)) * TX + VOS) * TTH), (int)(70 * TX * TTW), (int)(62 * TX * TTH)), Color.White);
                            }
                        }

                        // The knob's x is 685 plus MediaPlayer.Volume times 200, cut to an int, so
                        // a volume of 0 to 1 moves it from 685 to 885, and 0.5 places it at 785.
                        // The knob is a 5 by 40 bar.
                        if (SelectOVPos == 379)
                        {
                            // MediaPlayer.Volume is read directly each frame, so the knob follows
                            // volume changes made anywhere, without a separate field.
                            sbObject.Draw(OptionsGreenMusicSlider, new Rectangle((int)((((685 + (int)(MediaPlayer.Volume * 200))) * TX + WOS) * TTW), (int)((((284)) * TX + VOS) * TTH), (int)(5 * TX * TTW), (int)(40 * TX * TTH)), Color.White);
                            // The number is Volume * 100 with N0, rounded to a whole number with
                            // group separators, so 0.456 shows as 46. Green text marks the
                            // selected row and white the others.
                            sbObject.DrawString(SFObject, (MediaPlayer.Volume * 100).ToString("N0"), new Vector2((int)((((895)) * TX + WOS) * TTW), (int)(((270)) * TX + VOS) * TTH), Color.LimeGreen, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                        }
                        else
                        {
                            sbObject.Draw(OptionsWhiteMusicSlider, new Rectangle((int)((((685 + (int)(MediaPlayer.Volume * 200))) * TX + WOS) * TTW), (int)((((284)) * TX + VOS) * TTH), (int)(5 * TX * TTW), (int)(40 * TX * TTH)), Color.White);
                            sbObject.DrawString(SFObject, (MediaPlayer.Volume * 100).ToString("N0"), new Vector2((int)((((895)) * TX + WOS) * TTW), (int)(((270)) * TX + VOS) * TTH), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                        }

                        // The sound-effects slider is selected by row 454 but drawn at y 379, with
                        // its number at y 345. It reads SoundEffect.MasterVolume with the same 685
                        // + value * 200 mapping.
                        if (SelectOVPos == 454)
                        {
                            // Example: MasterVolume 0.25 puts the knob at 685 + 50 = 735 and shows
                            // 25.
                            sbObject.Draw(OptionsGreenMusicSlider, new Rectangle((int)((((685 + (int)(SoundEffect.MasterVolume * 200))) * TX + WOS) * TTW), (int)((((379)) * TX + VOS) * TTH), (int)(5 * TX * TTW), (int)(40 * TX * TTH)), Color.White);
                            sbObject.DrawString(SFObject, (SoundEffect.MasterVolume * 100).ToString("N0"), new Vector2((int)((((895)) * TX + WOS) * TTW), (int)(((345)) * TX + VOS) * TTH), Color.LimeGreen, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                        }
                        else
                        {
                            sbObject.Draw(OptionsWhiteMusicSlider, new Rectangle((int)((((685 + (int)(SoundEffect.MasterVolume * 200))) * TX + WOS) * TTW), (int)((((379)) * TX + VOS) * TTH), (int)(5 * TX * TTW), (int)(40 * TX * TTH)), Color.White);
                            sbObject.DrawString(SFObject, (SoundEffect.MasterVolume * 100).ToString("N0"), new Vector2((int)((((895)) * TX + WOS) * TTW), (int)(((345)) * TX + VOS) * TTH), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                        }

                       

                        // Back and Default appear at y 438 and 517, the places used by the
                        // sub-menu 0 Back To Game and Main Menu items.
                        if (SelectOVPos == 529)
                        {
                            // Back is 138 by 58 from 580; the Default item below it is 250 by 58
                            // from 530.
                            sbObject.Draw(OptionsGreenBack, new Rectangle((int)((((580)) * TX + WOS) * TTW), (int)((((438)) * TX + VOS) * TTH), (int)(138 * TX * TTW), (int)(58 * TX * TTH)), Color.White);
                        }
                        else
                            sbObject.Draw(OptionsWhiteBack, new Rectangle((int)((((580)) * TX + WOS) * TTW), (int)((((438)) * TX + VOS) * TTH), (int)(138 * TX * TTW), (int)(58 * TX * TTH)), Color.White);

                        if (SelectOVPos == 604)
                        {
                            sbObject.Draw(OptionsGreenDefault, new Rectangle((int)((((530)) * TX + WOS) * TTW), (int)((((517)) * TX + VOS) * TTH), (int)(250 * TX * TTW), (int)(58 * TX * TTH)), Color.White);
                        }
                        else
                            sbObject.Draw(OptionsWhiteDefault, new Rectangle((int)((((530)) * TX + WOS) * TTW), (int)((((517)) * TX + VOS) * TTH), (int)(250 * TX * TTW), (int)(58 * TX * TTH)), Color.White);
                    }
                    if (OptionsSubMenu == 2)
                    {
                        // SubMenu2 is drawn at the shared 720 by 700 panel rectangle. Its rows
                        // 229, 304 and 379 show ScreenSizeAdjust, ScreenHOffset and ScreenVOffset.
                        sbObject.Draw(SubMenu2, new Rectangle((int)((((280)) * TX + WOS) * TTW), (int)((((10)) * TX + VOS) * TTH), (int)(720 * TX * TTW), (int)(700 * TX * TTH)), Color.White);
                        // In this sub-menu the knobs are fixed at x 785 and do not move with the
                        // values; only the numbers change. ScreenSizeAdjust * 100 is shown with one
                        // decimal, so 0.95 gives 95.0. ScreenHOffset and ScreenVOffset are shown
                        // rounded to whole numbers with group separators.
                        if (SelectOVPos == 229)
                        {
                            sbObject.Draw(OptionsGreenMusicSlider, new Rectangle((int)((((785)) * TX + WOS) * TTW), (int)((((125)) * TX + VOS) * TTH), (int)(5 * TX * TTW), (int)(40 * TX * TTH)), Color.White);
                            // Example: a ScreenSizeAdjust of 0.8766 shows as 87.7 after rounding
                            // to one decimal.
                            sbObject.DrawString(SFObject, (ScreenSizeAdjust * 100).ToString("N1"), new Vector2((int)((((820)) * TX + WOS) * TTW), (int)(((105)) * TX + VOS) * TTH), Color.LimeGreen, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                        }
                        else
                        {
                            sbObject.Draw(OptionsWhiteMusicSlider, new Rectangle((int)((((785)) * TX + WOS) * TTW), (int)((((125)) * TX + VOS) * TTH), (int)(5 * TX * TTW), (int)(40 * TX * TTH)), Color.White);
                            sbObject.DrawString(SFObject, (ScreenSizeAdjust * 100).ToString("N1"), new Vector2((int)((((820)) * TX + WOS) * TTW), (int)(((105)) * TX + VOS) * TTH), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                        }

                        if (SelectOVPos == 304)
                        {
                            sbObject.Draw(OptionsGreenMusicSlider, new Rectangle((int)((((785)) * TX + WOS) * TTW), (int)((((205)) * TX + VOS) * TTH), (int)(5 * TX * TTW), (int)(40 * TX * TTH)), Color.White);
                            sbObject.DrawString(SFObject, ScreenHOffset.ToString("N0"), new Vector2((int)((((820)) * TX + WOS) * TTW), (int)(((185)) * TX + VOS) * TTH), Color.LimeGreen, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                        }
                        else
                        {
                            sbObject.Draw(OptionsWhiteMusicSlider, new Rectangle((int)((((785)) * TX + WOS) * TTW), (int)((((205)) * TX + VOS) * TTH), (int)(5 * TX * TTW), (int)(40 * TX * TTH)), Color.White);
                            sbObject.DrawString(SFObject, ScreenHOffset.ToString("N0"), new Vector2((int)((((820)) * TX + WOS) * TTW), (int)(((185)) * TX + VOS) * TTH), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                        }

                        if (SelectOVPos == 379)
                        {
                            sbObject.Draw(OptionsGreenMusicSlider, new Rectangle((int)((((785)) * TX + WOS) * TTW), (int)((((285)) * TX + VOS) * TTH), (int)(5 * TX * TTW), (int)(40 * TX * TTH)), Color.White);
                            sbObject.DrawString(SFObject, ScreenVOffset.ToString("N0"), new Vector2((int)((((820)) * TX + WOS) * TTW), (int)(((265)) * TX + VOS) * TTH), Color.LimeGreen, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                        }
                        else
                        {
                            sbObject.Draw(OptionsWhiteMusicSlider, new Rectangle((int)((((785)) * TX + WOS) * TTW), (int)((((285)) * TX + VOS) * TTH), (int)(5 * TX * TTW), (int)(40 * TX * TTH)), Color.White);
                            sbObject.DrawString(SFObject, ScreenVOffset.ToString("N0"), new Vector2((int)((((820)) * TX + WOS) * TTW), (int)(((265)) * TX + VOS) * TTH), Color.White, 0, new Vector2(0, 0), 1f * TX, SpriteEffects.None, 1);
                        }

                        // Sub-menu 2 ends with Back and Default in the sub-menu 1 spots, plus Save
                        // Changes on row 679 at y 595; row 454 has no item here.
                        if (SelectOVPos == 529)
                        {
                            sbObject.Draw(OptionsGreenBack, new Rectangle((int)((((580)) * TX + WOS) * TTW), (int)((((438)) * TX + VOS) * TTH), (int)(138 * TX * TTW), (int)(58 * TX * TTH)), Color.White);
                        }
                        else
                            sbObject.Draw(OptionsWhiteBack, new Rectangle((int)((((580)) * TX + WOS) * TTW), (int)((((438)) * TX + VOS) * TTH), (int)(138 * TX * TTW), (int)(58 * TX * TTH)), Color.White);

                        if (SelectOVPos == 604)
                        {
                            sbObject.Draw(OptionsGreenDefault, new Rectangle((int)((((530)) * TX + WOS) * TTW), (int)((((517)) * TX + VOS) * TTH), (int)(250 * TX * TTW), (int)(58 * TX * TTH)), Color.White);
                        }
                        else
                            sbObject.Draw(OptionsWhiteDefault, new Rectangle((int)((((530)) * TX + WOS) * TTW), (int)((((517)) * TX + VOS) * TTH), (int)(250 * TX * TTW), (int)(58 * TX * TTH)), Color.White);

                        // Save Changes is 360 by 52 from 485, the same width as Back To Game in
                        // sub-menu 0.
                        if (SelectOVPos == 679)
                        {
                            sbObject.Draw(OptionsGreenSaveChanges, new Rectangle((int)((((485)) * TX + WOS) * TTW), (int)((((595)) * TX + VOS) * TTH), (int)(360 * TX * TTW), (int)(52 * TX * TTH)), Color.White);
                        }
                        else
                            sbObject.Draw(OptionsWhiteSaveChanges, new Rectangle((int)((((485)) * TX + WOS) * TTW), (int)((((595)) * TX + VOS) * TTH), (int)(360 * TX * TTW), (int)(52 * TX * TTH)), Color.White);

                    }

                    // Sub-menu 3 has only Back, moved down to y 600 and still selected by row 529;
                    // any other SelectOVPos leaves it white.
                    if (OptionsSubMenu == 3)
                    {
                        // SubMenu3's artwork fills the panel like the others, and the Back item is
                        // the only selectable element drawn for it.
                        sbObject.Draw(SubMenu3, new Rectangle((int)((((280)) * TX + WOS) * TTW), (int)((((10)) * TX + VOS) * TTH), (int)(720 * TX * TTW), (int)(700 * TX * TTH)), Color.White);
                        if (SelectOVPos == 529)
                        {
                            sbObject.Draw(OptionsGreenBack, new Rectangle((int)((((580)) * TX + WOS) * TTW), (int)((((600)) * TX + VOS) * TTH), (int)(138 * TX * TTW), (int)(58 * TX * TTH)), Color.White);
                        }
                        else
                            sbObject.Draw(OptionsWhiteBack, new Rectangle((int)((((580)) * TX + WOS) * TTW), (int)((((600)) * TX + VOS) * TTH), (int)(138 * TX * TTW), (int)(58 * TX * TTH)), Color.White);
                     }

                    
                }
                }
            }
            // The closing notices sit outside the GameOn block, so they draw in any state and over
            // everything before them. TrialModeOn lays the options panel and then the trialmode
            // image in the same 720 by 700 rectangle.
            if (TrialModeOn == 1)
            {
                // OptionsScreen is reused as the backdrop, so the trial notice occupies the same
                // 280, 10 panel as the options menu.
                sbObject.Draw(OptionsScreen, new Rectangle((int)((((280)) * TX + WOS) * TTW), (int)((((10)) * TX + VOS) * TTH), (int)(720 * TX * TTW), (int)(700 * TX * TTH)), Color.White);
                sbObject.Draw(trialmode, new Rectangle((int)((((280)) * TX + WOS) * TTW), (int)((((10)) * TX + VOS) * TTH), (int)(720 * TX * TTW), (int)(700 * TX * TTH)), Color.White);
            }

            // StorageFreezeOn draws saveload; its fractional layout values go through the same
            // mapping, and the int casts truncate the results.
            if (StorageFreezeOn == 1)
                sbObject.Draw(saveload, new Rectangle((int)((((284.44444444444446)) * TX + WOS) * TTW), (int)((((288d)) * TX + VOS) * TTH), (int)(711.1111111111111 * TX * TTW), (int)(268d * TX * TTH)), Color.White);
            // Draw writes NotSignedInNoticeOn every frame: 1 only on frames where this notice was
            // drawn, 0 otherwise, so it reflects the last drawn frame. The framework can skip Draw
            // calls when a fixed-time-step game runs behind, and the flag then keeps its older
            // value.
            if (NotSignedInOn == 1 && PlayUnsignedOn == 0)
            {
                // NotS is drawn after saveload and before buyerror. Spanning 120 to 600 down, it
                // covers the storage image, while a buy error drawn afterwards shows over its
                // middle band from 288 to 556.
                sbObject.Draw(NotS, new Rectangle((int)((((275.55555555555554)) * TX + WOS) * TTW), (int)((((120d)) * TX + VOS) * TTH), (int)(711.1111111111111 * TX * TTW), (int)(480d * TX * TTH)), Color.White);
                NotSignedInNoticeOn = 1;
            }

            else
                NotSignedInNoticeOn = 0;

            // buyerror uses exactly the saveload rectangle, so with StorageFreezeOn and
            // NotAllowBuy both 1, the purchase error covers the storage image.
            if (NotAllowBuy == 1)
            {
                sbObject.Draw(buyerror, new Rectangle((int)((((284.44444444444446)) * TX + WOS) * TTW), (int)((((288d)) * TX + VOS) * TTH), (int)(711.1111111111111 * TX * TTW), (int)(268d * TX * TTH)), Color.White);
            }
            
            // End flushes every queued sprite and text draw; sbObject needs another Begin before
            // it can draw again, which the next Draw call provides at its top.
            sbObject.End();
            // base.Draw runs after End, so drawable game components registered with the game draw
            // after this frame's sprites and appear over them.
            base.Draw(gameTime);
        }
    }
}
