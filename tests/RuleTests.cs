/*
 * Checks the baccarat rules against fixed decks, one xUnit fact per group, each driving a single
 * game through the Play helper and GameRun.Play. Writing a Deck into RandGen1 before a deal fixes
 * the cards; the asserted scores trace them falling player, banker, player, banker, then the
 * player's third and the banker's third. Scores, payouts, money limits and the options cursor are
 * read back from named game values after each step.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Baccarat360XV4.Tests
{
    // The rules the jobs rest on, each group in one game.
    public class RuleTests
    {
        /// <summary>
        /// Position of table 5 in the casino room, used to walk to it, sit at it or reach it.
        /// </summary>
        const double Table5X = 535, Table5Y = 1422;

        [Fact]
        public void ScoresAndThirdCardRules() => GameRun.Play(Scores);

        static IEnumerable<int> Scores(Play p)
        {
            foreach (int f in p.ToTable(Table5X, Table5Y)) yield return f;
            // Naturals: 9 + 9 is 8 for the player, a king counts 0: the player wins at once.
            foreach (int f in p.Bet(1, 1)) yield return f;
            // Player 9 + 9 = 18 scores 8, banker king + 7 scores 7; the natural ends the deal, so
            // P3TCardOn stays 0.
            foreach (int f in p.PlayHand(new Deck(9, 13, 9, 7))) yield return f;
            p.Is("PlayerScore", 8);
            p.Is("BankerScore", 7);
            p.Is("PlayerWinOn", 1);
            p.Is("P3TCardOn", 0);
            foreach (int f in p.ClearTable()) yield return f;
            // The player draws on 5, and a staked player's third card is bent open with A; with the
            // player's third card a 6, the banker draws on 6.
            foreach (int f in p.Bet(1, 1)) yield return f;
            // Player 2 + 3 = 5 draws, banker 3 + 3 = 6; the player's third 6 makes 11, scoring 1,
            // and the banker's third 1 makes 7.
            p["RandGen1"] = new Deck(2, 3, 3, 3, 6, 1);
            yield return p.Press(Buttons.A);
            // A is pressed only once D2TC_HPos reaches 483, the state the script takes as four
            // cards dealt; that press gives the player's third card, bent.
            foreach (int f in p.Until(() => p.Number("D2TC_HPos") == 483, "four cards dealt")) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("P3TCardOn", 1);
            p.Is("PlayerIsBent", 1);
            p.Is("BendThisNowOn", 1);
            // PlayOut finishes the hand, in which the banker takes its third card.
            foreach (int f in p.PlayOut()) yield return f;
            p.Is("D3TCardOn", 1);
            p.Is("PlayerScore", 1);
            p.Is("BankerScore", 7);
            p.Is("BankerWinOn", 1);
            foreach (int f in p.ClearTable()) yield return f;
            // The player stands on 7; the banker draws on 5.
            foreach (int f in p.Bet(1, 1)) yield return f;
            // Player 3 + 4 = 7 stands; banker 2 + 3 = 5 draws the 5, making 10, which scores 0, so
            // the player's 7 wins.
            foreach (int f in p.PlayHand(new Deck(3, 2, 4, 3, 5))) yield return f;
            p.Is("P3TCardOn", 0);
            p.Is("D3TCardOn", 1);
            p.Is("BankerScore", 0);
            p.Is("PlayerWinOn", 1);
            foreach (int f in p.ClearTable()) yield return f;
            // With the player's third card an 8, the banker stands on 3.
            foreach (int f in p.Bet(1, 1)) yield return f;
            // Player 1 + 2 = 3 draws the 8 for 11, scoring 1; the banker's 1 + 2 = 3 stands, so
            // the banker wins 3 to 1.
            foreach (int f in p.PlayHand(new Deck(1, 1, 2, 2, 8))) yield return f;
            p.Is("P3TCardOn", 1);
            p.Is("D3TCardOn", 0);
            p.Is("PlayerScore", 1);
            p.Is("BankerScore", 3);
            p.Is("BankerWinOn", 1);
        }

        [Fact]
        public void PayoutsAndLosingSpots() => GameRun.Play(Payouts);

        static IEnumerable<int> Payouts(Play p)
        {
            foreach (int f in p.ToTable(Table5X, Table5Y)) yield return f;
            // Two chips on spot 1 and one on spot 2 leave 485; the natural then empties TChips and
            // PChips and raises money to 505.
            foreach (int f in p.Bet(1, 2)) yield return f;
            foreach (int f in p.Bet(2, 1)) yield return f;
            p.Is("TotalMoney", 485);
            foreach (int f in p.PlayHand(new Deck(9, 13, 9, 7))) yield return f;
            p.Is("TChips", 0);
            p.Is("PChips", 0);
            p.Is("TotalMoney", 505);
            foreach (int f in p.ClearTable()) yield return f;
            foreach (int f in p.Bet(2, 1)) yield return f;
            foreach (int f in p.Bet(3, 1)) yield return f;
            // 4 + 4 = 8 on each side ties the hand; the tie win empties BChips and leaves 535.
            foreach (int f in p.PlayHand(new Deck(4, 4, 4, 4))) yield return f;
            p.Is("TieWinOn", 1);
            p.Is("BChips", 0);
            p.Is("TotalMoney", 535);
        }

        [Fact]
        public void MoneyChecks() => GameRun.Play(Money);

        /// <summary>
        /// Dismisses a message: waits for ModeDelay to reach 0 before pressing A, checks ErrorMSG
        /// is back to 0, then waits until the message has closed and ModeDelay is 0 again.
        /// </summary>
        static IEnumerable<int> CloseMessage(Play p)
        {
            foreach (int f in p.Until(() => p.Int("ModeDelay") == 0, "ready")) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("ErrorMSG", 0);
            foreach (int f in p.Until(() => p.Int("MessageHasClosed") == 0 && p.Int("ModeDelay") == 0, "message closed")) yield return f;
        }

        static IEnumerable<int> Money(Play p)
        {
            foreach (int f in p.ToCasinoRoom()) yield return f;
            // With 4, sitting at table 5 fails with ErrorMSG 3 and the table game stays off.
            p["TotalMoney"] = 4;
            foreach (int f in p.WalkTo(Table5X, Table5Y)) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("ErrorMSG", 3);
            p.Is("TableGameOn", 0);
            foreach (int f in CloseMessage(p)) yield return f;
            // A at 1175, 800 adds 500, from 4 to 504; a second press there gives ErrorMSG 1 and no
            // more money.
            foreach (int f in p.WalkTo(1175, 800)) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("TotalMoney", 504);
            foreach (int f in p.Until(() => p.Int("ModeDelay") == 0, "ready")) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("ErrorMSG", 1);
            p.Is("TotalMoney", 504);
            foreach (int f in CloseMessage(p)) yield return f;
            // With 504, A at 1519, 775 gives ErrorMSG 2 and no VIP room load; with exactly
            // 1,000,000 the same press sets VipRoomLoadTrigger.
            foreach (int f in p.WalkTo(1519, 775)) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("ErrorMSG", 2);
            p.Is("VipRoomLoadTrigger", 0);
            foreach (int f in CloseMessage(p)) yield return f;
            // The VIP room's table needs $1,000,000 too.
            p["TotalMoney"] = 1000000;
            yield return p.Press(Buttons.A);
            p.Is("VipRoomLoadTrigger", 1);
            // Money drops by 1 once the load starts, so the VIP table at 735, 572 is tried one
            // short of the limit.
            p["TotalMoney"] = 999999;
            foreach (int f in p.Until(() => p.Int("ModeDelay") == 0, "ready")) yield return f;
            foreach (int f in p.WalkTo(735, 572)) yield return f;
            yield return p.Press(Buttons.A);
            p.Is("ErrorMSG", 3);
            p.Is("TableGameOn", 0);
            foreach (int f in CloseMessage(p)) yield return f;
            // At a table, a chip is placed only while the money covers it.
            foreach (int f in p.WalkTo(339, 367)) yield return f;
            yield return p.Press(Buttons.A);
            // With 5, the first A places a 5 chip and empties the money; the second A finds 0 and
            // places nothing, so PChips stays 5.
            p["TotalMoney"] = 5;
            foreach (int f in p.SitAt(Table5X, Table5Y)) yield return f;
            yield return p.Stick(0, 1);
            yield return p.Press(Buttons.A);
            yield return p.Press(Buttons.A);
            p.Is("PChips", 5);
            p.Is("TotalMoney", 0);
        }

        [Fact]
        public void OptionsCursorWrapsAndSkipsBuyWhenPaid() => GameRun.Play(Cursor);

        static IEnumerable<int> Cursor(Play p)
        {
            foreach (int f in p.ToMainMenu()) yield return f;
            foreach (int f in p.OpenOptions()) yield return f;
            // Rows(-4) lands at 229; from there Rows(-1) reaches 679 and Rows(1) returns to 229,
            // so the cursor wraps at both ends.
            foreach (int f in p.Rows(-4)) yield return f;
            p.Is("SelectOVPos", 229);
            foreach (int f in p.Rows(-1)) yield return f;
            p.Is("SelectOVPos", 679);
            foreach (int f in p.Rows(1)) yield return f;
            p.Is("SelectOVPos", 229);
            foreach (int f in p.Rows(2)) yield return f;
            p.Is("SelectOVPos", 379);
            // With SimulateTrialMode false, GamerServices reports the game as not a trial; after
            // that the cursor steps between 379 and 529.
            Guide.SimulateTrialMode = false;
            foreach (int f in p.Rows(1)) yield return f;
            p.Is("SelectOVPos", 529);
            foreach (int f in p.Rows(-1)) yield return f;
            p.Is("SelectOVPos", 379);
            // A paid game raises no purchase screen.
            p["TotalMoney"] = 10000;
            yield return 2;
            p.Is("TrialModeOn", 0);
        }
    }
}
