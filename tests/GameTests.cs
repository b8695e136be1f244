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
        public void Dispose()
        {
            System.Array.Copy(field, gamefield.field, field.Length);
            System.Array.Copy(field2, gamefield2.field2, field2.Length);
        }

        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static object Get(object o, string name) => o.GetType().GetField(name, Private).GetValue(o);
        static void Call(Game2 game, string method, params object[] args) => typeof(Game2).GetMethod(method, Private).Invoke(game, args);

        static void Fill(int[,] f, int row, int gapFrom, int gapTo) // Reihe mit Steinen füllen, Lücke für das fallende Teil
        {
            for (int j = 1; j < 11; j++) f[row, j] = j >= gapFrom && j <= gapTo ? 0 : 4;
        }

        static void Click(Game2 game, string button) // drücken und loslassen über dem Button
        {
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
                game.RunOneFrame();
                Click(game, "btnSinglePlay");
                Click(game, "btnMainMenu");
                Assert.Equal("MainMenu", Get(game, "CurrentGameState").ToString());

                Click(game, "btnMultiPlay");
                FieldInfo paused = typeof(Game2).GetField("paused", Private);
                paused.SetValue(game, true); // wie Enter
                Click(game, "btnPlay");
                Assert.False((bool)paused.GetValue(game));
                Assert.Equal("Multiplayer", Get(game, "CurrentGameState").ToString());

                paused.SetValue(game, true);
                Click(game, "btnQuit");
                Assert.False((bool)paused.GetValue(game));
                Assert.Equal("MainMenu", Get(game, "CurrentGameState").ToString());
            }
        }
    }
}
