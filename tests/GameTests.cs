using System.Reflection;
using Microsoft.Xna.Framework.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)] // immer nur ein Fenster

namespace _2_Player_Tetris.Tests
{
    public class GameTests
    {
        static object Get(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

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
    }
}
