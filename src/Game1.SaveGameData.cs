using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input.Touch;            //Touch imports
using Microsoft.Xna.Framework.Storage;                //SaveGameData Import
using System.Xml.Serialization;                       //Used to Save and Load Game Data
using System.IO;                                      //Used to Save and Load Game Data
using System.Timers;                                  //Timer Class

namespace Baccarat360XV4
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Public fields are what XmlSerializer writes and reads, so renaming a field changes its
        /// XML element name, and older saves would no longer fill it.
        /// </summary>
        public struct SaveGameData
        {
            /// <summary>
            /// In a default-constructed struct these arrays are null, so allocate them before
            /// indexing or saving.
            /// </summary>
            public string[] PlayerName;
            public int[] Level;
            public int[] Score;

            public float SS1;
            public float SS2;
            public int T1001;

            public float NS1;
            public float NS2;
            public float NS3;
            /// <summary>
            /// Changing a field between int and float changes how stored values parse on load.
            /// </summary>
            public int NS4;
            public int NS5;
            public float NS6;
            public float NS7;
            public float NS8;
            public float NS9;
            public float NS10;
        }
    }
}
