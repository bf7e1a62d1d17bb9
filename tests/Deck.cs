using System;
using System.Collections.Generic;

namespace Baccarat360XV4.Tests
{
    // A Random that deals chosen cards, in the game's deal order (player, banker, player, banker,
    // then the third cards), and refuses a card that the game's own bounds could not deal.
    public sealed class Deck : Random
    {
        readonly Queue<int> cards;

        public Deck(params int[] cards)
        {
            this.cards = new Queue<int>(cards);
        }

        public override int Next(int minValue, int maxValue)
        {
            int card = cards.Dequeue();
            if (card < minValue || card >= maxValue)
                throw new InvalidOperationException("the game cannot deal " + card + " from Next(" + minValue + ", " + maxValue + ")");
            return card;
        }
    }
}
