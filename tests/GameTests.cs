/*
 * Drives real Game2 instances with MonoGame's RunOneFrame and reaches their private fields and
 * methods by reflection, so the tests depend on those exact member names. The boards
 * gamefield.field and gamefield2.field2 are static and shared by every game, so each test instance
 * snapshots them when it is built and Dispose copies the snapshot back. Player actions are
 * simulated by calling the game's private piece methods directly, clicking buttons through their
 * own Update, and putting keys into MonoGame's keyboard state. Cells are checked by their integer
 * values, with row 19 as the bottom and columns 1 to 10 as the playing width.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)] // immer nur ein Fenster

namespace _2_Player_Tetris.Tests
{
    public class GameTests : System.IDisposable
    {
        // die Spielfelder sind statisch: jeder Test bekommt sie leer und gibt sie so zurück
        readonly int[,] field = (int[,])gamefield.field.Clone(), field2 = (int[,])gamefield2.field2.Clone();
        /// <summary>
        /// xUnit builds a new instance and calls Dispose for every test; the tests also call it
        /// midway to empty the boards again, which leaves the game's counters untouched. Array.Copy
        /// walks both 2-D arrays in row-major order, so the whole board is restored.
        /// </summary>
        public void Dispose()
        {
            System.Array.Copy(field, gamefield.field, field.Length);
            System.Array.Copy(field2, gamefield2.field2, field2.Length);
        }

        // SDL entlädt libGL mit dem Fenster jedes Spiels, MonoGame behält die GL-Funktionszeiger des ersten: libGL bleibt geladen
        static GameTests() => System.Runtime.InteropServices.NativeLibrary.Load("libGL.so.1");

        /// <summary>
        /// Get only finds private instance fields declared on the object's own runtime type; a
        /// wrong name yields a null FieldInfo and a NullReferenceException. Exceptions thrown
        /// inside Call arrive wrapped in a TargetInvocationException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static object Get(object o, string name) => o.GetType().GetField(name, Private).GetValue(o);
        static void Call(Game2 game, string method, params object[] args) => typeof(Game2).GetMethod(method, Private).Invoke(game, args);

        /// <summary>
        /// Only columns 1 to 10 are written, with an inclusive gap, e.g. Fill(f, 16, 6, 6) sets
        /// value 4 everywhere in row 16 except column 6.
        /// </summary>
        static void Fill(int[,] f, int row, int gapFrom, int gapTo) // Reihe mit Steinen füllen, Lücke für das fallende Teil
        {
            for (int j = 1; j < 11; j++) f[row, j] = j >= gapFrom && j <= gapTo ? 0 : 4;
        }

        static void Click(Game2 game, string button) // drücken und loslassen über dem Button
        {
            // Two Update calls 5 pixels inside the button's top-left corner leave isClicked true:
            // Pressed sets pressed, then Released reads it. RunOneFrame then lets the game act on
            // the flag.
            Button b = (Button)Get(game, button);
            Microsoft.Xna.Framework.Rectangle r = (Microsoft.Xna.Framework.Rectangle)Get(b, "rectangle");
            foreach (ButtonState s in new[] { ButtonState.Pressed, ButtonState.Released })
                b.Update(new MouseState(r.X + 5, r.Y + 5, 0, s, ButtonState.Released, ButtonState.Released, ButtonState.Released, ButtonState.Released));
            game.RunOneFrame();
        }

        [Fact]
        public void StartShowsMainMenuAndSingleplayerClickStartsGame()
        {
            using (Game2 game = new Game2())
            {
                // On its first call RunOneFrame also initializes the game, so the state field can
                // be read afterwards.
                game.RunOneFrame();
                Assert.Equal("MainMenu", Get(game, "CurrentGameState").ToString());
                Click(game, "btnSinglePlay");
                Assert.Equal("Singleplayer", Get(game, "CurrentGameState").ToString());
            }
        }

        [Fact]
        public void MainMenuButtonLeadsBackAndPauseMenuPlaysOrQuits()
        {
            using (Game2 game = new Game2())
            {
                // Keys added to this private list show up as held in later frames' keyboard state,
                // until Clear removes them.
                List<Keys> keys = (List<Keys>)typeof(Keyboard).GetField("_keys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                game.RunOneFrame();
                keys.Add(Keys.X); // X gedrückt im Hauptmenü und in der Pause: kein Teil fällt
                game.RunOneFrame();
                Assert.Equal(field, gamefield.field);
                keys.Clear();
                Click(game, "btnSinglePlay");
                Click(game, "btnMainMenu");
                Assert.Equal("MainMenu", Get(game, "CurrentGameState").ToString());

                Click(game, "btnMultiPlay");
                FieldInfo paused = typeof(Game2).GetField("paused", Private);
                paused.SetValue(game, true); // wie Enter
                keys.Add(Keys.X);
                game.RunOneFrame();
                Assert.Equal(field, gamefield.field);
                Click(game, "btnPlay");
                // Play clears the pause and keeps the mode, so the held X now changes the board.
                Assert.False((bool)paused.GetValue(game));
                Assert.Equal("Multiplayer", Get(game, "CurrentGameState").ToString());
                Assert.NotEqual(field, gamefield.field); // nach Play fällt das Teil

                paused.SetValue(game, true);
                Click(game, "btnQuit");
                Assert.False((bool)paused.GetValue(game));
                Assert.Equal("MainMenu", Get(game, "CurrentGameState").ToString());
            }
        }

        [Fact]
        public void SingleplayerPiecesLandAndFullLinesClearAndCount()
        {
            using (Game2 game = new Game2())
            {
                Call(game, "new_block", 6); // O
                Call(game, "drop");
                // An O in columns 5 and 6 falls to rows 18 and 19 and is stored as 2.
                Assert.Equal(2, gamefield.field[19, 5]);
                Assert.Equal(2, gamefield.field[18, 6]);

                for (int round = 1; round <= 3; round++) // je vier Reihen, nach 10 Reihen Level 2
                {
                    // Each round starts with an empty board, but lines, score and level carry
                    // over: 3 rounds of 4 cleared rows give 12 lines, and level 2 is expected once
                    // 10 have been passed.
                    Dispose();
                    for (int row = 16; row <= 19; row++) Fill(gamefield.field, row, 6, 6);
                    gamefield.field[15, 1] = 3; // Stein darüber rückt nach unten
                    Call(game, "new_block", 5); // I, gedreht senkrecht in Spalte 6
                    Call(game, "rotate");
                    Call(game, "drop");
                    // The four full rows are cleared, so the lone stone at row 15 moves down four
                    // rows to 19.
                    Assert.Equal(3, gamefield.field[19, 1]);
                    for (int j = 2; j < 11; j++) Assert.Equal(0, gamefield.field[19, j]);
                    if (round == 1)
                    {
                        Assert.Equal(4, (int)Get(game, "lines"));
                        Assert.Equal(1000, (int)Get(game, "score"));
                        Assert.Equal(1, (int)Get(game, "level"));
                    }
                }
                Assert.Equal(12, (int)Get(game, "lines"));
                Assert.Equal(2, (int)Get(game, "level"));
            }
        }

        /// <summary>
        /// A row passes only if every cell in columns 1 to 10 is 9 except exactly one 0.
        /// </summary>
        static void AssertGreyRowWithOneHole(int[,] f, int row)
        {
            int holes = 0;
            for (int j = 1; j < 11; j++) if (f[row, j] == 0) holes++; else Assert.Equal(9, f[row, j]);
            Assert.Equal(1, holes);
        }

        [Fact]
        public void MultiplayerClearedLinesArriveAsGreyRowsThatStayTillTheHoleIsFilled()
        {
            using (Game2 game = new Game2())
            {
                gamefield.field[17, 1] = 3; // rückt nach dem Löschen auf Reihe 19, mit den grauen Reihen wieder hoch
                gamefield2.field2[19, 1] = 3; // rückt mit den grauen Reihen hoch
                for (int row = 18; row <= 19; row++) Fill(gamefield.field, row, 5, 6);
                Call(game, "new_block", 6); // O in Spalte 5 und 6
                Call(game, "drop");
                Assert.Equal(2, (int)Get(game, "lines"));
                // Two cleared rows by player 1 add two grey rows at the bottom of player 2's board
                // and push its stone from row 19 up to 17.
                Assert.Equal(3, gamefield2.field2[17, 1]);
                AssertGreyRowWithOneHole(gamefield2.field2, 18);
                AssertGreyRowWithOneHole(gamefield2.field2, 19);

                for (int row = 14; row <= 15; row++) Fill(gamefield2.field2, row, 5, 6);
                Call(game, "new_block_2", 6);
                Call(game, "drop2"); // landet auf Reihe 16 und 17
                Call(game, "new_block_2", 6);
                Call(game, "drop2"); // füllt Reihe 14 und 15
                Assert.Equal(2, (int)Get(game, "lines_2"));
                // The first O stays on rows 16 and 17, because clearing rows 14 and 15 only moves
                // the rows above them.
                Assert.Equal(2, gamefield2.field2[17, 5]);
                AssertGreyRowWithOneHole(gamefield2.field2, 19);
                Assert.Equal(3, gamefield.field[17, 1]);
                AssertGreyRowWithOneHole(gamefield.field, 18);
                AssertGreyRowWithOneHole(gamefield.field, 19);

                for (int j = 1; j < 11; j++) // Loch der untersten grauen Reihe gefüllt: sie wird gelöscht
                {
                    if (gamefield.field[19, j] == 0) gamefield.field[19, j] = 3;
                    if (gamefield2.field2[19, j] == 0) gamefield2.field2[19, j] = 3;
                }
                Call(game, "new_block", 6);
                Call(game, "drop");
                Call(game, "new_block_2", 6);
                Call(game, "drop2");
                // A grey row whose hole is filled clears like any other row and adds one to each
                // player's line count.
                Assert.Equal(3, (int)Get(game, "lines"));
                Assert.Equal(3, (int)Get(game, "lines_2"));
            }
        }

        [Fact]
        public void HorizontalIlandsOnTheFloorAndPiecesStopAtWallsAndStones()
        {
            using (Game2 game = new Game2())
            {
                Call(game, "new_block", 5); // I waagrecht in Spalte 4 bis 7
                Call(game, "drop");
                for (int j = 4; j <= 7; j++) Assert.Equal(1, gamefield.field[19, j]);

                Call(game, "new_block", 6);
                // Six moves are more than the distance to the wall; the extra moves are refused,
                // so the O ends in columns 1 and 2.
                for (int i = 0; i < 6; i++) Call(game, "moveLeft");
                Call(game, "drop");
                Assert.Equal(2, gamefield.field[19, 1]);
                Assert.Equal(2, gamefield.field[19, 2]);

                Call(game, "new_block", 6);
                for (int i = 0; i < 6; i++) Call(game, "moveRight");
                Call(game, "drop");
                Assert.Equal(2, gamefield.field[19, 9]);
                Assert.Equal(2, gamefield.field[19, 10]);

                Dispose(); // Z: rechts neben der oberen Reihe ein Stein, unter dem die untere Reihe Platz hätte
                gamefield.field[1, 6] = 3;
                gamefield2.field2[1, 6] = 3;
                Call(game, "new_block", 4);
                Call(game, "new_block_2", 4);
                Call(game, "moveRight");
                Call(game, "moveRight2");
                Call(game, "drop");
                Call(game, "drop2");
                // An empty column 7 on both boards expects moveRight and moveRight2 to be refused
                // because of the stone, although the lower row would have room.
                Assert.Equal(0, gamefield.field[19, 7]);
                Assert.Equal(0, gamefield2.field2[19, 7]);
            }
        }
    }
}
