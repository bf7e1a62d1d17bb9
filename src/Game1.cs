/*
 * Declares the whole shared state of the game class, which derives from the XNA Game type, so the
 * framework's Initialize, LoadContent, Update and Draw cycle is what drives it. It holds textures,
 * fonts, songs and sound effects, gamepad and keyboard snapshots, storage and asynchronous-call
 * handles, and a large set of int, float, double, bool and Vector2 fields. Every member of Game1
 * reads and writes these fields directly, with no accessors. No field has an initializer, so each
 * starts at its language default: 0 for numbers, false for bools, null for references and (0,0)
 * for vectors.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;

namespace Baccarat360XV4
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// In XNA the GraphicsDeviceManager takes effect only if it is created in the Game
        /// constructor, before the device exists. Later changes to its back-buffer settings apply
        /// only after ApplyChanges is called.
        /// </summary>
        GraphicsDeviceManager graphics;
        
        /// <summary>
        /// Each Texture2D field stays null until it is assigned, for example by Content.Load in
        /// LoadContent. Passing a null texture to SpriteBatch.Draw throws ArgumentNullException, so
        /// no drawing may reach a texture before it is loaded.
        /// </summary>
        Texture2D trialmode;
        int TrialModeOn;
        Texture2D newbuynow;
        /// <summary>
        /// These counters and switches are plain ints rather than bools, so a test such as x == 1
        /// is false for both the default 0 and any other value like 2.
        /// </summary>
        int LevelSelectDelay;
        int LevelSelectOn;
        Texture2D LevelSelect;
        int LSSelectCardHPos;
        int LSSelectCardVPos;
        /// <summary>
        /// Vector2 is a struct, but these are fields and not properties, so a statement such as
        /// LSSelectCard.X += 10 changes the stored value in place. Copying one into a local and
        /// then editing the local leaves the field unchanged.
        /// </summary>
        Vector2 LSSelectCard;
        Vector2 LSLevel1;
        Vector2 LSLevel2;
        Vector2 LSLevel3;
        Vector2 LSLevel4;
        Vector2 LSLevel5;
        Vector2 LSLevel6;
        Vector2 LSLevel7;
        int DesignedResHPos;
        int DesignedResVPos;
        float AButtonSize;
        float DPSize;
        float ScreenSizeAdjustSaved;
        float ScreenHOffsetSaved;
        float ScreenVOffsetSaved;
        float DPSizesaved;
        int dpadHPossaved;
        int dpadVPossaved;
        float AButtonSizesaved;
        int AButtonHPossaved;
        int AButtonVPossaved;
        int RunThisOnce;
        int DefaultWidth;
        int DefaultHeight;
        int OptionsSubMenu;
        Texture2D SubMenu0;
        Texture2D SubMenu1;
        Texture2D SubMenu2;
        Texture2D SubMenu3;
        Texture2D SubMenu4;
        Texture2D SubMenu5;
        Texture2D dpadregular;
        Texture2D dpadup;
        Texture2D dpaddown;
        Texture2D dpadleft;
        Texture2D dpadright;
        Texture2D dpadtopleft;
        Texture2D dpadtopright;
        Texture2D dpadbottomleft;
        Texture2D dpadbottomright;
        int dpadDrawUpOn;
        int dpadDrawDownOn;
        int dpadDrawLeftOn;
        int dpadDrawRightOn;
        int dpadDrawTopLeftOn;
        int dpadDrawTopRightOn;
        int dpadDrawBottomLeftOn;
        int dpadDrawBottomRightOn;
        Texture2D abutton;
        int dpadHPos;
        int dpadVPos;
        int AButtonHPos;
        int AButtonVPos;
        /// <summary>
        /// Within each controller group the four direction entries are int and the A entry is bool.
        /// As a result, the A entry cannot take the same numeric values or comparisons as the
        /// direction entries.
        /// </summary>
        int ControllerS1KeyDownKeyUp;
        int ControllerS1KeyDownKeyDown;
        int ControllerS1KeyDownKeyLeft;
        int ControllerS1KeyDownKeyRight;
        bool ControllerS1KeyDownKeyA;
        int ControllerS1KeyUpKeyUp;
        int ControllerS1KeyUpKeyDown;
        int ControllerS1KeyUpKeyLeft;
        int ControllerS1KeyUpKeyRight;
        bool ControllerS1KeyUpKeyA;
        int ControllerS2KeyDownKeyUp;
        int ControllerS2KeyDownKeyDown;
        int ControllerS2KeyDownKeyLeft;
        int ControllerS2KeyDownKeyRight;
        bool ControllerS2KeyDownKeyA;
        int ControllerS2KeyUpKeyUp;
        int ControllerS2KeyUpKeyDown;
        int ControllerS2KeyUpKeyLeft;
        int ControllerS2KeyUpKeyRight;
        bool ControllerS2KeyUpKeyA;
        int TZ1;
        int OptionsScreenOn;
        Texture2D OptionsScreen;
        Texture2D ControlsScreen;
        Texture2D OptionsGreenDefault;
        Texture2D OptionsGreenSaveChanges;
        Texture2D OptionsGreenBuyNow;
        Texture2D OptionsGreenBack;
        Texture2D OptionsGreenOn;
        Texture2D OptionsGreenOff;
        Texture2D OptionsGreenBackToGame;
        Texture2D OptionsGreenEdit;
        Texture2D OptionsGreenExitGame;
        Texture2D OptionsGreenMainMenu;
        Texture2D OptionsGreenMusicSlider;
        Texture2D OptionsWhiteDefault;
        Texture2D OptionsWhiteSaveChanges;
        Texture2D OptionsWhiteBuyNow;
        Texture2D OptionsWhiteBack;
        Texture2D OptionsWhiteOn;
        Texture2D OptionsWhiteOff;
        Texture2D OptionsWhiteBackToGame;
        Texture2D OptionsWhiteEdit;
        Texture2D OptionsWhiteExitGame;
        Texture2D OptionsWhiteMainMenu;
        Texture2D OptionsWhiteMusicSlider;
        int SelectOHPos;
        int SelectOVPos;
        int SoundFXOn;
        int MusicOn;
        int OptionsDelay;
        int LastLevel;
        int MessageHasClosed;
        int MessageHasClosedFrames;
        /// <summary>
        /// GamePadState is a struct snapshot that stays fixed until it is reassigned. Keeping two
        /// of them lets code compare one moment against another, for example a button up in one
        /// snapshot and down in the other marks a single press.
        /// </summary>
        GamePadState gamepadstate1;
        GamePadState gamepadstate2;
        int GameOn;
        Texture2D GreenBox;

        /// <summary>
        /// Each SpriteBatch needs its own Begin and End pair, and calling Begin again before End
        /// throws. These are two separate batches, so each one's pairs are independent of the
        /// other's.
        /// </summary>
        SpriteBatch sbObject;

        int NotSignedInNoticeOn;

        Texture2D saveload;
        Texture2D buyerror;
        int NotAllowBuy;
        int NotAllowBuyFrames;
        int PlayUnsignedOn;
        int NotSignedInOn;
        Texture2D NotS;

        int CalibrationDone;

        Texture2D BlueBackground;
        int CalibrationScreenOn;

        Texture2D PressA;
        int PressAOn;

        /// <summary>
        /// An unassigned PlayerIndex holds the enum's zero value, which is PlayerIndex.One.
        /// </summary>
        PlayerIndex PlayerIndexT1;

        int ScreenSizeScreenCounter;
        /// <summary>
        /// These screen-fitting values are floats starting at 0f. A float division by zero does not
        /// throw: 0f/0f gives NaN and 1f/0f gives Infinity. Any ratio taken before ScreenWidth or
        /// ScreenHeight is set therefore silently yields NaN or Infinity rather than an error.
        /// </summary>
        float WOS;
        float VOS;
        float TX;
        float AspectRatio;
        float WidthShare;
        float SharedWidth;
        float ScreenWidth;
        float ScreenHeight;
        float ScreenSizeAdjust;
        float TX2;
        float ScreenHOffset;
        float ScreenVOffset;
        float TTH;
        float TTW;

        /// <summary>
        /// A StorageDevice can be removed while the game runs. Its IsConnected property reports
        /// this, and opening a container on a disconnected device fails.
        /// </summary>
        StorageDevice device;


        int StorageWaitOn;
        int StorageWaitFrames;
        int StorageFreezeOn;

        bool GameLoadRequested;
        bool GameDeleteRequested;

        SaveGameData SaveData;

        /// <summary>
        /// An IAsyncResult handle marks an asynchronous call in progress. Polling its IsCompleted
        /// each frame avoids blocking the game loop. The matching End call must receive this same
        /// object, and it should be called only once per Begin.
        /// </summary>
        IAsyncResult result;
        /// <summary>
        /// An object passed as the state argument of a Begin call comes back through the AsyncState
        /// property of the resulting IAsyncResult.
        /// </summary>
        object stateobj;

        int RumbleOn;
        int RumbleC;

        int CarouselTurnFrames;

        Texture2D MainScreen;
        Texture2D BackgroundL1;
        Texture2D BackgroundL2;
        Texture2D BackgroundL3;
        int MainScreenOn;

        int StarBackL1HPos;
        int StarBackL2HPos;
        int StarBackL3HPos;
        int StarBackL4HPos;
        int StarBackL5HPos;
        int StarBackL6HPos;

        Texture2D Start;
        Texture2D Options;
        Texture2D ExitForMainMenu;

        int SSStartOn;
        int SSOptionsOn;
        int SSExitOn;
        int SSStartFlyUp;
        int SSOptionsFlyUp;
        int SSExitFlyUp;
        int SSStartFlyDown;
        int SSOptionsFlyDown;
        int SSExitFlyDown;

        int StartHPos;
        int StartVPos;
        int StartWide;
        int StartHeight;

        int OptionsHPos;
        int OptionsVPos;
        int OptionsWide;
        int OptionsHeight;

        int ExitHPos;
        int ExitVPos;
        int ExitWide;
        int ExitHeight;

        int CarouselFlyUpOn;
        int CarouselFlyDownOn;

        int SSStartSelectable;
        int SSOptionsSelectable;
        int SSExitSelectable;

        /// <summary>
        /// Eleven LockLevel fields cover suffixes 2 through 12, with no LockLevel1. The twelve
        /// Level fields cover 1 through 12.
        /// </summary>
        Texture2D Lock;
        int LockLevel2;
        int LockLevel3;
        int LockLevel4;
        int LockLevel5;
        int LockLevel6;
        int LockLevel7;
        int LockLevel8;
        int LockLevel9;
        int LockLevel10;
        int LockLevel11;
        int LockLevel12;

        int Level1;
        int Level2;
        int Level3;
        int Level4;
        int Level5;
        int Level6;
        int Level7;
        int Level8;
        int Level9;
        int Level10;
        int Level11;
        int Level12;

        /// <summary>
        /// Ten RunOnce fields are declared, for suffixes 1 through 10.
        /// </summary>
        int Level1RunOnce;
        int Level2RunOnce;
        int Level3RunOnce;
        int Level4RunOnce;
        int Level5RunOnce;
        int Level6RunOnce;
        int Level7RunOnce;
        int Level8RunOnce;
        int Level9RunOnce;
        int Level10RunOnce;

        /// <summary>
        /// MediaPlayer plays one Song at a time, so calling MediaPlayer.Play with any of these five
        /// songs replaces whatever is playing.
        /// </summary>
        Song Song1;
        Song Song2;
        Song Song3;
        Song Song4;
        Song Song5;
        /// <summary>
        /// Random.Next treats its upper bound as exclusive. For example, Next(1, 6) returns 1 to 5
        /// and Next(5) returns 0 to 4.
        /// </summary>
        System.Random MusicShuffler;
        int MShuff;
        int SongStartedOn;
        /// <summary>
        /// The string starts as null. SpriteBatch.DrawString throws ArgumentNullException on null
        /// text, although concatenating null with another string treats it as empty.
        /// </summary>
        string MediaStateText;
        int MRemember1;
        int MRemember2;
        int MRemember3;
        int MRemember4;
        int MRemember5;
        int MediaStateFrames;

        Texture2D TalkScreenL1;
        Texture2D TalkScreenL2;
        Texture2D TalkScreenL3;
        Texture2D TalkScreenL4;
        Texture2D TalkScreenL5;
        Texture2D TalkScreenL6;
        Texture2D TalkScreenL7;
        Texture2D TalkScreenL8;
        Texture2D TalkScreenL9;
        Texture2D TalkScreenL10;
        Texture2D TalkScreenL11;
        Texture2D TalkScreenL12;


        /// <summary>
        /// Ten per-screen int fields are declared, for suffixes 1 through 10, while the TalkScreen
        /// textures above run from 1 to 12.
        /// </summary>
        int TalkScreenL1On;
        int TalkScreenL2On;
        int TalkScreenL3On;
        int TalkScreenL4On;
        int TalkScreenL5On;
        int TalkScreenL6On;
        int TalkScreenL7On;
        int TalkScreenL8On;
        int TalkScreenL9On;
        int TalkScreenL10On;

        int TitleScreenOn;
        Texture2D TitleScreen;
        int TitleScreenCounter2;

        int LevelSelectScreenOn;
        int LSMoveLeft1;
        int LSMoveLeft2;
        int LSMoveRight1;
        int LSMoveRight2;
        int LSMoveUp1;
        int LSMoveUp2;
        int LSMoveDown1;
        int LSMoveDown2;

        int FLPointsOn;
        int FLPercentOn;

        int LastLevel2;

        int LockedOverlayOn;
        int ErrorMSG;

        int VipTableHighlightOn;

        Texture2D Door1;
        Texture2D Door2;

        int Door1HPos;
        int Door1VPos;
        int Door2HPos;
        int Door2VPos;
        int Door3HPos;
        int Door3VPos;
        int Door4HPos;
        int Door4VPos;
        int Door5HPos;
        int Door5VPos;
        int Door6HPos;
        int Door6VPos;

        int DoorHighlightOn;
        int Door3HighlightOn;
        int VipRoomDoorHighlightOn;

        int CardDeck;

        Texture2D ShowMe;

        Texture2D ATM;
        int ATMHighlightOn;

        Texture2D ATMHighlight;

        Texture2D Cards;
        int CardsHighlightOn;

        Texture2D CardsHighlight;

        Texture2D Table;
        int TableHighlightOn;

        Texture2D TableHighlight;

        Texture2D ChipsMachine;
        int ChipsHighlightOn;

        Texture2D ChipsHighlight;

        Texture2D ACC;
        int ACCHighlightOn;

        Texture2D ACCHighlight;

        int ModeDelay;
        int ChipSize;

        Texture2D TMenuOutlineBack;
        Texture2D TMenuWhiteBack;

        int BT1HighlightOn;
        int BT2HighlightOn;
        int BT3HighlightOn;
        int BT4HighlightOn;
        int BT5HighlightOn;
        int BT6HighlightOn;

        Texture2D BacTableHL;
        Texture2D BacTable2;
        Texture2D BacTable1;

        /// <summary>
        /// If these arrays are filled with Texture2D.GetData, each must hold exactly Width times
        /// Height elements. For example, an 800 by 600 texture needs 480,000 Color entries, and a
        /// shorter array makes GetData throw.
        /// </summary>
        Color[] FullRoomWallsTopTextureData;
        Color[] FullRoomWallsBottomTextureData;
        Color[] FullRoomWallsLeftTextureData;
        Color[] FullRoomWallsRightTextureData;

        int MoveModeOn;
        Texture2D MoveMode;
        Texture2D MoveModeMouse;
        int MoveModeMouseHPos;
        int MoveModeMouseVPos;

        int TableGameOn;
        Texture2D FullRoomFloorTexture;
        Texture2D FullRoomWindowTexture;
        Texture2D FullRoomWallsTopTexture;
        Texture2D FullRoomWallsBottomTexture;
        Texture2D FullRoomWallsLeftTexture;
        Texture2D FullRoomWallsRightTexture;
        Texture2D BlankTexture;
        Texture2D FullRoomLeftSideTexture;
        Texture2D FullRoomRightSideTexture;
        int FullRoomLoadTrigger;
        /// <summary>
        /// These two are double while Vector2 and SpriteBatch positions use float, so each value
        /// needs an explicit (float) cast before it can be used as a draw position.
        /// </summary>
        double RoomHPos;
        double RoomVPos;

        Texture2D StockRoomTopTexture;
        Texture2D StockRoomBottomTexture;
        Texture2D StockRoomLeftTexture;
        Texture2D StockRoomRightTexture;
        Texture2D StockRoomFloorTexture;
        Texture2D StockRoom2Bottom;
        Texture2D Desk;
        Texture2D StockRecordBin;
        int VipRoomLoadTrigger;
        Texture2D DoorSelect;
        Texture2D DoorSelect2;
        int StockRoomDoorSelectHighlightOn;
        int MoveModeIncrimeter;
        Texture2D BlackBox;
        /// <summary>
        /// As with the wall arrays, reading the BlackBox pixels through GetData needs exactly Width
        /// times Height entries.
        /// </summary>
        Color[] BlackBoxTextureData;

        int ChipTripOn;
        int TMP2;


        int BChipsHPos;
        int BChipsVPos;
        int TChipsHPos;
        int TChipsVPos;
        int PChipsHPos;
        int PChipsVPos;

        int TurnMoveChipsOn;

        int PlayerIsBent;
        int BankerIsBent;

        /// <summary>
        /// Four sets of thirteen Texture2D fields follow: PTBent, DTBent, Bent and TopBent, each
        /// running from Ace to King.
        /// </summary>
        Texture2D PTBentAce;
        Texture2D PTBentTwo;
        Texture2D PTBentThree;
        Texture2D PTBentFour;
        Texture2D PTBentFive;
        Texture2D PTBentSix;
        Texture2D PTBentSeven;
        Texture2D PTBentEight;
        Texture2D PTBentNine;
        Texture2D PTBentTen;
        Texture2D PTBentJack;
        Texture2D PTBentQueen;
        Texture2D PTBentKing;

        Texture2D DTBentAce;
        Texture2D DTBentTwo;
        Texture2D DTBentThree;
        Texture2D DTBentFour;
        Texture2D DTBentFive;
        Texture2D DTBentSix;
        Texture2D DTBentSeven;
        Texture2D DTBentEight;
        Texture2D DTBentNine;
        Texture2D DTBentTen;
        Texture2D DTBentJack;
        Texture2D DTBentQueen;
        Texture2D DTBentKing;
        Texture2D BackGTalk;

        int TimeToClear;
        int BendThisNowOn;
        int PlayerBendOn;
        int BankerBendOn;
        Texture2D BendThisNow;
        Texture2D BentAce;
        Texture2D BentTwo;
        Texture2D BentThree;
        Texture2D BentFour;
        Texture2D BentFive;
        Texture2D BentSix;
        Texture2D BentSeven;
        Texture2D BentEight;
        Texture2D BentNine;
        Texture2D BentTen;
        Texture2D BentJack;
        Texture2D BentQueen;
        Texture2D BentKing;

        Texture2D TopBentAce;
        Texture2D TopBentTwo;
        Texture2D TopBentThree;
        Texture2D TopBentFour;
        Texture2D TopBentFive;
        Texture2D TopBentSix;
        Texture2D TopBentSeven;
        Texture2D TopBentEight;
        Texture2D TopBentNine;
        Texture2D TopBentTen;
        Texture2D TopBentJack;
        Texture2D TopBentQueen;
        Texture2D TopBentKing;

        int CurrRegCard;
        /// <summary>
        /// Four RegCard textures are declared alongside the int CurrRegCard.
        /// </summary>
        Texture2D RegCard1;
        Texture2D RegCard2;
        Texture2D RegCard3;
        Texture2D RegCard4;

        int PlaceBetOn;
        int PlaceBetFrames;
        int PlaceBetT2;
        
        /// <summary>
        /// TotalMoney is a 32-bit int, so the largest value it can hold is 2,147,483,647. Under
        /// C#'s default unchecked arithmetic, adding past that wraps to a large negative number
        /// instead of throwing.
        /// </summary>
        int TotalMoney;

        bool ReadyForNextHand;

        int PlayerStandOn;
        int PlayerHitOn;

        int DealerStandOn;
        int DealerHitOn;

        int PlayerWinOn;
        int BankerWinOn;
        int TieWinOn;

        int BankerScore;
        int PlayerScore;

        /// <summary>
        /// SpriteFont.DrawString and MeasureString throw on a character the font does not contain,
        /// unless the font's DefaultCharacter is set. This holds for each of these five fonts
        /// separately.
        /// </summary>
        SpriteFont SFObject;
        SpriteFont SFObject2;
        SpriteFont SFObject3;
        SpriteFont SFObject4;
        SpriteFont SFObject5;

        SpriteBatch spriteBatch;
        /// <summary>
        /// KeyboardState is also a fixed snapshot, so two of them allow the same moment-to-moment
        /// comparison as the gamepad pair.
        /// </summary>
        KeyboardState keystate1;
        KeyboardState keystate2;

        Texture2D TableFelt;
        Texture2D TableOverlay;

        Texture2D TMenuOutline;
        Texture2D TMenuText;

        /// <summary>
        /// Six groups of thirteen textures follow, D1, D2, D3, P1, P2 and P3, each numbered 1 to
        /// 13.
        /// </summary>
        Texture2D D1_1; Texture2D D1_2;
        Texture2D D1_3; Texture2D D1_4;
        Texture2D D1_5; Texture2D D1_6;
        Texture2D D1_7; Texture2D D1_8;
        Texture2D D1_9; Texture2D D1_10;
        Texture2D D1_11; Texture2D D1_12;
        Texture2D D1_13;

        Texture2D D2_1; Texture2D D2_2;
        Texture2D D2_3; Texture2D D2_4;
        Texture2D D2_5; Texture2D D2_6;
        Texture2D D2_7; Texture2D D2_8;
        Texture2D D2_9; Texture2D D2_10;
        Texture2D D2_11; Texture2D D2_12;
        Texture2D D2_13;

        Texture2D D3_1; Texture2D D3_2;
        Texture2D D3_3; Texture2D D3_4;
        Texture2D D3_5; Texture2D D3_6;
        Texture2D D3_7; Texture2D D3_8;
        Texture2D D3_9; Texture2D D3_10;
        Texture2D D3_11; Texture2D D3_12;
        Texture2D D3_13;

        Texture2D P1_1; Texture2D P1_2;
        Texture2D P1_3; Texture2D P1_4;
        Texture2D P1_5; Texture2D P1_6;
        Texture2D P1_7; Texture2D P1_8;
        Texture2D P1_9; Texture2D P1_10;
        Texture2D P1_11; Texture2D P1_12;
        Texture2D P1_13;

        Texture2D P2_1; Texture2D P2_2;
        Texture2D P2_3; Texture2D P2_4;
        Texture2D P2_5; Texture2D P2_6;
        Texture2D P2_7; Texture2D P2_8;
        Texture2D P2_9; Texture2D P2_10;
        Texture2D P2_11; Texture2D P2_12;
        Texture2D P2_13;

        Texture2D P3_1; Texture2D P3_2;
        Texture2D P3_3; Texture2D P3_4;
        Texture2D P3_5; Texture2D P3_6;
        Texture2D P3_7; Texture2D P3_8;
        Texture2D P3_9; Texture2D P3_10;
        Texture2D P3_11; Texture2D P3_12;
        Texture2D P3_13;

        int D1TCard;
        int D2TCard;
        int D3TCard;
        int P1TCard;
        int P2TCard;
        int P3TCard;
        int P3TCardOn;
        int D3TCardOn;

        /// <summary>
        /// These positions are float, the same type as Vector2's components, so they can build a
        /// draw position without a cast.
        /// </summary>
        float D1TC_HPos;
        float D1TC_VPos;
        float D2TC_HPos;
        float D2TC_VPos;
        float D3TC_HPos;
        float D3TC_VPos;

        float P1TC_HPos;
        float P1TC_VPos;
        float P2TC_HPos;
        float P2TC_VPos;
        float P3TC_HPos;
        float P3TC_VPos;

        Texture2D TMenuWhiteB;
        Texture2D TMenuWhiteT;
        Texture2D TMenuWhiteP;
        Texture2D TMenuWhiteDeal;
        Texture2D TMenuOutlineDeal;
        Texture2D ScoreBarOutline;
        Texture2D ScoreBarWhite;

        int SelectedTMenu;
        int Chips;
        int PChips;
        int TChips;
        int BChips;

        /// <summary>
        /// Seven chip textures are declared, one for each suffix from 5 up to 1Mil.
        /// </summary>
        Texture2D Chip5;
        Texture2D Chip20;
        Texture2D Chip100;
        Texture2D Chip1000;
        Texture2D Chip10K;
        Texture2D Chip100K;
        Texture2D Chip1Mil;

        int DealCardsOn;

        int P1TCardScore;
        int P2TCardScore;
        int P3TCardScore;
        int D1TCardScore;
        int D2TCardScore;
        int D3TCardScore;
        int NaturalWinOn;

        /// <summary>
        /// In XNA 4 SoundEffect.Play returns a bool and can overlap with earlier plays of the same
        /// effect. It returns false when too many sound instances are already playing.
        /// </summary>
        SoundEffect SFxChip;
        SoundEffect SFxCard;
        SoundEffect SFxDoor;
        SoundEffect SFxMenu;

    }//End of class
}//End of namespace
