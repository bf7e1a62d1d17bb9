// Stand-in for the Xbox 360 Guide, its profiles and the Marketplace (XNA's GamerServices), which
// MonoGame does not have and no registry serves. There is no Live service here: one local profile is
// signed in on pad One, none on pads Two to Four; that profile is never signed in to Live and may not
// buy. The game is a trial unless a test's own call sets Guide.SimulateTrialMode to false. The Guide
// overlay is never shown.
namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game)
            : base(game)
        {
        }
    }

    public class GamerPrivileges
    {
        public bool AllowPurchaseContent { get { return false; } }
    }

    public abstract class Gamer
    {
        static readonly SignedInGamerCollection signedInGamers = new SignedInGamerCollection();

        public static SignedInGamerCollection SignedInGamers { get { return signedInGamers; } }
    }

    public class SignedInGamer : Gamer
    {
        readonly GamerPrivileges privileges = new GamerPrivileges();

        public bool IsSignedInToLive { get { return false; } }

        public GamerPrivileges Privileges { get { return privileges; } }
    }

    public class SignedInGamerCollection
    {
        readonly SignedInGamer localProfile = new SignedInGamer();

        // An empty slot is null, as on the console.
        public SignedInGamer this[PlayerIndex index]
        {
            get { return index == PlayerIndex.One ? localProfile : null; }
        }
    }

    public static class Guide
    {
        static bool simulateTrialMode = true;

        public static bool IsVisible { get { return false; } }

        public static bool SimulateTrialMode
        {
            get { return simulateTrialMode; }
            set { simulateTrialMode = value; }
        }

        public static bool IsTrialMode { get { return simulateTrialMode; } }

        // There is no Marketplace here: nothing is bought and the game stays a trial.
        public static void ShowMarketplace(PlayerIndex player)
        {
        }
    }
}
