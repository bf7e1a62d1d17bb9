/*
 * Loads the game's sound effects, textures, songs and sprite fonts through the ContentManager and
 * keeps each one in a field of the Game1 partial class. It then copies the pixels of the black box
 * and the four wall textures into Color arrays. XNA calls LoadContent once, after Initialize and
 * before the first Update and Draw, so the rest of Game1 can use these fields without checking
 * them for null. The SpriteBatch is created first, and the pixel copies come last because they
 * read textures that are loaded earlier in the method.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
	
namespace Baccarat360XV4
{
	/// <summary>
	/// This is the main type for your game
	/// </summary>
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
		/// <summary>
		/// Each Content.Load call throws if its asset cannot be found or read, so loading stops at
		/// the first bad name and every later field stays unassigned. Asset names are relative to
		/// the content root and carry no file extension.
		/// </summary>
		protected override void LoadContent()
		{
			// Create a new SpriteBatch, which can be used to draw textures.
			sbObject = new SpriteBatch(graphics.GraphicsDevice);

			// Load Sounds
			SFxChip = Content.Load<SoundEffect>("SoundFx\\sfxchip");
			// The sound effects are kept as SoundEffect objects, so each one can be played many
			// times, even overlapping, from the same loaded data.
			SFxCard = Content.Load<SoundEffect>("SoundFx\\sfxcard");
			SFxDoor = Content.Load<SoundEffect>("SoundFx\\sfxdoor");
			SFxMenu = Content.Load<SoundEffect>("SoundFx\\sfxmenu");

			// Options
			trialmode = Content.Load<Texture2D>("Options\\trialmode");
			// These option textures are kept as separate fields rather than in an array, so each
			// is drawn by name wherever it is needed.
			newbuynow = Content.Load<Texture2D>("Options\\buynow");
			SubMenu0 = Content.Load<Texture2D>("Options\\SubMenu0");
			SubMenu1 = Content.Load<Texture2D>("Options\\SubMenu1");
			SubMenu2 = Content.Load<Texture2D>("Options\\SubMenu2");
			SubMenu3 = Content.Load<Texture2D>("Options\\SubMenu3");
			SubMenu4 = Content.Load<Texture2D>("Options\\SubMenu4");
			SubMenu5 = Content.Load<Texture2D>("Options\\SubMenu5");
			// These are the controller pictures: the plain pad, four straight directions, four
			// diagonals and the A button, each loaded as its own texture.
			dpadregular = Content.Load<Texture2D>("ControllerImages\\regular");
			dpadup = Content.Load<Texture2D>("ControllerImages\\up");
			dpaddown = Content.Load<Texture2D>("ControllerImages\\down");
			dpadleft = Content.Load<Texture2D>("ControllerImages\\left");
			dpadright = Content.Load<Texture2D>("ControllerImages\\right");
			dpadtopleft = Content.Load<Texture2D>("ControllerImages\\TopLeft");
			dpadtopright = Content.Load<Texture2D>("ControllerImages\\TopRight");
			dpadbottomleft = Content.Load<Texture2D>("ControllerImages\\BottomLeft");
			dpadbottomright = Content.Load<Texture2D>("ControllerImages\\BottomRight");
			abutton = Content.Load<Texture2D>("ControllerImages\\xboxControllerButtonA");
			// BlackBox is assigned again further down from a different asset, and that later
			// texture replaces this one before any use in this method.
			BlackBox = Content.Load<Texture2D>("BlackBox");
			OptionsScreen = Content.Load<Texture2D>("Options\\OptionsScreen");
			// The option labels come in two full sets, green and white, with the same eleven names
			// in each. Drawing code can switch a label between the two sets by picking the other
			// field.
			OptionsGreenDefault = Content.Load<Texture2D>("Options\\green\\default");
			OptionsGreenSaveChanges = Content.Load<Texture2D>("Options\\green\\save changes");
			OptionsGreenBuyNow = Content.Load<Texture2D>("Options\\green\\buy now");
			OptionsGreenBack = Content.Load<Texture2D>("Options\\green\\back");
			OptionsGreenOn = Content.Load<Texture2D>("Options\\green\\on");
			OptionsGreenOff = Content.Load<Texture2D>("Options\\green\\off");
			OptionsGreenBackToGame = Content.Load<Texture2D>("Options\\green\\back to game");
			OptionsGreenEdit = Content.Load<Texture2D>("Options\\green\\edit");
			OptionsGreenExitGame = Content.Load<Texture2D>("Options\\green\\exit game");
			OptionsGreenMainMenu = Content.Load<Texture2D>("Options\\green\\main menu");
			OptionsGreenMusicSlider = Content.Load<Texture2D>("Options\\green\\music slider");
			// The white set must keep the same eleven entries as the green set above, so that
			// every green label has a matching white one.
			OptionsWhiteDefault = Content.Load<Texture2D>("Options\\white\\default");
			OptionsWhiteSaveChanges = Content.Load<Texture2D>("Options\\white\\save changes");
			OptionsWhiteBuyNow = Content.Load<Texture2D>("Options\\white\\buy now");
			OptionsWhiteBack = Content.Load<Texture2D>("Options\\white\\back");
			OptionsWhiteOn = Content.Load<Texture2D>("Options\\white\\on");
			OptionsWhiteOff = Content.Load<Texture2D>("Options\\white\\off");
			OptionsWhiteBackToGame = Content.Load<Texture2D>("Options\\white\\back to game");
			OptionsWhiteEdit = Content.Load<Texture2D>("Options\\white\\edit");
			OptionsWhiteExitGame = Content.Load<Texture2D>("Options\\white\\exit game");
			OptionsWhiteMainMenu = Content.Load<Texture2D>("Options\\white\\main menu");
			OptionsWhiteMusicSlider = Content.Load<Texture2D>("Options\\white\\music slider");

			// Background Layers & Screens
			BackgroundL1 = Content.Load<Texture2D>("Basics\\MainMenuScreen\\backgroundL1");
			// The three background layers are loaded separately so they can be drawn one over
			// another rather than as a single image.
			BackgroundL2 = Content.Load<Texture2D>("Basics\\MainMenuScreen\\backgroundL2");
			BackgroundL3 = Content.Load<Texture2D>("Basics\\MainMenuScreen\\backgroundL3");
			MainScreen = Content.Load<Texture2D>("Basics\\MainMenuScreen\\MainScreen9");
			Start = Content.Load<Texture2D>("Basics\\MainMenuScreen\\StartN4");
			Options = Content.Load<Texture2D>("Basics\\MainMenuScreen\\OptionsN4");
			ExitForMainMenu = Content.Load<Texture2D>("Basics\\MainMenuScreen\\ExitN4");
			saveload = Content.Load<Texture2D>("Basics\\ErrorsNMess\\saveload");
			NotS = Content.Load<Texture2D>("Basics\\ErrorsNMess\\NotS");
			buyerror = Content.Load<Texture2D>("Basics\\ErrorsNMess\\buyerror");
			// These screens are plain textures, so moving between screens only changes which
			// texture is drawn and never loads anything new.
			PressA = Content.Load<Texture2D>("Basics\\PressAScreen\\PA1");
			BlueBackground = Content.Load<Texture2D>("Basics\\ScreenScaleScreen\\BlueBackground");
			TitleScreen = Content.Load<Texture2D>("Basics\\TitleScreen\\title");
			GreenBox = Content.Load<Texture2D>("Basics\\GreenBox");

			// Songs & Music
			Song3 = Content.Load<Song>("Music\\C");
			// Songs are loaded here but not played; playing them is done through MediaPlayer
			// elsewhere in the game.
			Song4 = Content.Load<Song>("Music\\TE");
			Song5 = Content.Load<Song>("Music\\WT");

			// Ava Pics
			AvaTexts[1] = Content.Load<Texture2D>("Ava\\AvaATM");
			// AvaTexts is filled from index 1 upward and slot 0 is not assigned here. The array
			// must therefore have at least four elements, or the write at index 3 throws
			// IndexOutOfRangeException.
			AvaTexts[2] = Content.Load<Texture2D>("Ava\\AvaDoor");
			AvaTexts[3] = Content.Load<Texture2D>("Ava\\AvaTable");

			// Textures
			Door1 = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\Door1");
			Door2 = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\Door2");
			ShowMe = Content.Load<Texture2D>("ShowMe");
			ATM = Content.Load<Texture2D>("Textures\\Machines\\ATM");
			ATMHighlight = Content.Load<Texture2D>("Textures\\Machines\\HighlightATM");
			TMenuOutlineBack = Content.Load<Texture2D>("Everything\\TmenuOutlineBack");
			TMenuWhiteBack = Content.Load<Texture2D>("Everything\\TmenuWhiteBack");
			BacTableHL = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\BacTableHL");
			BacTable2 = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\BacTable2");
			MoveModeMouse = Content.Load<Texture2D>("Textures\\MoveMode\\MoveModeMouse");
			FullRoomWindowTexture = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\Windows");
			// This second load replaces the BlackBox texture set earlier, so the
			// BlackBoxTextureData copy at the end of the method is read from this texture, not
			// from the first one.
			BlackBox = Content.Load<Texture2D>("Textures\\BlackBox");
			FullRoomFloorTexture = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\Floors2");
			FullRoomWindowTexture = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\Windows");
			FullRoomWallsTopTexture = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\WallsTop");
			FullRoomWallsBottomTexture = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\WallsBottom");
			FullRoomWallsLeftTexture = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\WallsLeft");
			FullRoomWallsRightTexture = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\WallsRight");
			FullRoomLeftSideTexture = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\LeftSide");
			FullRoomRightSideTexture = Content.Load<Texture2D>("Textures\\Rooms\\FullRoom\\RightSide");
			// Card faces are numbered 1 to 13, and the field names show the mapping: 1 is Ace, 11
			// Jack, 12 Queen and 13 King. For example, P3-11 goes into PTBentJack.
			PTBentAce = Content.Load<Texture2D>("Everything/BentOnTable/P3-1");
			PTBentTwo = Content.Load<Texture2D>("Everything/BentOnTable/P3-2");
			PTBentThree = Content.Load<Texture2D>("Everything/BentOnTable/P3-3");
			PTBentFour = Content.Load<Texture2D>("Everything/BentOnTable/P3-4");
			PTBentFive = Content.Load<Texture2D>("Everything/BentOnTable/P3-5");
			PTBentSix = Content.Load<Texture2D>("Everything/BentOnTable/P3-6");
			PTBentSeven = Content.Load<Texture2D>("Everything/BentOnTable/P3-7");
			PTBentEight = Content.Load<Texture2D>("Everything/BentOnTable/P3-8");
			PTBentNine = Content.Load<Texture2D>("Everything/BentOnTable/P3-9");
			PTBentTen = Content.Load<Texture2D>("Everything/BentOnTable/P3-10");
			PTBentJack = Content.Load<Texture2D>("Everything/BentOnTable/P3-11");
			PTBentQueen = Content.Load<Texture2D>("Everything/BentOnTable/P3-12");
			PTBentKing = Content.Load<Texture2D>("Everything/BentOnTable/P3-13");
			// The D3 set uses the same 1 to 13 numbering as the P3 set above it, one texture per
			// rank.
			DTBentAce = Content.Load<Texture2D>("Everything/BentOnTable/D3-1");
			DTBentTwo = Content.Load<Texture2D>("Everything/BentOnTable/D3-2");
			DTBentThree = Content.Load<Texture2D>("Everything/BentOnTable/D3-3");
			DTBentFour = Content.Load<Texture2D>("Everything/BentOnTable/D3-4");
			DTBentFive = Content.Load<Texture2D>("Everything/BentOnTable/D3-5");
			DTBentSix = Content.Load<Texture2D>("Everything/BentOnTable/D3-6");
			DTBentSeven = Content.Load<Texture2D>("Everything/BentOnTable/D3-7");
			DTBentEight = Content.Load<Texture2D>("Everything/BentOnTable/D3-8");
			DTBentNine = Content.Load<Texture2D>("Everything/BentOnTable/D3-9");
			DTBentTen = Content.Load<Texture2D>("Everything/BentOnTable/D3-10");
			DTBentJack = Content.Load<Texture2D>("Everything/BentOnTable/D3-11");
			DTBentQueen = Content.Load<Texture2D>("Everything/BentOnTable/D3-12");
			DTBentKing = Content.Load<Texture2D>("Everything/BentOnTable/D3-13");
			// BendThisNow and BackGTalk are single textures and take no part in the per-rank card
			// sets.
			BendThisNow = Content.Load<Texture2D>("Everything/BentCards/cbb1");
			BackGTalk = Content.Load<Texture2D>("Everything/BackGTalk");
			// The Bent set has one texture per rank, thirteen in all, named by rank word instead
			// of number.
			BentAce = Content.Load<Texture2D>("Everything/BentCards/Bent Ace");
			BentTwo = Content.Load<Texture2D>("Everything/BentCards/Bent Two");
			BentThree = Content.Load<Texture2D>("Everything/BentCards/Bent Three");
			BentFour = Content.Load<Texture2D>("Everything/BentCards/Bent Four");
			BentFive = Content.Load<Texture2D>("Everything/BentCards/Bent Five");
			BentSix = Content.Load<Texture2D>("Everything/BentCards/Bent Six");
			BentSeven = Content.Load<Texture2D>("Everything/BentCards/Bent Seven");
			BentEight = Content.Load<Texture2D>("Everything/BentCards/Bent Eight");
			BentNine = Content.Load<Texture2D>("Everything/BentCards/Bent Nine");
			BentTen = Content.Load<Texture2D>("Everything/BentCards/Bent Ten");
			BentJack = Content.Load<Texture2D>("Everything/BentCards/Bent Jack");
			BentQueen = Content.Load<Texture2D>("Everything/BentCards/Bent Queen");
			BentKing = Content.Load<Texture2D>("Everything/BentCards/Bent King");
			// The Top Bent set lines up rank for rank with the Bent set above, so code holding a
			// rank can draw either version.
			TopBentAce = Content.Load<Texture2D>("Everything/BentCards/Top Bent Ace");
			TopBentTwo = Content.Load<Texture2D>("Everything/BentCards/Top Bent Two");
			TopBentThree = Content.Load<Texture2D>("Everything/BentCards/Top Bent Three");
			TopBentFour = Content.Load<Texture2D>("Everything/BentCards/Top Bent Four");
			TopBentFive = Content.Load<Texture2D>("Everything/BentCards/Top Bent Five");
			TopBentSix = Content.Load<Texture2D>("Everything/BentCards/Top Bent Six");
			TopBentSeven = Content.Load<Texture2D>("Everything/BentCards/Top Bent Seven");
			TopBentEight = Content.Load<Texture2D>("Everything/BentCards/Top Bent Eight");
			TopBentNine = Content.Load<Texture2D>("Everything/BentCards/Top Bent Nine");
			TopBentTen = Content.Load<Texture2D>("Everything/BentCards/Top Bent Ten");
			TopBentJack = Content.Load<Texture2D>("Everything/BentCards/Top Bent Jack");
			TopBentQueen = Content.Load<Texture2D>("Everything/BentCards/Top Bent Queen");
			TopBentKing = Content.Load<Texture2D>("Everything/BentCards/Top Bent King");
			// There are four reg card textures, each loaded as its own field rather than indexed
			// by rank.
			RegCard1 = Content.Load<Texture2D>("Everything/BentCards/reg card 1");
			RegCard2 = Content.Load<Texture2D>("Everything/BentCards/reg card 2");
			RegCard3 = Content.Load<Texture2D>("Everything/BentCards/reg card 3");
			RegCard4 = Content.Load<Texture2D>("Everything/BentCards/reg card 4");
			TableFelt = Content.Load<Texture2D>("Everything/TableFelt");
			TableOverlay = Content.Load<Texture2D>("Everything/TableOverlay");
			TMenuOutline = Content.Load<Texture2D>("Everything/TMenuOutlineChips");
			// Several loads are joined on one line here; they act exactly like separate statements
			// and run from left to right.
			TMenuWhiteB = Content.Load<Texture2D>("Everything/TMenuWhiteB"); TMenuWhiteP = Content.Load<Texture2D>("Everything/TMenuWhiteP"); TMenuWhiteT = Content.Load<Texture2D>("Everything/TMenuWhiteT");
			TMenuOutlineDeal = Content.Load<Texture2D>("Everything/TMenuOutlineDeal"); TMenuWhiteDeal = Content.Load<Texture2D>("Everything/TMenuWhiteDeal"); ScoreBarOutline = Content.Load<Texture2D>("Everything/ScoreBarOutline");
			ScoreBarWhite = Content.Load<Texture2D>("Everything/ScoreBarWhite");
			// There is one chip texture for each of seven denominations, from 5 up to 1Mil, each
			// held in its own field.
			Chip5 = Content.Load<Texture2D>("Everything/Chip5");
			Chip20 = Content.Load<Texture2D>("Everything/Chip20");
			Chip100 = Content.Load<Texture2D>("Everything/Chip100");
			Chip1000 = Content.Load<Texture2D>("Everything/Chip1000");
			Chip10K = Content.Load<Texture2D>("Everything/Chip10K");
			Chip100K = Content.Load<Texture2D>("Everything/Chip100K");
			Chip1Mil = Content.Load<Texture2D>("Everything/Chip1Mil");
			// D1, D2 and D3 each hold thirteen rank textures, 1 to 13, so 39 D textures are loaded
			// from the Cards folder.
			D1_1 = Content.Load<Texture2D>("Everything/Cards/D1-1");
			D1_2 = Content.Load<Texture2D>("Everything/Cards/D1-2");
			D1_3 = Content.Load<Texture2D>("Everything/Cards/D1-3");
			D1_4 = Content.Load<Texture2D>("Everything/Cards/D1-4");
			D1_5 = Content.Load<Texture2D>("Everything/Cards/D1-5");
			D1_6 = Content.Load<Texture2D>("Everything/Cards/D1-6");
			D1_7 = Content.Load<Texture2D>("Everything/Cards/D1-7");
			D1_8 = Content.Load<Texture2D>("Everything/Cards/D1-8");
			D1_9 = Content.Load<Texture2D>("Everything/Cards/D1-9");
			D1_10 = Content.Load<Texture2D>("Everything/Cards/D1-10");
			D1_11 = Content.Load<Texture2D>("Everything/Cards/D1-11");
			D1_12 = Content.Load<Texture2D>("Everything/Cards/D1-12");
			D1_13 = Content.Load<Texture2D>("Everything/Cards/D1-13");
			D2_1 = Content.Load<Texture2D>("Everything/Cards/D2-1");
			D2_2 = Content.Load<Texture2D>("Everything/Cards/D2-2");
			D2_3 = Content.Load<Texture2D>("Everything/Cards/D2-3");
			D2_4 = Content.Load<Texture2D>("Everything/Cards/D2-4");
			D2_5 = Content.Load<Texture2D>("Everything/Cards/D2-5");
			D2_6 = Content.Load<Texture2D>("Everything/Cards/D2-6");
			D2_7 = Content.Load<Texture2D>("Everything/Cards/D2-7");
			D2_8 = Content.Load<Texture2D>("Everything/Cards/D2-8");
			D2_9 = Content.Load<Texture2D>("Everything/Cards/D2-9");
			D2_10 = Content.Load<Texture2D>("Everything/Cards/D2-10");
			D2_11 = Content.Load<Texture2D>("Everything/Cards/D2-11");
			D2_12 = Content.Load<Texture2D>("Everything/Cards/D2-12");
			D2_13 = Content.Load<Texture2D>("Everything/Cards/D2-13");
			D3_1 = Content.Load<Texture2D>("Everything/Cards/D3-1");
			D3_2 = Content.Load<Texture2D>("Everything/Cards/D3-2");
			D3_3 = Content.Load<Texture2D>("Everything/Cards/D3-3");
			D3_4 = Content.Load<Texture2D>("Everything/Cards/D3-4");
			D3_5 = Content.Load<Texture2D>("Everything/Cards/D3-5");
			D3_6 = Content.Load<Texture2D>("Everything/Cards/D3-6");
			D3_7 = Content.Load<Texture2D>("Everything/Cards/D3-7");
			D3_8 = Content.Load<Texture2D>("Everything/Cards/D3-8");
			D3_9 = Content.Load<Texture2D>("Everything/Cards/D3-9");
			D3_10 = Content.Load<Texture2D>("Everything/Cards/D3-10");
			D3_11 = Content.Load<Texture2D>("Everything/Cards/D3-11");
			D3_12 = Content.Load<Texture2D>("Everything/Cards/D3-12");
			D3_13 = Content.Load<Texture2D>("Everything/Cards/D3-13");
			// The P1, P2 and P3 sets mirror the D sets, again thirteen per set and 39 in total.
			P1_1 = Content.Load<Texture2D>("Everything/Cards/P1-1");
			P1_2 = Content.Load<Texture2D>("Everything/Cards/P1-2");
			P1_3 = Content.Load<Texture2D>("Everything/Cards/P1-3");
			P1_4 = Content.Load<Texture2D>("Everything/Cards/P1-4");
			P1_5 = Content.Load<Texture2D>("Everything/Cards/P1-5");
			P1_6 = Content.Load<Texture2D>("Everything/Cards/P1-6");
			P1_7 = Content.Load<Texture2D>("Everything/Cards/P1-7");
			P1_8 = Content.Load<Texture2D>("Everything/Cards/P1-8");
			P1_9 = Content.Load<Texture2D>("Everything/Cards/P1-9");
			P1_10 = Content.Load<Texture2D>("Everything/Cards/P1-10");
			P1_11 = Content.Load<Texture2D>("Everything/Cards/P1-11");
			P1_12 = Content.Load<Texture2D>("Everything/Cards/P1-12");
			P1_13 = Content.Load<Texture2D>("Everything/Cards/P1-13");
			P2_1 = Content.Load<Texture2D>("Everything/Cards/P2-1");
			P2_2 = Content.Load<Texture2D>("Everything/Cards/P2-2");
			P2_3 = Content.Load<Texture2D>("Everything/Cards/P2-3");
			P2_4 = Content.Load<Texture2D>("Everything/Cards/P2-4");
			P2_5 = Content.Load<Texture2D>("Everything/Cards/P2-5");
			P2_6 = Content.Load<Texture2D>("Everything/Cards/P2-6");
			P2_7 = Content.Load<Texture2D>("Everything/Cards/P2-7");
			P2_8 = Content.Load<Texture2D>("Everything/Cards/P2-8");
			P2_9 = Content.Load<Texture2D>("Everything/Cards/P2-9");
			P2_10 = Content.Load<Texture2D>("Everything/Cards/P2-10");
			P2_11 = Content.Load<Texture2D>("Everything/Cards/P2-11");
			P2_12 = Content.Load<Texture2D>("Everything/Cards/P2-12");
			P2_13 = Content.Load<Texture2D>("Everything/Cards/P2-13");
			P3_1 = Content.Load<Texture2D>("Everything/Cards/P3-1");
			P3_2 = Content.Load<Texture2D>("Everything/Cards/P3-2");
			P3_3 = Content.Load<Texture2D>("Everything/Cards/P3-3");
			P3_4 = Content.Load<Texture2D>("Everything/Cards/P3-4");
			P3_5 = Content.Load<Texture2D>("Everything/Cards/P3-5");
			P3_6 = Content.Load<Texture2D>("Everything/Cards/P3-6");
			P3_7 = Content.Load<Texture2D>("Everything/Cards/P3-7");
			P3_8 = Content.Load<Texture2D>("Everything/Cards/P3-8");
			P3_9 = Content.Load<Texture2D>("Everything/Cards/P3-9");
			P3_10 = Content.Load<Texture2D>("Everything/Cards/P3-10");
			P3_11 = Content.Load<Texture2D>("Everything/Cards/P3-11");
			P3_12 = Content.Load<Texture2D>("Everything/Cards/P3-12");
			P3_13 = Content.Load<Texture2D>("Everything/Cards/P3-13");
			// Text Render
			SFObject = Content.Load<SpriteFont>("SpriteFont1");
			// The five sprite fonts are loaded separately, so text can be drawn in a different
			// font by choosing a different field.
			SFObject2 = Content.Load<SpriteFont>("SpriteFont2");
			SFObject3 = Content.Load<SpriteFont>("SpriteFont3");
			SFObject4 = Content.Load<SpriteFont>("SpriteFont4");
			SFObject5 = Content.Load<SpriteFont>("SpriteFont5");

			// Load BlackBox data for collision detection
			BlackBoxTextureData = new Color[BlackBox.Width * BlackBox.Height];
			// The array is sized exactly Width × Height, and GetData fills it with one Color per
			// pixel, row by row, so pixel (x, y) sits at index y × Width + x. For a 4 × 3 texture
			// this gives 12 entries, and pixel (2, 1) is at index 1 × 4 + 2 = 6. The copy is taken
			// once here, so later collision tests read this array instead of the texture.
			BlackBox.GetData(BlackBoxTextureData);

			// Full Room Texture Collision Data
			FullRoomWallsTopTextureData = new Color[FullRoomWallsTopTexture.Width *
			FullRoomWallsTopTexture.Height];
			// The top wall pixels are copied with the same Width × Height sizing and row-by-row
			// layout as the black box data, so collision code can index every wall array the same
			// way.
			FullRoomWallsTopTexture.GetData(FullRoomWallsTopTextureData);
			FullRoomWallsBottomTextureData = new Color[FullRoomWallsBottomTexture.Width *
			FullRoomWallsBottomTexture.Height];
			// The bottom wall array is sized from its own texture, not from the top wall. Textures
			// of different sizes therefore give arrays of different lengths, and code indexing
			// them must use each texture's own Width.
			FullRoomWallsBottomTexture.GetData(FullRoomWallsBottomTextureData);
			FullRoomWallsLeftTextureData = new Color[FullRoomWallsLeftTexture.Width *
			FullRoomWallsLeftTexture.Height];
			// The left wall pixels follow the same rule: the index is y × Width + x, using the
			// left wall texture's own Width.
			FullRoomWallsLeftTexture.GetData(FullRoomWallsLeftTextureData);
			FullRoomWallsRightTextureData = new Color[FullRoomWallsRightTexture.Width *
			FullRoomWallsRightTexture.Height];
			// The right wall pixels are copied last. The copy depends on FullRoomWallsRightTexture
			// having been loaded earlier in the method, so these GetData calls must stay after all
			// the loads.
			FullRoomWallsRightTexture.GetData(FullRoomWallsRightTextureData);
		}
	}
}
