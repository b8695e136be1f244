/*
 * Turns mouse states from successive frames into a one-frame click flag for a textured rectangle.
 * setPosition must run before Update or Draw, because it is the only place the hit and draw
 * rectangle is set, sized to the texture.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace _2_Player_Tetris
{
    class Button
    {
        Texture2D texture;
        Rectangle rectangle;
        bool pressed = false; // Maustaste wurde über dem Button gedrückt
        public bool isClicked;

        public Button(Texture2D newTexture, GraphicsDevice graphics)
        {
            texture = newTexture;
        }

        public void setPosition(Vector2 newPosition) // Button in Texturgröße an diese Stelle
        {
            rectangle = new Rectangle((int)newPosition.X, (int)newPosition.Y, texture.Width, texture.Height);
        }

        public void Update(MouseState mouse) // geklickt = über dem Button gedrückt und losgelassen
        {
            bool over = rectangle.Contains(mouse.X, mouse.Y);
            // The order matters: isClicked reads pressed from the previous Update before it is
            // overwritten, so a click fires only on a frame released over the button right after a
            // frame pressed over it.
            isClicked = pressed && over && mouse.LeftButton == ButtonState.Released;
            pressed = over && mouse.LeftButton == ButtonState.Pressed;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, rectangle, Color.White);
        }
    }
}
