/*
 * Sets up the game object and gives the game state its starting values before any content is
 * loaded. The constructor creates the graphics device manager, points content loading at the
 * Content folder and registers the gamer services component. Initialize then fills in menu
 * selection flags, screen and sprite positions, level flags, audio volumes and the starting
 * bankroll, and fixes a 1280x720 windowed back buffer. It ends by calling the base XNA Initialize,
 * which initializes components and then calls LoadContent.
 */
using System;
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
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{

		public Game1()
			: base()
		{
			this.graphics = new GraphicsDeviceManager(this);
			Content.RootDirectory = "Content";

			// Added to Components so that XNA updates it with the game's other components.
			Components.Add(new GamerServicesComponent(this));
		}

		int LoadSelectorOn = 0;
		bool GameSaveRequested = false;
		int frameRate = 0;
		int frameCounter = 0;
		TimeSpan elapsedTime = TimeSpan.Zero;
		Texture2D[] AvaTexts = new Texture2D[5];
		Random RandGen1 = new Random();

		protected override void Initialize()
		{
			DPSize = 1.0f;
			AButtonSize = 1.0f;

			dpadHPos = 20;
			dpadVPos = 508;

			AButtonHPos = 1150;
			AButtonVPos = 600;
			SelectOHPos = 506;
			SelectOVPos = 529;

			SoundFXOn = 1;
			// Music volume and sound effect master volume are set separately: 0.1 for MediaPlayer
			// and 0.5 for all sound effects.
			MediaPlayer.Volume = 0.1f;
			SoundEffect.MasterVolume = 0.5f;

			PressAOn = 1;

			Level1RunOnce = 0;
			Level2RunOnce = 0;
			Level3RunOnce = 0;
			Level4RunOnce = 0;
			Level5RunOnce = 0;
			Level6RunOnce = 0;

			SSStartOn = 1;
			SSOptionsOn = 0;
			SSExitOn = 0;

			SSStartFlyUp = 0;
			SSOptionsFlyUp = 0;
			SSExitFlyUp = 0;

			StartHPos = 399;
			StartVPos = 491;
			StartWide = 633;
			StartHeight = 187;

			OptionsHPos = 399;
			OptionsVPos = 491;
			OptionsWide = 633;
			OptionsHeight = 187;

			ExitHPos = 399;
			ExitVPos = 491;
			ExitWide = 633;
			ExitHeight = 187;

			StarBackL1HPos = 0;
			StarBackL2HPos = 0;
			StarBackL3HPos = 0;
			StarBackL4HPos = 1270;
			StarBackL5HPos = 1280;
			StarBackL6HPos = 1280;

			MainScreenOn = 1;

			SSStartSelectable = 1;
			SSOptionsSelectable = 0;
			SSExitSelectable = 0;


			LockLevel2 = 0;
			LockLevel3 = 0;
			LockLevel4 = 0;
			LockLevel5 = 0;
			LockLevel6 = 0;
			LockLevel7 = 0;
			LockLevel8 = 0;
			LockLevel9 = 0;
			LockLevel10 = 0;
			LockLevel11 = 0;
			LockLevel12 = 0;

			LevelSelectScreenOn = 0;

			Level1 = 0;
			Level2 = 0;
			Level3 = 0;
			Level4 = 0;
			Level5 = 0;
			Level6 = 0;
			Level7 = 0;
			Level8 = 0;
			Level9 = 0;
			Level10 = 0;
			Level11 = 0;
			Level12 = 0;

			TalkScreenL1On = 0;
			MusicOn = 1;
			MediaPlayer.IsRepeating = false;
			// The offset and scale values are replaced only when the display mode is 480 lines
			// tall; for any other height they keep the values they already hold.
			if (graphics.GraphicsDevice.DisplayMode.Height == 480)
			{
				ScreenHOffset = -5.999995f;
				ScreenSizeAdjust = 0.2049999f;
				SaveData.SS2 = -80.99934f;
				SaveData.SS1 = 0.3349998f;
			}
			graphics.PreferredBackBufferWidth = 1280;
			graphics.PreferredBackBufferHeight = 720;
			graphics.IsFullScreen = false;
			// The preferred width, height and full-screen settings take effect only once
			// ApplyChanges is called.
			graphics.ApplyChanges();

			Door1HPos = 1052;
			Door1VPos = 1586;
			Door2HPos = 1201;
			Door2VPos = 1586;
			Door3HPos = 1400;
			Door3VPos = 676;
			Door4HPos = 1519;
			Door4VPos = 676;
			Door5HPos = 220;
			Door5VPos = 268;
			Door6HPos = 339;
			Door6VPos = 268;
			// This evaluates to 640 by 360, the centre of the 1280x720 back buffer set above.
			MoveModeMouseHPos = (1280 / 2);
			MoveModeMouseVPos = (720 / 2);
			RoomHPos = -610d;
			RoomVPos = -830d;
			FullRoomLoadTrigger = 0;
			VipRoomLoadTrigger = 0;
			MoveModeIncrimeter = 10;
			BChipsHPos = 1378;
			BChipsVPos = 185;
			TChipsHPos = 1427;
			TChipsVPos = 348;
			PChipsHPos = 1473;
			PChipsVPos = 507;
			// The player starts each session with 500.
			TotalMoney = 500;
			SelectedTMenu = 0;
			// Each starting vertical position of -600 lies above the top edge of the
			// 720-pixel-high back buffer.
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
			ReadyForNextHand = true;
			// This is called last because XNA's base Initialize calls LoadContent, so every value
			// above is already set when content loads.
			base.Initialize();
		}
	}
}
